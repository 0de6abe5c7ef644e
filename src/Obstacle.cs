using UnityEngine;

public partial class Obstacle : MonoBehaviour
{
    public float speed;

    // Update is called once per frame
    void Update()
    {
        // Scaled by frame time so the scroll speed does not depend on frame rate.
        transform.position += Vector3.left * speed * Time.deltaTime;
    }
}
