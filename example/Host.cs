/*
 * Does Unity's part on the console: opens Play_scene, reads typed commands, runs the frames and
 * prints every on-screen value that changed after each command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Host
{
    const float Step = 0.02f;

    /// <summary>A button of the open scene, wired to a script's method.</summary>
    class Press
    {
        public Button button;
        public MonoBehaviour script;
        public MethodInfo method;
    }

    readonly Dictionary<string, List<Press>> buttons = new Dictionary<string, List<Press>>();
    /// <summary>The panel each object sits on: it is on screen only while the panel is.</summary>
    readonly Dictionary<GameObject, GameObject> panelOf = new Dictionary<GameObject, GameObject>();
    /// <summary>What each object and position showed after the last command.</summary>
    readonly Dictionary<object, string> onScreen = new Dictionary<object, string>();
    const string OffScreen = "(off screen)";
    public bool quit;

    public Host()
    {
        Register();
        Application.quitting += () => quit = true;
        SceneManager.LoadScene("Play_scene");
        Advance(1);
    }

    public void Run(string line)
    {
        string[] word = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string command = word.Length > 0 ? word[0] : "";
        int frames = 1;
        if (command == "click" && word.Length == 2) Click(word[1]);
        else if (command == "type" && word.Length >= 2) Type(word[1], word.Length == 3 ? word[2] : "");
        else if (command == "wait" && word.Length == 2 && float.TryParse(word[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
            frames = (int)Math.Round(seconds / Step);
        else if (command == "touch" && word.Length == 2)
        {
            if (!SceneManager.Touch(word[1])) Console.WriteLine("no contact with " + word[1]);
        }
        else if (command == "quit") quit = true;
        else
        {
            Console.WriteLine("commands: click Script.Method | type Script.Field text | wait SECONDS | touch TAG | quit");
            return;
        }
        if (!quit) Advance(frames);
    }

    void Click(string name)
    {
        if (!buttons.TryGetValue(name, out List<Press> presses))
        {
            Console.WriteLine("no button " + name + " in " + SceneManager.activeScene);
            return;
        }
        Press press = presses.Find(p => Shown(p.button.gameObject));
        if (press == null) Console.WriteLine(name + " is not on screen");
        else if (!press.button.interactable) Console.WriteLine(name + " is not interactable");
        else
        {
            try
            {
                press.method.Invoke(press.script, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
        }
    }

    void Type(string name, string text)
    {
        string[] part = name.Split('.');
        MonoBehaviour script = part.Length == 2 ? Scripts().FirstOrDefault(s => s.GetType().Name == part[0]) : null;
        if (script?.GetType().GetField(part[1])?.GetValue(script) is InputField field) field.text = text;
        else Console.WriteLine("no input field " + name + " in " + SceneManager.activeScene);
    }

    /// <summary>The first script of that type in the open scene.</summary>
    public T Find<T>() where T : MonoBehaviour => Scripts().OfType<T>().FirstOrDefault();

    static IEnumerable<MonoBehaviour> Scripts() =>
        SceneManager.objects.Select(o => o.GetComponent<MonoBehaviour>()).Where(s => s != null);

    /// <summary>Runs that many frames, and one more after each frame that opened a scene.</summary>
    void Advance(int frames)
    {
        bool opened = false, last = false;
        for (int i = 0; i < frames || last; i++)
        {
            last = SceneManager.Frame(Step);
            opened |= last;
        }
        if (opened)
        {
            Console.WriteLine("scene " + SceneManager.activeScene);
            onScreen.Clear();
        }
        bool fresh = onScreen.Count == 0;
        foreach (GameObject o in SceneManager.objects)
        {
            Show(o, o.name, Content(o), fresh);
            Show(o.transform, o.name, Position(o), fresh);
        }
    }

    void Show(object key, string label, string value, bool fresh)
    {
        onScreen.TryGetValue(key, out string old);
        onScreen[key] = value ?? OffScreen;
        if (value == null || value == old) return;
        // What comes on screen shows its texts, fills and panels; an object made during the scene
        // shows where it appeared.
        bool made = old == null && !fresh;
        bool changed = old != null && old != OffScreen || (key is Transform ? made
            : !made && value != "" && value != "enabled" && value != "hidden");
        if (changed) Console.WriteLine(label + ": " + value);
    }

    bool Shown(GameObject o) => o.activeSelf && PanelShown(o);

    bool PanelShown(GameObject o) => !panelOf.TryGetValue(o, out GameObject panel) || Shown(panel);

    /// <summary>What the object shows: its text, fill, typed text or button state, or just shown or hidden.</summary>
    string Content(GameObject o)
    {
        if (!PanelShown(o) || o.GetComponent<MonoBehaviour>() != null) return null;
        if (!o.activeSelf) return "hidden";
        if (o.GetComponent<Text>() is Text text) return text.text ?? "";
        if (o.GetComponent<Image>() is Image image) return "fill " + image.fillAmount.ToString("0.###", CultureInfo.InvariantCulture);
        if (o.GetComponent<InputField>() is InputField field) return field.text == "" ? "" : "typed \"" + field.text + "\"";
        if (o.GetComponent<Button>() is Button button) return button.interactable ? "enabled" : "disabled";
        return "shown";
    }

    string Position(GameObject o)
    {
        if (!Shown(o)) return null;
        Vector3 p = o.transform.position;
        string at = string.Format(CultureInfo.InvariantCulture, "at ({0:0.00}, {1:0.00})", p.x, p.y);
        Rigidbody2D body = o.GetComponent<Rigidbody2D>();
        return body == null ? at : at + string.Format(CultureInfo.InvariantCulture, " turned {0:0.0}", body.rotation);
    }
}
