using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Both callbacks are empty, so attaching this script adds no behaviour.
/// </summary>
public class PlayerController : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
