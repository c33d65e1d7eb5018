// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        private List<object> components = new();

        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : new()
        {
            T component = new T();
            (component as MonoBehaviour)?.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        /// <summary>
        /// Each component gets its own Transform here, unlike Unity, where all components on one
        /// GameObject share that object's single Transform.
        /// </summary>
        public Transform transform = new();
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform { public Vector2 position; }

    public class Rigidbody2D { public Vector2 velocity; }

    public class Collision2D { public GameObject gameObject; }

    public class Collider2D { public GameObject gameObject; }

    public record struct Vector2(float x, float y);

    public static class Random
    {
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }

    public static class Screen { public static bool fullScreen = true; }

    public enum KeyCode { W, S, UpArrow, DownArrow }

    public static class Input
    {
        public static string[] held = { };
        public static bool GetKey(KeyCode key) => held.Contains(key.ToString());
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}
