using UnityEngine;

public class movingnegative : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        transform.Rotate(new Vector3(0, 40, 0) * Time.deltaTime);

        // Translate moves in local space, so with the spin it circles: 360/40 = 9 seconds per lap.
        transform.Translate(new Vector3(2,0,0) * Time.deltaTime);
    }// y axis
}
