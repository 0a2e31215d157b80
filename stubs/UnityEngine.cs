// A plain stand-in for the Unity engine: only the members that src/ and example/ call, on a clock that the example moves on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static List<GameObject> scene = new();
        public string name;

        /// <summary>
        /// The rotation argument is ignored in this stub, while Unity gives the copy that rotation.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component
        {
            GameObject copy = new GameObject(original.gameObject.name);
            foreach (Component component in original.gameObject.components)
            {
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            copy.transform.position = position;
            return copy.GetComponent<T>();
        }

        /// <summary>
        /// A component passed here removes nothing, since only GameObjects are taken out of the
        /// scene, unlike Unity, which destroys that component. Even a delay of zero waits until the
        /// clock is moved on.
        /// </summary>
        public static void Destroy(Object obj, float t = 0) => Clock.Later(t, () => scene.Remove(obj as GameObject));

        // As in Unity, only active objects are found.
        public static T FindObjectOfType<T>() where T : Component =>
            scene.Where(o => o.activeSelf).Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
    }

    public class GameObject : Object
    {
        internal List<Component> components = new();
        public Transform transform = new();
        public bool activeSelf = true;

        public GameObject(string name) { this.name = name; scene.Add(this); }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            this.components.Add(component);
            return component;
        }

        public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            this.activeSelf = value;
            Console.WriteLine(this.name + (value ? " shown" : " hidden"));
        }

        public void SendMessage(string methodName, object value) => this.components.ForEach(c => c.Call(methodName, value));
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => this.gameObject.transform;
        public T GetComponent<T>() => this.gameObject.GetComponent<T>();

        internal void Call(string methodName, params object[] arguments) =>
            this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, arguments);
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string methodName, float time) => Clock.Later(time, () => this.Call(methodName));
    }

    public class Transform { public Vector3 position; }
    public struct Vector3 { public float x, y, z; public static Vector3 zero => new(); }
    public struct Quaternion { public static Quaternion identity => new(); }
    public class Collision2D { public GameObject gameObject; }
    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class AudioSource : Component { public void PlayOneShot(AudioClip clip) => Console.WriteLine("plays " + clip.name); }

    public class ParticleSystem : Component
    {
        public MainModule main;
        public struct MainModule { public float duration; }
        public void Play() => Console.WriteLine($"{this.gameObject.name} at {this.transform.position.x}, {this.transform.position.y}");
    }

    public static class Clock
    {
        static float now;
        internal static List<(float at, Action run)> pending = new();

        internal static void Later(float seconds, Action run) => pending.Add((now + seconds, run));

        // Runs what is due by then, earliest first.
        public static void MoveOn(float seconds)
        {
            float end = now + seconds;
            while (pending.Count > 0 && pending.MinBy(p => p.at) is var next && next.at <= end)
            {
                pending.Remove(next);
                now = next.at;
                next.run();
            }
            now = end;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text { set => Console.WriteLine(this.gameObject.name + ": " + value); } }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        // The build settings: each scene's name, with what lays it out.
        public static Dictionary<string, Action> buildSettings = new();
        static Scene active;

        public static Scene GetActiveScene() => active;

        /// <summary>
        /// The scene is emptied and laid out at once in this stub, while Unity finishes the load in
        /// the next frame.
        /// </summary>
        public static void LoadScene(string name)
        {
            Action layOut = buildSettings[name];
            Object.scene.Clear();
            Clock.pending.Clear();
            active.name = name;
            layOut();
        }
    }
}
