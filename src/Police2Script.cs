using UnityEngine;

public class Police2Script : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The first pass starts at a fixed height, before any yval exists.
        this.transform.position = new Vector3(GeneralScript.right, -7.0f, 0.0f);
    }

    // Update is called once per frame
    void Update()
    {
        transform.Translate(PoliceScript.policeSpeed * Time.deltaTime, 0, 0);

        if (transform.position.x <= GeneralScript.left)
        {
            // Respawns 10 units below the other police car's last random height.
            this.transform.position = new Vector3(GeneralScript.right, PoliceScript.yval - 10f, this.transform.position.z);
        }
    }
}
