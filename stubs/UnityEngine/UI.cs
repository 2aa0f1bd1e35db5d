// Stand-in for Unity's UI (UnityEngine.UI), not the UI: nothing is drawn, the values are kept.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
        public Color color = Color.black;
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
    }

    public class Button : Behaviour
    {
        /// <summary>The Image on the button's own object.</summary>
        public Image image => GetComponent<Image>();
    }
}
