// Stand-in for the engine's player loop: the loaded scenes and their objects, the lifecycle hooks
// (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy) called by name as the engine does,
// coroutines, Invoke, deferred destruction and scene loading at the end of a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public class SceneData
        {
            public string name;
            public readonly List<GameObject> roots = new List<GameObject>();
            public bool isLoaded = true;
        }

        internal class Invocation
        {
            public readonly string method;
            public float due;
            public readonly float repeat;
            public Invocation(string method, float due, float repeat) { this.method = method; this.due = due; this.repeat = repeat; }
        }

        /// <summary>Game time that one frame advances, in seconds.</summary>
        public static float frameStep = 1f / 60f;
        /// <summary>Builders by scene name: each creates its scene's objects in the scene being loaded.</summary>
        public static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        /// <summary>Runs once a frame after the scripts' hooks (the tweening stand-in advances here).</summary>
        public static event Action frameEnded;

        internal static readonly List<SceneData> scenes = new List<SceneData>();
        internal static SceneData activeScene, keptScene;
        static readonly List<(Object obj, float at)> toDestroy = new List<(Object, float)>();
        static readonly List<Action> endOfFrame = new List<Action>();
        static int building;

        public static SceneData ActiveScene
        {
            get
            {
                if (activeScene == null) { activeScene = new SceneData { name = "" }; scenes.Add(activeScene); }
                return activeScene;
            }
        }

        /// <summary>Destroys every object and scene, and sets the clock back (a new start of the program).</summary>
        public static void Reset()
        {
            foreach (GameObject go in AllObjects()) DestroyNow(go);
            scenes.Clear();
            activeScene = keptScene = null;
            toDestroy.Clear();
            endOfFrame.Clear();
            Time.Reset();
            Input.EndFrame();
            PlayerPrefs.Forget();
            Application.isQuitting = false;
        }

        public static IEnumerable<GameObject> AllObjects()
        {
            var all = new List<GameObject>();
            foreach (SceneData s in scenes.ToArray())
                foreach (GameObject root in s.roots.ToArray()) AddTree(root, all);
            return all;
        }

        static void AddTree(GameObject go, List<GameObject> all)
        {
            all.Add(go);
            foreach (Transform child in go.transform.children) AddTree(child.gameObject, all);
        }

        /// <summary>Puts an object under a parent, or at the root of the active scene.</summary>
        internal static void Place(GameObject go, Transform parent)
        {
            go.sceneData?.roots.Remove(go);
            go.sceneData = null;
            go.transform.AttachTo(parent);
            if (parent == null)
            {
                go.sceneData = ActiveScene;
                go.sceneData.roots.Add(go);
            }
        }

        internal static void KeepAcrossScenes(Object target)
        {
            GameObject go = (target as GameObject ?? (target as Component)?.gameObject)?.transform.root.gameObject;
            if (go == null || go.sceneData == null) return;
            if (keptScene == null) { keptScene = new SceneData { name = "DontDestroyOnLoad" }; scenes.Add(keptScene); }
            go.sceneData.roots.Remove(go);
            go.sceneData = keptScene;
            keptScene.roots.Add(go);
        }

        // ---- lifecycle ----

        static readonly Dictionary<(Type, string), MethodInfo> hooks = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo Hook(Type type, string name)
        {
            if (hooks.TryGetValue((type, name), out MethodInfo m)) return m;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            return hooks[(type, name)] = m;
        }

        /// <summary>
        /// Calls a parameterless method by name, as the engine calls its messages; a routine it returns
        /// runs as a coroutine. An exception is logged and the other scripts go on, as in the engine.
        /// </summary>
        internal static object CallHook(MonoBehaviour b, string name)
        {
            MethodInfo m = Hook(b.GetType(), name);
            if (m == null) return null;
            object result;
            try { result = m.Invoke(b, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
            // Any hook that returns a routine starts it here, Awake and Update included, while
            // Unity runs only some messages, Start among them, as coroutines.
            if (result is IEnumerator routine && name != "StartCoroutine") return StartCoroutine(b, routine);
            return result;
        }

        internal static void SendMessage(GameObject go, string name)
        {
            foreach (Component c in go.components.ToArray()) if (c is MonoBehaviour m) CallHook(m, name);
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject root)
        {
            var all = new List<GameObject>();
            AddTree(root, all);
            foreach (GameObject go in all)
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour m) yield return m;
        }

        /// <summary>Awake then OnEnable, for one behaviour whose object is active in the loaded scenes.</summary>
        internal static void AwakenOne(MonoBehaviour m)
        {
            if (building > 0 || m.destroyed || !m.gameObject.activeInHierarchy) return;
            if (!m.awoken) { m.awoken = true; CallHook(m, "Awake"); }
            if (m.enabledState && !m.onEnableCalled && !m.destroyed && m.gameObject.activeInHierarchy)
            {
                m.onEnableCalled = true;
                CallHook(m, "OnEnable");
            }
        }

        internal static void Awaken(GameObject root)
        {
            foreach (MonoBehaviour m in Behaviours(root)) AwakenOne(m);
        }

        static void Disable(MonoBehaviour m)
        {
            if (!m.onEnableCalled) return;
            m.onEnableCalled = false;
            CallHook(m, "OnDisable");
        }

        internal static void ActivationChanged(GameObject go, bool wasActive)
        {
            bool now = go.activeInHierarchy;
            if (now == wasActive || building > 0) return;
            foreach (MonoBehaviour m in Behaviours(go))
            {
                if (now) AwakenOne(m);
                else if (!m.gameObject.activeInHierarchy)
                {
                    Disable(m);
                    foreach (Coroutine c in m.coroutines.ToArray()) c.Stop();
                }
            }
        }

        internal static void EnabledChanged(MonoBehaviour m)
        {
            if (m.enabledState) AwakenOne(m);
            else Disable(m);
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (obj is null) return;
            toDestroy.Add((obj, Time.time + delay));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (MonoBehaviour m in Behaviours(go)) { Disable(m); m.StopAllCoroutines(); }
                foreach (MonoBehaviour m in Behaviours(go)) if (m.awoken) CallHook(m, "OnDestroy");
                go.sceneData?.roots.Remove(go);
                go.sceneData = null;
                go.transform.AttachTo(null);
                var all = new List<GameObject>();
                AddTree(go, all);
                foreach (GameObject g in all)
                {
                    g.destroyed = true;
                    foreach (Component c in g.components) c.destroyed = true;
                }
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour m)
                {
                    Disable(m);
                    m.StopAllCoroutines();
                    if (m.awoken) CallHook(m, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
            else obj.destroyed = true;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            var c = new Coroutine(owner, routine);
            owner.coroutines.Add(c);
            c.Step();
            return c;
        }

        // ---- frames ----

        /// <summary>Runs one frame: Start where due, Update, coroutines, Invoke, LateUpdate, then destruction and scene loads.</summary>
        public static void Frame()
        {
            // Unlike Unity's loop, no FixedUpdate or physics step runs: the scripts get only
            // Start, Update, coroutines, Invoke and LateUpdate.
            Time.Advance(frameStep);
            var live = new List<MonoBehaviour>();
            foreach (GameObject go in AllObjects())
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour m) live.Add(m);
            foreach (MonoBehaviour m in live)
                if (!m.started && m.isActiveAndEnabled && !m.destroyed) { m.started = true; CallHook(m, "Start"); }
            foreach (MonoBehaviour m in live) if (m.started && m.isActiveAndEnabled && !m.destroyed) CallHook(m, "Update");
            foreach (MonoBehaviour m in live)
                foreach (Coroutine c in m.coroutines.ToArray()) if (!m.destroyed && c.Due()) c.Step();
            foreach (MonoBehaviour m in live)
                foreach (Invocation i in m.invocations.ToArray())
                {
                    if (m.destroyed || Time.time < i.due) continue;
                    if (i.repeat > 0) i.due += i.repeat; else m.invocations.Remove(i);
                    CallHook(m, i.method);
                }
            foreach (MonoBehaviour m in live) if (m.started && m.isActiveAndEnabled && !m.destroyed) CallHook(m, "LateUpdate");
            frameEnded?.Invoke();
            Input.EndFrame();
            foreach (var d in toDestroy.ToArray())
                if (d.at <= Time.time) { toDestroy.Remove(d); DestroyNow(d.obj); }
            foreach (Action a in endOfFrame.ToArray())
            {
                endOfFrame.Remove(a);
                try { a(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        /// <summary>Runs frames for that much game time.</summary>
        public static void Run(float seconds)
        {
            float end = Time.unscaledTime + seconds;
            do Frame(); while (Time.unscaledTime < end - 1e-4f);
        }

        internal static void AtEndOfFrame(Action a) => endOfFrame.Add(a);

        /// <summary>Builds a scene by its registered builder; Single unloads every scene but the kept objects first.</summary>
        internal static SceneData LoadScene(string name, bool additive)
        {
            if (!sceneBuilders.TryGetValue(name, out Action builder))
                throw new ArgumentException("Scene '" + name + "' has no builder registered.");
            if (!additive)
                foreach (SceneData s in scenes.ToArray()) if (s != keptScene) UnloadScene(s);
            var scene = new SceneData { name = name };
            scenes.Add(scene);
            SceneData previous = activeScene;
            activeScene = scene;
            building++;
            try { builder(); }
            finally { building--; }
            if (additive && previous != null && previous.isLoaded) activeScene = previous;
            foreach (GameObject root in scene.roots.ToArray()) Awaken(root);
            return scene;
        }

        internal static void UnloadScene(SceneData s)
        {
            foreach (GameObject root in s.roots.ToArray()) DestroyNow(root);
            s.isLoaded = false;
            scenes.Remove(s);
            if (activeScene == s) activeScene = scenes.Find(x => x != keptScene);
        }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSecondsRealtime(float seconds) { this.seconds = seconds; }
    }

    public class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public void Reset() { }
    }

    public class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => !predicate();
    }

    public class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting => predicate();
    }

    /// <summary>A running routine: nested routines run inside it, and it waits on what each step yields.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        readonly IEnumerator first;
        Func<bool> waiting;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; first = routine; stack.Push(routine); }
        internal bool Runs(IEnumerator routine) => first == routine;
        internal bool Due() => !done && (waiting == null || waiting());
        internal void Stop() { done = true; owner.coroutines.Remove(this); }

        internal void Step()
        {
            waiting = null;
            while (!done && stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); break; }
                if (!more) { stack.Pop(); continue; }
                object current = top.Current;
                if (current is IEnumerator nested) { stack.Push(nested); continue; }
                waiting = WaitFor(current);
                if (done) return;
                return;
            }
            Stop();
        }

        static Func<bool> WaitFor(object current)
        {
            int frame = Time.frameCount;
            switch (current)
            {
                case WaitForSeconds w: { float at = Time.time + w.seconds; return () => Time.time >= at - 1e-5f; }
                case WaitForSecondsRealtime w: { float at = Time.unscaledTime + w.seconds; return () => Time.unscaledTime >= at - 1e-5f; }
                case Coroutine c: return () => c.done;
                case AsyncOperation op: return () => op.isDone;
                // WaitForEndOfFrame falls here, so it resumes after the next frame's Update,
                // whereas Unity resumes it at the end of the same frame.
                default: return () => Time.frameCount > frame;
            }
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Unity reports progress in steps up to 0.9 before completion; this stub gives only 0 or
        /// 1.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
        /// <summary>
        /// Stored but ignored: unlike Unity, setting it false does not hold a scene load back.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
        public event Action<AsyncOperation> completed;
        internal void Finish() { isDone = true; completed?.Invoke(this); }
    }
}
