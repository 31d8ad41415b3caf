/*
 * The four scenes built in code, as their scene files would hold them: each script on its object,
 * its Inspector fields wired to new objects named "Script.Field", arrays as long as the scripts
 * index them, and its buttons wired to its methods on the panels they sit on.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Host
{
    /// <summary>
    /// Array lengths for Script&lt;T&gt;, keyed by the same "Type.Field" name it builds. An array
    /// field with no entry gets TryGetValue's default of 0, so it becomes an empty array. For
    /// example, Caracter.Vehicle_image becomes five objects named Caracter.Vehicle_image[0] to [4].
    /// </summary>
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        ["Caracter.Status_scene_language"] = 5, ["Caracter.Vehicle_image"] = 5, ["Caracter.Shelter_image"] = 4,
        ["Menubar.button"] = 2, ["Menubar.Page_button"] = 6, ["Education.Education_scene_language"] = 31,
        ["Jops.Jop_scene_language"] = 35, ["Shop.Shop_scene_language"] = 23, ["Health.Health_scene_language"] = 18,
        ["Hunger.Hunger_scene_language"] = 18, ["Status_bar_text_script.Statusbar_scene_language"] = 2,
        ["Driving_lisans.Driving_scene_language"] = 8, ["Space_science.Space_scene_language"] = 9,
    };

    /// <summary>
    /// The Host constructor calls this before LoadScene("Play_scene"), so the first pending scene
    /// already has a builder. SceneManager then runs the builder after clearing its object list.
    /// </summary>
    void Register()
    {
        SceneManager.scenes["Play_scene"] = () => Open(PlayScene);
        SceneManager.scenes["Status_scene"] = () => Open(StatusScene);
        SceneManager.scenes["Driving_licance_scene"] = () => Open(DrivingScene);
        SceneManager.scenes["Space_science_scene"] = () => Open(SpaceScene);
    }

    void Open(System.Action build)
    {
        // buttons and panelOf point at the previous scene's objects. Without clearing them, Click
        // could press a script from a scene that is no longer open.
        buttons.Clear();
        panelOf.Clear();
        build();
    }

    void PlayScene()
    {
        Play_button_script play = Script<Play_button_script>(new GameObject("Play_button_script"));
        // The language buttons are the Button objects that Script already put in these fields.
        // They are bound under the names Play_button_script.Turk and Play_button_script.Eng, not
        // under the field names.
        Bind(play.Turkish_button, play, "Turk");
        Bind(play.English_button, play, "Eng");
        Buttons(play, "Play_button Rate_button Back_button");
    }

    void StatusScene()
    {
        Script<Caracter_bar_script>(new GameObject("Caracter_bar_script"));
        Script<Status_bar_text_script>(new GameObject("Status_bar_text_script"));
        Menubar menubar = Script<Menubar>(new GameObject("Menubar"));
        Buttons(menubar, null);
        GameObject[] page = menubar.Page_button;
        // Every page starts hidden. page[0] to page[5] rely on the Menubar.Page_button length of
        // 6.
        foreach (GameObject panel in page) panel.SetActive(false);
        // On records every object built inside this lambda as sitting on the page: the script's
        // object, its wired fields and its buttons. While the page is inactive, Content prints
        // none of them and Click refuses their buttons.
        On(page[0], () =>
        {
            Caracter caracter = Script<Caracter>(new GameObject("Caracter"));
            // Starting at 1 leaves only the first vehicle image and the first shelter image
            // active.
            for (int i = 1; i < caracter.Vehicle_image.Length; i++) caracter.Vehicle_image[i].SetActive(false);
            for (int i = 1; i < caracter.Shelter_image.Length; i++) caracter.Shelter_image[i].SetActive(false);
            Buttons(caracter, "Cashtobank Banktocash");
        });
        On(page[1], () => Buttons(Script<Education>(new GameObject("Education")), null));
        On(page[2], () => Buttons(Script<Jops>(new GameObject("Jops")), null));
        On(page[3], () => Buttons(Script<Shop>(new GameObject("Shop")), null));
        On(page[4], () => Buttons(Script<Health>(new GameObject("Health")), null));
        On(page[5], () => Buttons(Script<Hunger>(new GameObject("Hunger")), null));
    }

    void DrivingScene()
    {
        Driving_lisans driving = Script<Driving_lisans>(Body("Car", 0, -4));
        Script<Camera>(new GameObject("Camera")).transform.position = new Vector3(0, 0, -10);
        // For i = 1, the cone is at (-1.5, 6); for i = 2, it is at (1.5, 12). Six cones end at y =
        // 36, short of the park at y = 42.
        for (int i = 1; i <= 6; i++) Solid("Traffic_cone", i % 2 == 0 ? 1.5f : -1.5f, i * 6);
        Solid("Park", 0, 42);
        // These buttons are not made inside On, so they have no panel. They count as shown for as
        // long as their own objects are active.
        Buttons(driving, "Next_press Next_break Back_press Back_break Left_press Left_break Right_press Right_break");
        On(driving.Play_panel, () => Buttons(driving, "Start_button"));
        On(driving.Finish_panel, () => Buttons(driving, "Turn_back_button"));
        On(driving.Watch_ads_button, () => Buttons(driving, "Watch_ads"));
        // Script made these objects before any On call, so no panel was recorded for them.
        // Watch_ads_button is also the panel of the Watch_ads button, so that button needs both
        // Watch_ads_button and Finish_panel to be active.
        foreach (GameObject o in new[] { driving.Turn_back_text, driving.Watch_ads_text, driving.Watch_ads_button, driving.Failed, driving.Congratulations })
            panelOf[o] = driving.Finish_panel;
    }

    void SpaceScene()
    {
        Space_science space = Script<Space_science>(Body("Shuttle", 0, -3));
        Spawvner spawvner = new GameObject("Spawvner").AddComponent<Spawvner>();
        spawvner.transform.position = new Vector3(0, 6, 0);
        // The asteroid serves only as the object that Instantiate copies. Taking it out of the
        // scene's list keeps it out of printing, out of Touch's tag search and out of the frame
        // loop.
        spawvner.asteroid = Solid("Asteroid", 0, 0);
        SceneManager.objects.Remove(spawvner.asteroid);
        Buttons(space, "Left_press Left_break Right_press Right_break");
        On(space.Play_panel, () => Buttons(space, "Start_button"));
        On(space.Finish_panel, () => Buttons(space, "Turn_back_button Coin_kazan"));
        On(space.Dead_panel, () => Buttons(space, "Turn_back_button"));
        On(space.Wacth_ad_button, () => Buttons(space, "Watch_ads"));
        // Both objects existed before the On calls, so their panel is set here.
        panelOf[space.Watch_ad] = panelOf[space.Wacth_ad_button] = space.Dead_panel;
    }

    /// <summary>The objects that build makes sit on the panel.</summary>
    void On(GameObject panel, System.Action build)
    {
        // The GameObject constructor appends each new object to the list. Everything from this
        // index onward was therefore made by build.
        int first = SceneManager.objects.Count;
        build();
        for (int i = first; i < SceneManager.objects.Count; i++) panelOf[SceneManager.objects[i]] = panel;
    }

    static GameObject Body(string name, float x, float y)
    {
        GameObject o = Solid(name, x, y);
        o.AddComponent<Rigidbody2D>();
        return o;
    }

    /// <summary>An object with a collider, tagged with its name.</summary>
    static GameObject Solid(string tag, float x, float y)
    {
        GameObject o = new GameObject(tag);
        // The tag is the name, so "touch Car" or "touch Asteroid" finds these objects.
        o.tag = tag;
        o.transform.position = new Vector3(x, y, 0);
        o.AddComponent<Collider2D>();
        return o;
    }

    /// <summary>Puts the script on the object and wires each of its Inspector fields to a new object.</summary>
    static T Script<T>(GameObject o) where T : MonoBehaviour, new()
    {
        T script = o.AddComponent<T>();
        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            // Only public fields and fields marked SerializeField are wired, as the Inspector
            // would show.
            if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
            System.Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
            // Fields of any type other than GameObject or a Component are left at their defaults.
            if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type)) continue;
            string name = typeof(T).Name + "." + f.Name;
            if (!f.FieldType.IsArray)
            {
                f.SetValue(script, Make(type, name));
                continue;
            }
            Lengths.TryGetValue(name, out int length);
            System.Array array = System.Array.CreateInstance(type, length);
            for (int i = 0; i < length; i++) array.SetValue(Make(type, name + "[" + i + "]"), i);
            f.SetValue(script, array);
        }
        return script;
    }

    /// <summary>A new object for a field of that type: a plain object, or one holding that UI part.</summary>
    static object Make(System.Type type, string name)
    {
        GameObject o = new GameObject(name);
        if (type == typeof(GameObject)) return o;
        // The type is known only at run time, so the generic AddComponent is closed over it by
        // reflection.
        return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(o, null);
    }

    /// <summary>A button for each named method, or for every public method without parameters.</summary>
    void Buttons(MonoBehaviour script, string methods)
    {
        foreach (MethodInfo m in script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
        {
            // With null, every public instance method that the script's own type declares with no
            // parameters gets a button. Otherwise only the space-separated names do.
            if (methods == null ? m.GetParameters().Length == 0 : System.Array.IndexOf(methods.Split(' '), m.Name) >= 0)
                Bind(new GameObject(script.GetType().Name + "." + m.Name).AddComponent<Button>(), script, m.Name);
        }
    }

    void Bind(Button button, MonoBehaviour script, string method)
    {
        string name = script.GetType().Name + "." + method;
        // One name can be bound several times, such as Space_science.Turn_back_button on both
        // Finish_panel and Dead_panel. Click uses the first of these that is shown.
        if (!buttons.ContainsKey(name)) buttons[name] = new List<Press>();
        buttons[name].Add(new Press { button = button, script = script, method = script.GetType().GetMethod(method) });
    }
}
