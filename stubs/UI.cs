// Stand-in for the Unity UI components (UnityEngine.UI) that the scripts fill: a label's text, an
// image's sprite and a slider. Nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Slider : Component
    {
    }
}
