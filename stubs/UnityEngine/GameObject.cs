// Stand-in for the Unity engine (part 2: GameObject), written for this project because Unity
// can't be had here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Each GameObject is created holding a RectTransform as its transform, where Unity gives
    /// non-UI objects a plain Transform. Objects built through the public constructors are
    /// registered with PlayerLoop.
    /// </summary>
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool inScene;
        readonly RectTransform rectTransform = new RectTransform();

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool addToScene)
        {
            this.name = name;
            rectTransform.gameObject = this;
            components.Add(rectTransform);
            if (addToScene)
            {
                PlayerLoop.Register(this);
            }
        }

        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public Transform transform => rectTransform;

        public bool activeSelf => activeSelfValue;

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = rectTransform.parentTransform;
                return inScene && activeSelfValue && (parent is null || parent.gameObject.activeInHierarchy);
            }
        }

        /// <summary>
        /// Deactivating only clears the flag here, so no OnDisable runs, unlike Unity. Activating
        /// wakes the tree through PlayerLoop.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelfValue = value;
            if (value)
            {
                PlayerLoop.AwakeTree(this);
            }
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            return default;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
            {
                PlayerLoop.AwakeOne(behaviour);
            }
            return component;
        }

        public static GameObject Find(string name) => PlayerLoop.FindObject(go => go.name == name);

        public static GameObject FindWithTag(string tag) => PlayerLoop.FindObject(go => go.tag == tag);

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour behaviour)
                {
                    MethodInfo method = PlayerLoop.FindMethod(behaviour.GetType(), methodName, 1);
                    if (method != null)
                    {
                        received = true;
                        PlayerLoop.Call(behaviour, method, new object[] { value });
                    }
                }
            }
            if (!received)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name + "!");
            }
        }
    }
}
