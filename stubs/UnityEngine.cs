/*
 * Stand-in for the Unity engine (no registry serves it): game objects, components and the
 * messages MonoBehaviour scripts receive. Only the members the game's scripts and the console
 * host call are here. The player loop that sends the messages is in SceneManagement.cs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Copies a prefab, with its tag and components, into the open scene.</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.SetActive(original.activeSelf);
            copy.transform.position = position;
            foreach (Component c in original.components)
            {
                if (c is Transform) continue;
                Component clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            SceneManager.objects.Add(this);
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return null;
        }

        /// <summary>The first active object of the open scene with that tag, or null.</summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return SceneManager.objects.Find(o => o.activeSelf && o.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Collider2D : Component
    {
    }

    /// <summary>Mass 1, no gravity, no drag: forces change the velocity, each fixed step moves the object.</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        /// <summary>Degrees, counter-clockwise.</summary>
        public float rotation;

        public Vector2 GetRelativeVector(Vector2 relativeVector)
        {
            double r = rotation * Math.PI / 180;
            float cos = (float)Math.Cos(r), sin = (float)Math.Sin(r);
            return new Vector2(relativeVector.x * cos - relativeVector.y * sin, relativeVector.x * sin + relativeVector.y * cos);
        }

        public void AddRelativeForce(Vector2 relativeForce)
        {
            velocity += GetRelativeVector(relativeForce) * Time.fixedDeltaTime;
        }

        internal void Step()
        {
            Vector3 p = transform.position;
            transform.position = new Vector3(p.x + velocity.x * Time.fixedDeltaTime, p.y + velocity.y * Time.fixedDeltaTime, p.z);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    /// <summary>
    /// Scripts get Start, Update, FixedUpdate and OnTriggerEnter2D, private or public, found by
    /// reflection as Unity does.
    /// </summary>
    public class MonoBehaviour : Component
    {
        /// <summary>A disabled script gets no messages.</summary>
        public bool enabled = true;
        internal bool started;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Sends a message if the script has it; what it throws is logged and the game goes on.</summary>
        internal void Send(string message, params object[] args)
        {
            Type type = GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                messages[(type, message)] = method;
            }
            if (method == null) return;
            try
            {
                method.Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }

    public static class Debug
    {
        public static void LogException(Exception exception)
        {
            Console.WriteLine(exception.GetType().Name + ": " + exception.Message);
        }
    }
}
