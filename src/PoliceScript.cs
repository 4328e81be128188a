using UnityEngine;

public class PoliceScript : MonoBehaviour
{
    /// <summary>
    /// Negative so Translate moves left; both police scripts share this speed.
    /// </summary>
    public static float policeSpeed = -6.0f;
    public static float yval;
    // Start is called before the first frame update
    void Start()
    {
        this.transform.position = new Vector3(GeneralScript.right, 0.0f, 0.0f);
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(policeSpeed * Time.deltaTime, 0, 0);

        if (transform.position.x <= GeneralScript.left)
        {
            // With size 5 the range is -4 to 11, so the car can respawn above the view.
            yval = Random.Range(GeneralScript.bottom + 1f, GeneralScript.top + 6f);
            this.transform.position = new Vector3(GeneralScript.right, yval, this.transform.position.z);
        }
    }
}
