using UnityEngine;
using UnityEngine.UI;


public class PlayerController2 : MonoBehaviour
{
    // tells us to access any component script
    private Rigidbody rb; //rigidbody object, creates force

    public float speed; // important for changing speed on unity screen

    public Text countText; // public text box for admin to change text
    private int count;

    public Text count2Text; // public text box for admin to change text
    private int count2;

    public Text winText; // public text box for admin to change text

    

    // Start is called before the first frame update
    void Start()
    {
        //initiliazing our values

        rb = GetComponent<Rigidbody>(); // rigidbody can now be manipulated with keyboard inputs
        count = 0; //initializes count
        count2 = 0; //initializes count
        

        //displays win text
        winText.text = string.Empty;
    }

    /// <summary>
    /// Runs on the fixed physics step, so force is applied at a steady rate regardless of frame
    /// rate.
    /// </summary>
    void FixedUpdate() // called before every physics update per second
    {     
        float moveHorizontal = Input.GetAxis("Horizontal"); // takes input key value
        float moveVertical = Input.GetAxis("Vertical"); // for Z axis movement


        // With both axes held the vector reaches length about 1.41, so diagonal pushes are
        // stronger.
        Vector3 movement = new Vector3(moveHorizontal, 0, moveVertical); // ball moving left and right, and not up and down on y axis.

        

        rb.AddForce(movement * speed); // creates force on rigidbody

        if (Input.GetKey("escape")) { // if key esc is pressed quit
            Application.Quit();
        }

    }

    void OnTriggerEnter(Collider other) { // Callback

        

        if (other.gameObject.CompareTag("pickup")) {

            // Deactivating the cube stops it triggering again, so each cube counts once.
            other.gameObject.SetActive(false);  //makes our item disappear on touch

            
            count = count + 1; //updates count with f1 to represent f1 value

            count2 = count2 + 1; //updates count with f1 to represent f1 value

            

            count2Text.text = "Yellow Cube Count: " + count2.ToString(); //set text to display its value

            countText.text = "Score: " + count.ToString(); //set text to display its value

            if (count2 >= 12) { //if count greater than value
            winText.text = "You Finished with a score of: " + count.ToString(); //displays text value f1

            }
        }
      

        else if (other.gameObject.CompareTag("pickupnegative")) { //IF THE CURRENT OBJECT HIT IS NEGATIVE PICKUP

            other.gameObject.SetActive(false);  //makes our item disappear on touch


            // No lower bound: the score goes negative if bad cubes outnumber good ones.
            count = count - 1; //updates count with f1 to represent f1 value

            

            countText.text = "Score: " + count.ToString(); //set text to display its value

            // Rechecked here so bad cubes taken after the twelfth good one lower the shown final
            // score, e.g. 12 good then 2 bad shows 10.
            if (count2 >= 12)
            { //if count greater than value
                winText.text = "You Finished with a score of: " + count.ToString(); //displays text value f1

            }

        }

    }
}
