// Stand-in for Unity's UI components and the namespaces the scripts import (UnityEngine.UI, SceneManagement, EventSystems);
// not Unity's code: the components hold their values, and nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = new Color(1, 1, 1);
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class InputField : Behaviour
    {
        public bool isFocused;
        /// <summary>
        /// Focuses at once here; Unity focuses on the next update.
        /// </summary>
        public void ActivateInputField() => isFocused = true;
    }
}

namespace UnityEngine.SceneManagement
{
    // Placeholder: the scripts import this namespace and use nothing in it.
    public static class SceneManager
    {
    }
}

namespace UnityEngine.EventSystems
{
    // Placeholder: the scripts import this namespace and use nothing in it.
    public class EventSystem : Behaviour
    {
    }
}
