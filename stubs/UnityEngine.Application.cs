/*
 * Stand-in for the Unity engine (no registry serves it): Time, Application and PlayerPrefs as
 * the game's scripts use them. PlayerPrefs are kept in the plain text file PlayerPrefs.txt in the
 * folder the game is started from, one "key, type, value" line each, so the next start sees them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Seconds of the last frame, times timeScale.</summary>
        public static float deltaTime { get; internal set; }
        /// <summary>Scaled seconds since the game started.</summary>
        public static float time { get; internal set; }
        /// <summary>Kept across scene loads; 0 pauses FixedUpdate and scaled time.</summary>
        public static float timeScale = 1f;
        public static float fixedDeltaTime => 0.02f;
    }

    public static class Application
    {
        public static event Action quitting;

        /// <summary>The scene changes at the end of the frame; names match without regard to case.</summary>
        public static void LoadLevel(string name) { SceneManager.LoadScene(name); }

        public static void Quit()
        {
            Console.WriteLine("[application] quit");
            quitting?.Invoke();
        }

        public static void OpenURL(string url) { Console.WriteLine("[application] open " + url); }
    }

    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, object> values;

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (!File.Exists(FileName)) return values;
                foreach (string line in File.ReadAllLines(FileName))
                {
                    string[] part = line.Split('\t', 3);
                    if (part.Length < 3) continue;
                    values[part[0]] = part[1] == "int" ? int.Parse(part[2], CultureInfo.InvariantCulture)
                        : part[1] == "float" ? float.Parse(part[2], CultureInfo.InvariantCulture) : part[2];
                }
                return values;
            }
        }

        static void Set(string key, object value)
        {
            Values[key] = value;
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, object> kv in values)
            {
                string type = kv.Value is int ? "int" : kv.Value is float ? "float" : "string";
                lines.Add(kv.Key + "\t" + type + "\t" + Convert.ToString(kv.Value, CultureInfo.InvariantCulture));
            }
            File.WriteAllLines(FileName, lines);
        }

        static T Get<T>(string key, T defaultValue) => Values.TryGetValue(key, out object v) && v is T t ? t : defaultValue;

        public static int GetInt(string key) => Get(key, 0);
        public static float GetFloat(string key) => Get(key, 0f);
        public static string GetString(string key) => Get(key, "");
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }

        public static void DeleteAll()
        {
            Values.Clear();
            File.Delete(FileName);
        }
    }
}
