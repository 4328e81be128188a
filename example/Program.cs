// The start: does Unity's part.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Clears the static scene first, so each call starts empty. Camera.main is set before any
    /// AddComponent because the stub runs a component's Awake inside AddComponent.
    /// </summary>
    public static (GameObject car, GameObject police, GameObject police2, Text score) BuildScene()
    {
        Scene.objects.Clear();
        Camera.main = new Camera { orthographicSize = 5f, aspect = 16f / 9f };
        new GameObject().AddComponent<GeneralScript>();
        GameObject car = Make<CarScript>("Untagged");
        GameObject police = Make<PoliceScript>("PoliceTop");
        GameObject police2 = Make<Police2Script>("PoliceBottom");
        GameObject score = new GameObject();
        Text text = score.AddComponent<Text>();
        score.AddComponent<ScoreText>();
        return (car, police, police2, text);
    }

    /// <summary>
    /// The tag is set before either component is added, so Awake of T already sees it.
    /// </summary>
    static GameObject Make<T>(string tag) where T : MonoBehaviour, new()
    {
        GameObject gameObject = new GameObject { tag = tag };
        gameObject.AddComponent<T>();
        gameObject.AddComponent<Collider2D>();
        return gameObject;
    }

    static string Position(string name, GameObject gameObject) => $"{name} {gameObject.transform.position.x:F2} {gameObject.transform.position.y:F2}";

    public static void Main()
    {
        // Invariant culture makes float.Parse read "0.5" and the F2 output use a dot, whatever the
        // machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var (car, police, police2, score) = BuildScene();
        // Each input line is one 0.1 s frame holding the horizontal and vertical axis values,
        // split on a single space. A line with fewer than two parts throws.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            string[] axes = line.Split(' ');
            Input.axes["Horizontal"] = float.Parse(axes[0]);
            Input.axes["Vertical"] = float.Parse(axes[1]);
            Scene.Frame(0.1f);
            // The car is looked up in the scene because a collision can destroy it, while both
            // police objects are printed unconditionally.
            Console.WriteLine($"{(Scene.objects.Contains(car) ? Position("car", car) : "car destroyed")} {Position("police", police)} {Position("police2", police2)} {score.text}");
        }
    }
}
