// Stand-in for the Unity engine (part 6: the scene and the player loop that the host drives),
// written for this project because Unity can't be had here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public object wait;
            public int frame;
            public Coroutine handle;
        }

        sealed class PendingInvoke
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
        }

        static readonly List<GameObject> scene = new List<GameObject>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new();
        static double now;
        // The frame being run, or between frames the last one run.
        static int frame;

        public static void RunFrame()
        {
            frame++;
            List<MonoBehaviour> behaviours = SceneBehaviours();
            foreach (MonoBehaviour mb in behaviours)
            {
                if (mb.awoken && !mb.started && Live(mb))
                {
                    mb.started = true;
                    // Start goes through Send, which drops the return value, so an IEnumerator
                    // Start never runs its body here, unlike Unity, which starts it as a
                    // coroutine.
                    Send(mb, "Start");
                }
            }
            foreach (MonoBehaviour mb in behaviours)
            {
                if (mb.started && Live(mb))
                {
                    Send(mb, "Update");
                }
            }
            RunInvokes();
            foreach (Routine r in routines.Where(r => r.frame < frame && Ready(r.wait)).ToList())
            {
                Step(r);
            }
            foreach (Routine r in routines.Where(r => r.wait is WaitForEndOfFrame).ToList())
            {
                Step(r);
            }
            FlushDestroyed();
            Input.ClearPresses();
            // Time moves by a fixed 1/targetFrameRate per frame, or 1/60 when none is set,
            // whatever the real time taken, while Unity advances by the measured frame time.
            now += 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
        }

        public static void Quit()
        {
            foreach (MonoBehaviour mb in SceneBehaviours())
            {
                if (mb.awoken && !mb.destroyed)
                {
                    Send(mb, "OnApplicationQuit");
                }
            }
            foreach (GameObject go in scene.ToArray())
            {
                DestroyNow(go);
            }
            foreach (GameObject go in scene)
            {
                go.inScene = false;
            }
            scene.Clear();
            destroyQueue.Clear();
            invokes.Clear();
            routines.Clear();
            Input.ClearPresses();
            now = 0;
            frame = 0;
        }

        static bool Live(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;

        /// <summary>
        /// Any other yielded value, a WaitForSeconds included, resumes on the next frame here,
        /// whereas Unity holds a WaitForSeconds for its seconds.
        /// </summary>
        static bool Ready(object wait) =>
            wait is WWW www ? www.isDone : wait is Coroutine c ? c.done : !(wait is WaitForEndOfFrame);

        static List<MonoBehaviour> SceneBehaviours() =>
            scene.SelectMany(go => go.components).OfType<MonoBehaviour>().ToList();

        internal static void Register(GameObject go)
        {
            go.inScene = true;
            scene.Add(go);
        }

        internal static GameObject FindObject(Func<GameObject, bool> match) =>
            scene.FirstOrDefault(go => go.activeInHierarchy && match(go));

        internal static void AwakeTree(GameObject go)
        {
            if (!go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed)
                {
                    AwakeOne(mb);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                AwakeTree(child.gameObject);
            }
        }

        /// <summary>
        /// Only Awake is sent, with no OnEnable after it as Unity sends for an enabled behaviour.
        /// </summary>
        internal static void AwakeOne(MonoBehaviour mb)
        {
            mb.awoken = true;
            Send(mb, "Awake");
        }

        internal static MethodInfo FindMethod(Type type, string name, int parameterCount)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic
                | BindingFlags.DeclaredOnly;
            (Type, string, int) key = (type, name, parameterCount);
            if (!methods.TryGetValue(key, out MethodInfo found))
            {
                for (Type t = type; found is null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    found = t.GetMethods(flags).FirstOrDefault(m => m.Name == name && !m.IsGenericMethodDefinition
                        && m.GetParameters().Length == parameterCount);
                }
                methods[key] = found;
            }
            return found;
        }

        internal static object Call(object target, MethodInfo method, object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (Exception ex)
            {
                Exception shown = ex is TargetInvocationException && ex.InnerException != null
                    ? ex.InnerException
                    : ex;
                Debug.LogError(shown.ToString());
                return null;
            }
        }

        static void Send(MonoBehaviour mb, string message)
        {
            MethodInfo method = FindMethod(mb.GetType(), message, 0);
            if (method != null)
            {
                Call(mb, method, null);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay) =>
            invokes.Add(new PendingInvoke { owner = owner, method = method, due = now + delay });

        static void RunInvokes()
        {
            List<PendingInvoke> due = invokes.Where(i => i.due <= now + 1e-6).OrderBy(i => i.due).ToList();
            invokes.RemoveAll(due.Contains);
            foreach (PendingInvoke i in due)
            {
                if (i.owner.destroyed)
                {
                    continue;
                }
                MethodInfo method = FindMethod(i.owner.GetType(), i.method, 0);
                if (method is null)
                {
                    Debug.LogError("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method
                        + " couldn't be called.");
                }
                else
                {
                    Call(i.owner, method, null);
                }
            }
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body, handle = new Coroutine() };
            routines.Add(r);
            Step(r);
            return r.handle;
        }

        static void Step(Routine r)
        {
            bool more = false;
            // Only the owner's destruction ends a coroutine here; one whose GameObject is
            // deactivated keeps stepping, whereas Unity stops it.
            if (!r.owner.destroyed)
            {
                try
                {
                    more = r.body.MoveNext();
                }
                catch (Exception ex)
                {
                    Debug.LogError(ex.ToString());
                }
            }
            r.frame = frame;
            if (more)
            {
                r.wait = r.body.Current;
            }
            else
            {
                r.handle.done = true;
                routines.Remove(r);
            }
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!obj.destroyed && !destroyQueue.Contains(obj))
            {
                destroyQueue.Add(obj);
            }
        }

        static void FlushDestroyed()
        {
            while (destroyQueue.Count > 0)
            {
                Object obj = destroyQueue[0];
                destroyQueue.RemoveAt(0);
                DestroyNow(obj);
            }
            scene.RemoveAll(go => go.destroyed);
            invokes.RemoveAll(i => i.owner.destroyed);
            foreach (Routine r in routines.Where(r => r.owner.destroyed).ToList())
            {
                r.handle.done = true;
                routines.Remove(r);
            }
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed)
            {
                return;
            }
            if (obj is GameObject go)
            {
                SendOnDestroy(go);
                Transform t = go.transform;
                if (!(t.parentTransform is null))
                {
                    t.parentTransform.children.Remove(t);
                    t.parentTransform = null;
                }
                MarkDestroyed(go);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    Send(mb, "OnDestroy");
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        static void SendOnDestroy(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed)
                {
                    Send(mb, "OnDestroy");
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                SendOnDestroy(child.gameObject);
            }
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            go.inScene = false;
            foreach (Component c in go.components)
            {
                c.destroyed = true;
            }
            foreach (Transform child in go.transform.children)
            {
                MarkDestroyed(child.gameObject);
            }
        }
    }
}
