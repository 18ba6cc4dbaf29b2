/*
 * Moves the object each frame by rotating and translating its transform from the horizontal and
 * vertical input axes, and adds Rigidbody2D torque while W is held with A or D to make it drift.
 */
using UnityEngine.Rendering;
using UnityEngine;

public class Driver : MonoBehaviour

{
    [SerializeField] float steerspeed = 150.5f;
    [SerializeField] float movespeed = 30.5f;
    [SerializeField] float slowspeed = 20f;
    [SerializeField] float boosted = 45f;
    [SerializeField] float boostTS = 100f;

    [SerializeField] float driftrotate;

    Rigidbody2D body;
    void Start()
    {
        body = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        float steerAmount = Input.GetAxis("Horizontal") * steerspeed * Time.deltaTime;
        float moveAmount = Input.GetAxis("Vertical") * movespeed * Time.deltaTime;
        // Drift torque scales with this frame's forward amount, so it shrinks with frame time and
        // flips sign when reversing; a zero driftrotate gives no torque.
        float driftAmount = (driftrotate * moveAmount);

        // D with W applies negative (clockwise) torque and A with W positive; if A and D are both
        // held, the D branch wins.
        if (Input.GetKey(KeyCode.D) && Input.GetKey(KeyCode.W))
        {
            body.AddTorque(driftAmount * -1);
        }else if (Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.W))
        {
            body.AddTorque(driftAmount * 1);
        }
        transform.Rotate(0, 0, -steerAmount);
        transform.Translate(0, moveAmount, 0);   
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "Boost"){
            Debug.Log("up the hill we go!");
        }
    }
}
