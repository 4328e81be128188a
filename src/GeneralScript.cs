using UnityEngine;

public class GeneralScript : MonoBehaviour
{
    public static float bottom;
    public static float top;
    public static float left;
    public static float right;
    // Awake is called before any script's Start
    void Awake()
    {
        // orthographicSize is half the view height; with size 5 and aspect 16/9, right is about
        // 8.89.
        top = Camera.main.orthographicSize;
        bottom = -top;
        right = top *  Camera.main.aspect;
        left = -right;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
