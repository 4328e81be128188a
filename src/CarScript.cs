/*
 * Moves the car each frame from vertical and horizontal input, then clamps it inside the screen
 * bounds that GeneralScript computes. It destroys the car when it enters a trigger tagged
 * PoliceBottom or PoliceTop. The bounds are static fields read directly, so GeneralScript.Awake
 * must set them first.
 */
using UnityEngine;

public class CarScript : MonoBehaviour
{
    public float carSpeed = 5.0f;
    public Rigidbody2D rb;
    // Start is called before the first frame update
    void Start()
    {
        // Reads the bounds that GeneralScript.Awake sets, so the car starts one unit inside the
        // left edge.
        this.transform.position = new Vector3(GeneralScript.left + 1.0f, 0.0f, 0.0f);
    }

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime makes carSpeed units per second: full input 1 at speed 5.0 over a
        // 0.02 s frame moves 0.1 units.
        float y = Input.GetAxis("Vertical") * Time.deltaTime * carSpeed;
        float x = Input.GetAxis("Horizontal") * Time.deltaTime * carSpeed;


        transform.Translate(x, y, 0);

        // Each axis is clamped separately after the move, so the car slides along an edge instead
        // of stopping.
        if (transform.position.x < GeneralScript.left)
        {
            transform.position = new Vector3(GeneralScript.left, transform.position.y, transform.position.z);
        }
        if (transform.position.x > GeneralScript.right)
        {
            transform.position = new Vector3(GeneralScript.right, transform.position.y, transform.position.z);
        }
        if (transform.position.y > GeneralScript.top)
        {
            transform.position = new Vector3(transform.position.x, GeneralScript.top, transform.position.z);
        }
        if (transform.position.y < GeneralScript.bottom)
        {
            transform.position = new Vector3(transform.position.x, GeneralScript.bottom, transform.position.z);
        }
    }

    /// <summary>
    /// Either police tag destroys the car; any other tag only prints.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        print ("OnTriggerEnter");
        if(other.tag.Equals("PoliceBottom")) {
            Destroy(this.gameObject);
        }
        if(other.tag.Equals("PoliceTop")) {
            Destroy(this.gameObject);
        }
    }
}
