/*
 * Stand-in for the Unity engine's UI module (no registry serves it): the members the game's
 * scripts read and write. The console host prints them and presses the buttons.
 */
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public float fillAmount = 1f;
    }

    public class InputField : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
