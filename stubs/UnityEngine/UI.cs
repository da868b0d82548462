// Stand-in for Unity's UI and pointer events as the game's scripts use them: the values they set
// and read, drawn nowhere. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        public RectTransform rectTransform { get { return transform as RectTransform; } }
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        float fill = 1f;
        // Kept between 0 and 1.
        public float fillAmount { get { return fill; } set { fill = value < 0 ? 0 : value > 1 ? 1 : value; } }
    }

    public class Outline : Behaviour
    {
        public Color effectColor = new Color(0, 0, 0, 0.5f);
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }

    public class ToggleGroup : Behaviour { }

    public class Toggle : Behaviour
    {
        bool on;
        public ToggleGroup group;
        // Switching one on switches the others of its group off.
        public bool isOn
        {
            get { return on; }
            set
            {
                on = value;
                if (!value || group == null) return;
                foreach (GameObject g in Engine.Live())
                {
                    Toggle t = g.GetComponent<Toggle>();
                    if (t != null && t != this && t.group == group) t.on = false;
                }
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
        public Camera pressEventCamera;
    }

    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}

namespace UnityEngine
{
    public static class RectTransformUtility
    {
        // The point relative to the rectangle's position.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = screenPoint - (Vector2)rect.position;
            return true;
        }
    }
}
