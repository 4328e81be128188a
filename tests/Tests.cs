/*
 * Tests the sample scene by rebuilding it through Program.BuildScene for every test and driving it
 * with Drive, which sets both input axes and runs 0.1 s frames. The constructor runs one idle
 * frame, so every Start has been sent before a test body runs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests
{
    GameObject car, police, police2;
    Text score;

    public Tests()
    {
        (car, police, police2, score) = Program.BuildScene();
        Drive(0, 0, 1);
    }

    static void Drive(float horizontal, float vertical, int frames)
    {
        Input.axes["Horizontal"] = horizontal;
        Input.axes["Vertical"] = vertical;
        for (int i = 0; i < frames; i++)
        {
            Scene.Frame(0.1f);
        }
    }

    static (float, float) At(GameObject gameObject) => (gameObject.transform.position.x, gameObject.transform.position.y);

    [Fact]
    public void Bounds()
    {
        // With orthographicSize 5 and aspect 16/9, top and bottom are ±5, right is about 8.89 and
        // left is its negative.
        Assert.Equal((5f, -5f, 5f * (16f / 9f), -GeneralScript.right), (GeneralScript.top, GeneralScript.bottom, GeneralScript.right, GeneralScript.left));
    }

    [Fact]
    public void Driving()
    {
        Object.Destroy(police);
        Object.Destroy(police2);
        Drive(1, 0, 1);
        Assert.Equal((GeneralScript.left + 1.5f, 0f), At(car));
        Drive(-1, 1, 40);
        // Forty frames of diagonal input are expected to leave the car exactly on the edges, so
        // movement must stop at the bounds.
        Assert.Equal((GeneralScript.left, GeneralScript.top), At(car));
        Drive(1, -1, 40);
        Assert.Equal((GeneralScript.right, GeneralScript.bottom), At(car));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Crash(bool top)
    {
        // The extra object shares the car's Transform instance, so its collider always sits on the
        // car; the next frame checks that this overlap alone leaves the car alive.
        new GameObject { transform = car.transform }.AddComponent<Collider2D>();
        Drive(0, 0, 1);
        Assert.Contains(car, Scene.objects);
        var output = new System.IO.StringWriter();
        // Output is captured only after the setup frame, so the assert sees just what the
        // collision frame prints.
        System.Console.SetOut(output);
        (top ? police : police2).transform.position = car.transform.position;
        Drive(0, 0, 1);
        Assert.DoesNotContain(car, Scene.objects);
        Assert.Equal("OnTriggerEnter", output.ToString().Trim());
    }

    [Fact]
    public void Police()
    {
        // Together with the constructor's frame this makes 30 frames (3 s). The police is then
        // expected at the right edge, at a yval within the range below.
        Drive(0, 0, 29);
        Assert.Equal((GeneralScript.right, PoliceScript.yval), At(police));
        Assert.InRange(PoliceScript.yval, GeneralScript.bottom + 1, GeneralScript.top + 6);
    }

    [Fact]
    public void SecondPolice()
    {
        // Before any driving, police2 shares the first police's x and sits at y -7. After 30
        // frames it is expected 10 below yval.
        Assert.Equal((At(police).Item1, -7f), At(police2));
        Drive(0, 0, 29);
        Assert.Equal((GeneralScript.right, PoliceScript.yval - 10), At(police2));
    }

    [Fact]
    public void Score()
    {
        Assert.Equal("Score: 0", score.text);
    }
}
