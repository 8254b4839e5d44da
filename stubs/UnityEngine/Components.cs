// Stand-in for the Unity engine (part 3: components and transforms), written for this project
// because Unity can't be had here.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Components share their GameObject's name and transform. Unlike Unity, reparenting here keeps
    /// local values rather than world position, position cannot be set, and cameras do not project.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = new List<T>();
            Collect(gameObject, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, List<T> found)
        {
            if (!go.activeSelf)
            {
                return;
            }
            foreach (Component c in go.components)
            {
                if (c is T match)
                {
                    found.Add(match);
                }
            }
            foreach (Transform child in go.transform.children)
            {
                Collect(child.gameObject, found);
            }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartRoutine(this, routine);

        public void Invoke(string methodName, float time) => PlayerLoop.AddInvoke(this, methodName, time);
    }

    public class Transform : Component
    {
        internal Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = Vector3.one;

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 localEulerAngles
        {
            get => localRotation.eulerAngles;
            set => localRotation = Quaternion.Euler(value);
        }

        public Transform parent
        {
            get => parentTransform;
            set => SetParent(value);
        }

        /// <summary>
        /// Read-only here, while Unity's Transform.position can also be set to move the object.
        /// </summary>
        public Vector3 position =>
            parentTransform is null ? localPosition : parentTransform.TransformPoint(localPosition);

        Vector3 TransformPoint(Vector3 point)
        {
            Vector3 scaled = new Vector3(point.x * localScale.x, point.y * localScale.y, point.z * localScale.z);
            Vector3 result = localRotation * scaled + localPosition;
            return parentTransform is null ? result : parentTransform.TransformPoint(result);
        }

        /// <summary>
        /// Unity's SetParent and parent setter keep the world position by default by adjusting the
        /// local values. This stub leaves localPosition, rotation and scale unchanged, so the world
        /// position moves with the new parent.
        /// </summary>
        public void SetParent(Transform p)
        {
            if (!(parentTransform is null))
            {
                parentTransform.children.Remove(this);
            }
            parentTransform = p;
            if (!(p is null))
            {
                p.children.Add(this);
            }
            PlayerLoop.AwakeTree(gameObject);
        }

        public Transform Find(string n)
        {
            Transform current = this;
            foreach (string part in n.Split('/'))
            {
                current = current.children.Find(child => child.gameObject.name == part);
                if (current is null)
                {
                    return null;
                }
            }
            return current;
        }
    }

    public class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        public Vector2 sizeDelta { get; set; }

        public Rect rect => new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y);
    }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        /// <summary>
        /// Returns the point unchanged, unlike Unity, which projects it through the camera to pixel
        /// coordinates.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position) => position;
    }

    public class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }

        public int sortingOrder { get; set; }
    }

    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
    }
}
