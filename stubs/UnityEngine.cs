// Stand-in for the Unity engine: only the members that the plug-in, the other stand-ins and the
// example call. Instantiate copies a prefab with its children and its components' data, and a
// renderer's material is copied from its shared material when first read, as the engine does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static readonly MethodInfo MemberwiseCloneMethod =
            typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        public string name { get; set; }

        /// <summary>
        /// Unlike Unity, which runs Awake on a copied GameObject's components, this stub copies
        /// data only and calls no Awake.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            T copy = (T)original.Copy();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        /// <summary>
        /// A component passed here is copied alone: its copy still points at the original
        /// GameObject, which it shares, but is not in that object's component list, whereas Unity
        /// clones the whole GameObject and returns the matching component.
        /// </summary>
        internal virtual Object Copy() => (Object)CopyData(this, true);

        // Copies plain data deeply; engine objects that the data points at are shared, not copied.
        private static object CopyData(object value, bool whole)
        {
            if (value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || (value is Object && !whole))
            {
                return value;
            }
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(CopyData(array.GetValue(i), false), i);
                }
                return copy;
            }
            object clone = MemberwiseCloneMethod.Invoke(value, null);
            for (Type type = value.GetType(); type != null; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    field.SetValue(clone, CopyData(field.GetValue(value), false));
                }
            }
            return clone;
        }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> m_components = new List<Component>();
        internal readonly List<GameObject> m_children = new List<GameObject>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            Attach(component);
            type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public T GetComponent<T>() where T : Component => m_components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>() where T : Component =>
            GetComponent<T>() ?? m_children.Select(child => child.GetComponentInChildren<T>()).FirstOrDefault(found => found != null);

        internal override Object Copy()
        {
            GameObject copy = new GameObject(name);
            foreach (Component component in m_components)
            {
                copy.Attach((Component)component.Copy());
            }
            foreach (GameObject child in m_children)
            {
                copy.m_children.Add((GameObject)child.Copy());
            }
            return copy;
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            m_components.Add(component);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Texture2D : Object
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; }
        public int height { get; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) =>
            new Sprite { texture = texture, rect = rect, pivot = pivot };
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float x { get; }
        public float y { get; }
        public float width { get; }
        public float height { get; }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public static Vector2 zero => new Vector2();
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1f;
        }
    }

    public class Material : Object
    {
        public Texture2D mainTexture { get; set; }
    }

    public class MeshRenderer : Component
    {
        private bool m_ownMaterial;

        public Material sharedMaterial { get; set; }

        // The first read gives this renderer its own copy of the shared material.
        public Material material
        {
            get
            {
                if (!m_ownMaterial)
                {
                    // Unity names this copy after the shared material with " (Instance)" added,
                    // while here Instantiate adds "(Clone)".
                    sharedMaterial = Instantiate(sharedMaterial);
                    m_ownMaterial = true;
                }
                return sharedMaterial;
            }
        }
    }
}
