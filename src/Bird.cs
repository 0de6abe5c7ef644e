/*
 * Each frame, a click or Space press replaces the body's velocity with a straight-up one of
 * jumpForce, then the bird's z-tilt steps by rotateUp while rising or by rotateDown otherwise.
 */
using UnityEngine;

public partial class Bird : MonoBehaviour
{
    public float jumpForce, rotateUp, rotateDown;
    Vector3 birdRotate;
    Rigidbody2D myBody; //Поле изменяет состояние кинетики (скорость, ускорение) 
    void Awake()
    {
        myBody = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        Jump();
        FixBirdRotation();
    }
    void Jump()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetKeyDown(KeyCode.Space))
        {
            myBody.velocity = Vector2.up * jumpForce;
        }
    }
    void FixBirdRotation()
    {
        float rotateDirection = 0;
        if (myBody.velocity.y <= 0)
            rotateDirection = rotateDown;
        if (myBody.velocity.y > 0)
            rotateDirection = rotateUp;
        // The tilt accumulates in birdRotate instead of being read back from the transform; for
        // example, z 28 plus a rotateUp of 5 gives 33, which is clamped to 30.
        birdRotate = new Vector3(0, 0, Mathf.Clamp(birdRotate.z + rotateDirection, -80, 30));
        transform.eulerAngles = birdRotate;
    }
}
