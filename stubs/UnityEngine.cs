// Stand-in for the Unity engine, its UI and Input System packages and TextMeshPro: wrapper-shaped
// classes whose objects, when made in managed code, keep their engine state (components, active flag,
// parent, sprite, positions) in managed fields. The host part plays the engine with AddComponent and
// SendMessage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object : Il2CppSystem.Object
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }

        public Object()
        {
        }

        public string name { get; set; }

        public int GetInstanceID() => Pointer.GetHashCode();

        /// <summary>Copies the component's GameObject, with a fresh component of each type, under the parent.</summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            // Unity's Instantiate clones serialized field values and child objects; here each copy
            // starts with default fields and no children.
            var source = ((Component)(Object)original).gameObject;
            var copy = new GameObject(source.name);
            var copies = source.Components.Select(component => component is Transform
                ? copy.Replace((Component)Activator.CreateInstance(component.GetType()))
                : copy.Add((Component)Activator.CreateInstance(component.GetType()))).ToList();
            copy.transform.SetParent(parent);
            copy.SetActive(source.activeSelf);
            return (T)(Object)copies[source.Components.IndexOf((Component)(Object)original)];
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> Components = new();

        public GameObject(IntPtr pointer) : base(pointer)
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            Add(new Transform());
        }

        public bool activeSelf { get; private set; } = true;

        public Transform transform => GetComponent<Transform>();

        /// <summary>
        /// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's
        /// behaviours when its active state changes.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : class => Components.OfType<T>().FirstOrDefault();

        /// <summary>A RectTransform takes the place of the Transform, as in the engine.</summary>
        public T AddComponent<T>() where T : Component, new() =>
            (T)(typeof(Transform).IsAssignableFrom(typeof(T)) ? Replace(new T()) : Add(new T()));

        /// <summary>
        /// Adding a component here runs none of its messages, while Unity calls Awake and OnEnable
        /// on a newly added behaviour.
        /// </summary>
        internal Component Add(Component component)
        {
            component.gameObject = this;
            Components.Add(component);
            return component;
        }

        internal Component Replace(Component transform)
        {
            Components.RemoveAll(component => component is Transform);
            Components.Insert(0, transform);
            transform.gameObject = this;
            return transform;
        }

        /// <summary>Calls the named message, private or not, on each component that has it.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A message that no component has is skipped silently; Unity's SendMessage by default
            // logs an error when nothing receives it.
            foreach (var component in Components.ToList())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public Component(IntPtr pointer) : base(pointer)
        {
        }

        public Component()
        {
        }

        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public Behaviour(IntPtr pointer) : base(pointer)
        {
        }

        public Behaviour()
        {
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public MonoBehaviour(IntPtr pointer) : base(pointer)
        {
        }

        public MonoBehaviour()
        {
        }
    }

    public class Transform : Component
    {
        public Transform(IntPtr pointer) : base(pointer)
        {
        }

        public Transform()
        {
        }

        public Transform parent { get; private set; }

        public void SetParent(Transform parent) => this.parent = parent;
    }

    public class RectTransform : Transform
    {
        public RectTransform(IntPtr pointer) : base(pointer)
        {
        }

        public RectTransform()
        {
        }

        public Vector2 sizeDelta { get; set; }

        public Vector2 anchoredPosition { get; set; }
    }

    public class Collider : Component
    {
        public Collider(IntPtr pointer) : base(pointer)
        {
        }

        public Collider()
        {
        }
    }

    public class Sprite : Object
    {
        public Sprite(IntPtr pointer) : base(pointer)
        {
        }

        public Sprite()
        {
        }

        public Bounds bounds { get; set; }
    }

    public struct Bounds
    {
        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }

        public Vector3 center { get; set; }

        public Vector3 size { get; set; }
    }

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

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class RectOffset
    {
        public int bottom { get; set; }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    }

    public static class Time
    {
        /// <summary>Set by the frame clock (UniRx.FrameClock.Advance).</summary>
        public static float deltaTime { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Image(IntPtr pointer) : base(pointer)
        {
        }

        public Image()
        {
        }

        public Sprite sprite { get; set; }

        /// <summary>
        /// The cast throws unless a RectTransform was added first, whereas in Unity adding an Image
        /// turns the object's Transform into a RectTransform.
        /// </summary>
        public RectTransform rectTransform => (RectTransform)transform;
    }

    public class VerticalLayoutGroup : MonoBehaviour
    {
        public VerticalLayoutGroup(IntPtr pointer) : base(pointer)
        {
        }

        public VerticalLayoutGroup()
        {
        }

        public RectOffset padding { get; set; } = new();
    }
}

namespace UnityEngine.InputSystem
{
    public class InputActionAsset : Object
    {
        public InputActionAsset(IntPtr pointer) : base(pointer)
        {
        }

        public InputActionAsset()
        {
        }
    }

    public class InputAction : Il2CppSystem.Object
    {
        public InputAction(IntPtr pointer) : base(pointer)
        {
        }

        public InputAction()
        {
        }

        /// <summary>A boxed native struct: its data starts right after the box's header.</summary>
        public class CallbackContext : Il2CppSystem.Object
        {
            public CallbackContext(IntPtr pointer) : base(pointer)
            {
            }

            public CallbackContext()
            {
            }
        }
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.MonoBehaviour
    {
        public TMP_Text(IntPtr pointer) : base(pointer)
        {
        }

        public TMP_Text()
        {
        }

        public string text { get; set; }
    }
}
