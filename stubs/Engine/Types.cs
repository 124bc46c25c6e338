// Stand-in for the Unity engine: the value types, assets, attributes, Debug, Time and the UI and event
// system types the game's scripts use, behaving as Unity does for those members.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white
        {
            get { return new Color(1, 1, 1, 1); }
        }

        public static Color clear
        {
            get { return new Color(0, 0, 0, 0); }
        }
    }

    public static class Mathf
    {
        public static float Max(float a, float b)
        {
            return Math.Max(a, b);
        }

        public static float Clamp01(float value)
        {
            return Math.Clamp(value, 0f, 1f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            // Writes to standard output here; Unity sends the message to its own console and log
            // instead.
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            // Marks the error only with an "Error: " prefix on standard output, unlike Unity,
            // which logs it with the error log type.
            Console.WriteLine("Error: " + message);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Changes only when set from this assembly and never advances by itself, unlike Unity,
        /// where it moves forward every frame.
        /// </summary>
        public static float time { get; internal set; }
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public class MeshRenderer : Component
    {
        [SerializeField]
        private Material m_Material;

        public Material material
        {
            // Returns the assigned material itself, unlike Unity, whose material getter gives the
            // renderer its own instance.
            get { return m_Material; }
            set { m_Material = value; }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    /// <summary>
    /// AddComponent adds the named component first when the object lacks it, as Unity does.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class RequireComponent : Attribute
    {
        public readonly Type Required;

        public RequireComponent(Type required)
        {
            Required = required;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute(float height)
        {
        }
    }
}

namespace UnityEngine.Events
{
    /// <summary>
    /// Persistent listeners come from the view (a target and a method name, copied by Instantiate);
    /// runtime ones from AddListener, and only those go with RemoveAllListeners.
    /// </summary>
    public class UnityEvent
    {
        private readonly List<KeyValuePair<Object, string>> _persistent = new List<KeyValuePair<Object, string>>();
        private readonly List<Action> _runtime = new List<Action>();

        public void AddListener(Action call)
        {
            _runtime.Add(call);
        }

        public void RemoveAllListeners()
        {
            _runtime.Clear();
        }

        public void Invoke()
        {
            foreach (KeyValuePair<Object, string> listener in _persistent.ToList())
            {
                ((MonoBehaviour)listener.Key).Call(listener.Value);
            }
            foreach (Action call in _runtime.ToList())
            {
                call();
            }
        }

        internal void AddPersistent(Object target, string method)
        {
            _persistent.Add(new KeyValuePair<Object, string>(target, method));
        }

        internal UnityEvent CopyPersistent(Func<Object, Object> remap)
        {
            var copy = (UnityEvent)Activator.CreateInstance(GetType());
            foreach (KeyValuePair<Object, string> listener in _persistent)
            {
                copy.AddPersistent(remap(listener.Key), listener.Value);
            }
            return copy;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        [SerializeField]
        private string m_Text = string.Empty;

        public string text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }
    }

    public class Image : Behaviour
    {
        [SerializeField]
        private Sprite m_Sprite;
        [SerializeField]
        private float m_FillAmount = 1;
        public Color color = Color.white;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { m_Sprite = value; }
        }

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent : Events.UnityEvent
        {
        }

        [SerializeField]
        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
        }
    }

    public class ScrollRect : Behaviour
    {
        /// <summary>
        /// A plain field: setting it scrolls nothing, unlike the property in Unity, which moves the
        /// content.
        /// </summary>
        public float verticalNormalizedPosition = 1;
    }

    public class GraphicRaycaster : Behaviour
    {
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
