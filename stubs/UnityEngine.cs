// A plain stand-in for the Unity engine, not Unity itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);

    public class Object
    {
        /// <summary>
        /// Removal here is immediate and works only on GameObjects. Unity delays destruction to the
        /// end of the frame and also accepts components.
        /// </summary>
        public static void Destroy(Object obj) => Scene.objects.Remove((GameObject)obj);
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform = new();
        internal List<Component> components = new();

        public GameObject() => Scene.objects.Add(this);

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class Transform
    {
        public Vector3 position;

        public void Translate(float x, float y, float z) => position = new Vector3(position.x + x, position.y + y, position.z + z);
    }

    public class Collider2D : Component
    {
    }

    public class Rigidbody2D : Component
    {
    }

    public class Camera
    {
        public static Camera main;
        public float orthographicSize, aspect;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Input
    {
        public static Dictionary<string, float> axes = new();

        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }

    public static class Random
    {
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }

    public static class Scene
    {
        public static List<GameObject> objects = new();
        static HashSet<object> started = new(), touching = new();

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            GameObject[] scene = objects.ToArray();
            Array.ForEach(scene, gameObject => Send(gameObject, "Start"));
            Array.ForEach(scene, gameObject => Send(gameObject, "Update"));
            Collider2D[] colliders = objects.SelectMany(gameObject => gameObject.components.OfType<Collider2D>()).ToArray();
            foreach (Collider2D a in colliders)
            {
                foreach (Collider2D b in colliders)
                {
                    Vector3 pa = a.transform.position, pb = b.transform.position;
                    // Any two colliders less than 1 apart on both axes get OnTriggerEnter2D.
                    // Unlike Unity, no Rigidbody2D, isTrigger flag or collider size is consulted.
                    if (a == b || Math.Abs(pa.x - pb.x) >= 1 || Math.Abs(pa.y - pb.y) >= 1)
                    {
                        touching.Remove((a, b));
                    }
                    else if (touching.Add((a, b)))
                    {
                        Send(a.gameObject, "OnTriggerEnter2D", b);
                    }
                }
            }
        }

        // Unity calls these private methods by name.
        static void Send(GameObject gameObject, string methodName, params object[] args)
        {
            foreach (Component component in gameObject.components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
                if (method != null && objects.Contains(gameObject) && (methodName != "Start" || started.Add(component)))
                {
                    method.Invoke(component, args);
                }
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
