using UnityEngine;

public class SlowRotate2 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Spins at 20 degrees per second about the vertical axis, independent of frame rate.
        transform.Rotate(Vector3.up * Time.deltaTime * 20);
    }
}
