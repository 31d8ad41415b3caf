/*
 * Stand-in for the Unity engine (no registry serves it): scene loading and the player loop. The
 * host registers how each scene is built and runs frames; each frame starts new scripts, runs
 * FixedUpdate and the physics every 0.02 s of scaled time, then Update, and opens a requested
 * scene at its end.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The open scene's objects, in the order they were made.</summary>
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>Builds a scene's objects, as its scene file would hold them.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static string activeScene { get; private set; }
        static string pending;
        static float fixedTime;

        /// <summary>The scene opens at the end of the frame; the name matches without regard to case.</summary>
        public static void LoadScene(string sceneName) { pending = sceneName; }

        /// <summary>Runs one frame of dt unscaled seconds; true when a scene opened at its end.</summary>
        public static bool Frame(float dt)
        {
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;
            List<MonoBehaviour> scripts = Scripts();
            foreach (MonoBehaviour s in scripts)
            {
                if (!s.started && s.enabled && s.gameObject.activeSelf)
                {
                    s.started = true;
                    s.Send("Start");
                }
            }
            for (fixedTime += Time.deltaTime; fixedTime >= Time.fixedDeltaTime - 1e-4f; fixedTime -= Time.fixedDeltaTime)
            {
                Send(scripts, "FixedUpdate");
                foreach (GameObject o in objects)
                    if (o.activeSelf) o.GetComponent<Rigidbody2D>()?.Step();
            }
            Send(scripts, "Update");
            return OpenPending();
        }

        /// <summary>
        /// A contact with the first active object of that tag, handed to every running script's
        /// OnTriggerEnter2D. There are no contacts while the physics is paused.
        /// </summary>
        public static bool Touch(string tag)
        {
            GameObject other = GameObject.FindGameObjectWithTag(tag);
            if (other == null || Time.timeScale == 0) return false;
            Send(Scripts(), "OnTriggerEnter2D", other.GetComponent<Collider2D>());
            return true;
        }

        static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject o in objects)
                foreach (Component c in o.components)
                    if (c is MonoBehaviour s) scripts.Add(s);
            return scripts;
        }

        static void Send(List<MonoBehaviour> scripts, string message, params object[] args)
        {
            foreach (MonoBehaviour s in scripts)
                if (s.started && s.enabled && s.gameObject.activeSelf) s.Send(message, args);
        }

        static bool OpenPending()
        {
            if (pending == null) return false;
            string name = pending;
            pending = null;
            foreach (KeyValuePair<string, Action> scene in scenes)
            {
                if (!string.Equals(scene.Key, name, StringComparison.OrdinalIgnoreCase)) continue;
                objects.Clear();
                activeScene = scene.Key;
                scene.Value();
                return true;
            }
            Console.WriteLine("[scene] '" + name + "' couldn't be loaded");
            return false;
        }
    }
}
