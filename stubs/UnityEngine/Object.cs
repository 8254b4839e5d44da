// Stand-in for the Unity engine (part 1: Object, Destroy, Instantiate), written for this project
// because Unity can't be had here.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; } = "";

        public static void Destroy(Object obj)
        {
            if (obj is null)
            {
                return;
            }
            if (obj is Transform)
            {
                Debug.LogError("Destroying the Transform of " + obj.name + " is not allowed.");
                return;
            }
            PlayerLoop.QueueDestroy(obj);
        }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, which keeps the target alive when a new scene
        /// loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static Object Instantiate(Object original)
        {
            if (original is null || original.destroyed)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            if (original is GameObject go)
            {
                return CloneRoot(go);
            }
            if (original is Component c)
            {
                GameObject clone = CloneRoot(c.gameObject);
                return clone.components[c.gameObject.components.IndexOf(c)];
            }
            // Any other kind of Object, such as a ScriptableObject, throws here, whereas Unity can
            // clone it as well.
            throw new ArgumentException("Only a GameObject or a component can be instantiated here: " + original);
        }

        public static T Instantiate<T>(T original) where T : Object => (T)Instantiate((Object)original);

        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => ReferenceEquals(this, other);

        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public override string ToString() => name + " (" + GetType().FullName + ")";

        static GameObject CloneRoot(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CloneTree(original, null, map);
            root.name = original.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Key is Component source && !(source is Transform))
                {
                    CopyFields(source, (Component)pair.Value, map);
                }
            }
            PlayerLoop.AwakeTree(root);
            return root;
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name);
            go.tag = source.tag;
            go.layer = source.layer;
            go.activeSelfValue = source.activeSelf;
            map[source] = go;

            RectTransform from = (RectTransform)source.transform;
            RectTransform to = (RectTransform)go.transform;
            to.localPosition = from.localPosition;
            to.localRotation = from.localRotation;
            to.localScale = from.localScale;
            to.sizeDelta = from.sizeDelta;
            map[from] = to;
            if (!(parent is null))
            {
                to.parentTransform = parent;
                parent.children.Add(to);
            }

            foreach (Component c in source.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObject = go;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children.ToArray())
            {
                CloneTree(child.gameObject, to, map);
            }
            return go;
        }

        static void CopyFields(Component source, Component target, Dictionary<Object, Object> map)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic
                | BindingFlags.DeclaredOnly;
            for (Type t = source.GetType(); t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour))
                {
                    continue;
                }
                // Every instance field is copied here, private non-serialized ones included, while
                // Unity's clone carries only serialized fields; a list or other non-array
                // reference also stays shared with the original, where Unity gives the clone its
                // own copy of serialized data.
                foreach (FieldInfo field in t.GetFields(flags))
                {
                    field.SetValue(target, CloneValue(field.GetValue(source), map));
                }
            }
        }

        static object CloneValue(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o)
            {
                return map.TryGetValue(o, out Object clone) ? clone : o;
            }
            if (value is UnityEvent e)
            {
                // Listeners added at run time are not part of a copy, as in Unity.
                return Activator.CreateInstance(e.GetType());
            }
            if (value is Array array)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                {
                    if (copy.GetValue(i) is Object element && map.TryGetValue(element, out Object clone))
                    {
                        copy.SetValue(clone, i);
                    }
                }
                return copy;
            }
            return value;
        }
    }
}
