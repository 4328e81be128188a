using UnityEngine;
using UnityEngine.UI;

public class ScoreText : MonoBehaviour
{
    public Text scoreText;

    public static int score = 0;

    // Start is called before the first frame update
    void Start()
    {
        // Replaces any Inspector assignment with the Text on this object.
        scoreText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // Rebuilt every frame from the static score.
        scoreText.text = "Score: " + score;
    }
}
