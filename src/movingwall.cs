using UnityEngine;

public class movingwall : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // The negative y rate spins opposite to the other rotators; one full turn takes 7.2
        // seconds.
        transform.Rotate(new Vector3(0, -50, 0) * Time.deltaTime);
    }// y axis
}
