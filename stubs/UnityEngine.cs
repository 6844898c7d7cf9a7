// Stand-in for the part of the Unity engine API (UnityEngine) that the game's scripts call. Unity
// itself is not rebuilt: the scene is a flat list of objects that Engine plays frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>A copy named "name(Clone)", placed at position and put under parent.</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            return Instantiate(original, position, rotation, null);
        }

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.SetActive(original.activeSelf);
            copy.transform.position = position;
            copy.transform.localScale = original.transform.localScale;
            copy.transform.SetParent(parent);
            return copy;
        }

        /// <summary>Gone from the scene t seconds of play later.</summary>
        public static void Destroy(GameObject obj, float t)
        {
            Engine.DestroyAfter(obj, t);
        }

        /// <summary>The object stays when the next scene is loaded.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).keptOnLoad = true;
        }

        /// <summary>The first component of the type on an active object.</summary>
        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject gameObject in Engine.objects)
                if (gameObject.activeSelf)
                    foreach (Component component in gameObject.components)
                        if (type.IsInstanceOfType(component))
                            return component;
            return null;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        /// <summary>The first active object of that name, in the order they were made.</summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.activeSelf && o.name == name);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Calls the named method, public or not, on every component that has one.</summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components.ToArray())
                Engine.Call(component, methodName);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        public Transform parent { get; private set; }

        public void SetParent(Transform parent)
        {
            this.parent = parent;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Runs the routine up to its first yield, then on from each frame it waits for.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Resume(this, routine);
        }
    }

    /// <summary>An orthographic camera: one world unit a pixel, the screen's origin at the camera.</summary>
    public class Camera : Component
    {
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 at = transform.position;
            return new Vector3(at.x + position.x, at.y + position.y, at.z + position.z);
        }
    }

    public class AudioSource : Component
    {
        /// <summary>Told of each sound as it plays; the host listens here.</summary>
        public static Action<AudioSource> Played;

        public void Play()
        {
            Played?.Invoke(this);
        }
    }

    public class Sprite : Object
    {
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max)
        {
            return Math.Min(Math.Max(value, min), max);
        }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>An int from min up to but not including max.</summary>
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("error: " + message);
        }
    }

    /// <summary>The mouse, as the host sets it for the coming frame.</summary>
    public static class Input
    {
        static bool pressedNow, held;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button) => button == 0 && pressedNow;

        public static bool GetMouseButton(int button) => button == 0 && held;

        public static void SetMouse(Vector3 position, bool pressedNow, bool held)
        {
            mousePosition = position;
            Input.pressedNow = pressedNow;
            Input.held = held;
        }
    }
}
