using UnityEngine;

public class rotator : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Scaled by deltaTime, so rates are degrees per second whatever the frame rate.
        transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
    }
}
