using UnityEngine;

public class ShotBehavior : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves 1000 units per second along its own forward axis, scaled by frame time.
        transform.position += transform.forward * Time.deltaTime * 1000;
    }
}
