// Stand-in for the Unity engine (not Unity's code): the engine's own part, which the start program and the
// tests call: the player loop on a simulated clock, clicks, pointer and keys, and scene loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.05f;
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static readonly HashSet<GameObject> hovered = new HashSet<GameObject>();
        static readonly Dictionary<(string, Type), Object> sceneBlanks = new Dictionary<(string, Type), Object>();
        static string pendingScene;
        internal static AsyncOperation pendingOperation;
        static readonly BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Simulated seconds since the start.</summary>
        public static float time { get; private set; }
        /// <summary>Builds the named scene; set by the start program.</summary>
        public static Action<string> SceneBuilder;
        /// <summary>The names of the clips the sound sources were told to play, in order.</summary>
        public static readonly List<string> SoundsPlayed = new List<string>();
        public static string ActiveScene { get; private set; } = "";

        /// <summary>The objects active in the scene, in the order they were made.</summary>
        public static IEnumerable<GameObject> ActiveObjects => Objects.Where(o => o.activeInHierarchy).ToList();

        /// <summary>Every object of the scene, active or not.</summary>
        public static IEnumerable<GameObject> AllObjects => Objects.Where(o => !o.isPrefab).ToList();

        internal static void Register(GameObject go) => Objects.Add(go);
        internal static void Unregister(GameObject go) { Objects.Remove(go); hovered.Remove(go); }

        /// <summary>Drops every object and builds the named scene through SceneBuilder.</summary>
        public static void LoadScene(string name)
        {
            foreach (var go in Objects.Where(o => o.transform.parent == null).ToList()) go.DestroyTree();
            Objects.Clear();
            sceneBlanks.Clear();
            ActiveScene = name;
            SceneBuilder?.Invoke(name);
        }

        internal static void RequestScene(string name, AsyncOperation op) { pendingScene = name; pendingOperation = op; }

        /// <summary>Runs one frame: Start for new behaviours, Update, OnMouseOver, coroutines, then a pending scene load.</summary>
        public static void Frame()
        {
            time += FrameTime;
            var behaviours = ActiveBehaviours().ToList();
            foreach (var b in behaviours.Where(b => !b.started)) { if (!Live(b)) continue; b.started = true; Send(b, "Start"); }
            foreach (var b in behaviours) if (Live(b)) Send(b, "Update");
            foreach (var go in hovered.ToList()) foreach (var b in Live(go)) Send(b, "OnMouseOver");
            foreach (var b in behaviours) foreach (var co in b.coroutines.ToList()) if (Live(b)) co.Step();
            keysDown.Clear();
            if (pendingScene != null)
            {
                string name = pendingScene; var op = pendingOperation;
                pendingScene = null; pendingOperation = null;
                LoadScene(name);
                op.isDone = true; op.progress = 1f;
            }
        }

        /// <summary>Runs frames for the given simulated seconds.</summary>
        public static void Wait(float seconds)
        {
            for (float t = 0; t < seconds - 0.0001f; t += FrameTime) Frame();
        }

        /// <summary>A click: the Button's listeners when it is interactable, else the behaviours' OnMouseDown and OnMouseUp; none on an object without area.</summary>
        public static bool Click(GameObject go)
        {
            if (go == null || !go.activeInHierarchy || !HasArea(go)) return false;
            var button = go.GetComponent<Button>();
            if (button != null)
            {
                if (button.enabled && button.interactable) button.onClick.Invoke();
                return true;
            }
            foreach (var b in Live(go)) Send(b, "OnMouseDown");
            foreach (var b in Live(go)) Send(b, "OnMouseUp");
            return true;
        }

        /// <summary>Whether the object has an area: neither it nor a parent is scaled to zero.</summary>
        public static bool HasArea(GameObject go)
        {
            for (Transform t = go.transform; t != null; t = t.parent)
                if (t.localScale.x == 0 || t.localScale.y == 0) return false;
            return true;
        }

        public static void PointerEnter(GameObject go)
        {
            if (go == null || !go.activeInHierarchy) return;
            hovered.Add(go);
            foreach (var h in Live(go).OfType<IPointerEnterHandler>().ToList()) h.OnPointerEnter(new PointerEventData());
        }

        public static void PointerExit(GameObject go)
        {
            if (go == null || !hovered.Remove(go)) return;
            foreach (var h in Live(go).OfType<IPointerExitHandler>().ToList()) h.OnPointerExit(new PointerEventData());
            foreach (var b in Live(go)) Send(b, "OnMouseExit");
        }

        /// <summary>Holds the key down for the next frame, which is run.</summary>
        public static void PressKey(KeyCode key)
        {
            keysDown.Add(key);
            Frame();
        }

        /// <summary>Reseeds UnityEngine.Random, for repeatable runs.</summary>
        public static void SeedRandom(int seed) => Random.generator = new System.Random(seed);

        /// <summary>A prefab: an object outside the scene that Instantiate copies.</summary>
        public static GameObject Prefab(string name)
        {
            var go = new GameObject(name) { isPrefab = true };
            return go;
        }

        /// <summary>
        /// Loads a scene object as a loaded scene has it: each unassigned serialized field of a UnityEngine.Object
        /// type gets a blank object named after the field (shared by fields of that name and type in the scene),
        /// and a field of one of the game's behaviour types gets the scene's instance of it.
        /// </summary>
        public static void Fill(GameObject root)
        {
            var filled = new HashSet<MonoBehaviour>();
            for (var pending = root.GetComponentsInChildren<MonoBehaviour>(true); pending.Length > 0;
                 pending = root.GetComponentsInChildren<MonoBehaviour>(true).Where(b => !filled.Contains(b)).ToArray())
                foreach (var c in pending)
                {
                    filled.Add(c);
                    foreach (var f in Fields(c.GetType()))
                    {
                        object v = f.GetValue(c);
                        if (v != null && !(v is Object o && o == null)) continue;
                        Type t = f.FieldType;
                        if (t == typeof(string)) f.SetValue(c, "");
                        else if (t.IsArray) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
                        else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(t));
                        else if (typeof(MonoBehaviour).IsAssignableFrom(t) && t.Assembly != typeof(Engine).Assembly)
                        {
                            var inst = Named(f.Name, t) ?? Objects.SelectMany(g => g.components).FirstOrDefault(t.IsInstanceOfType);
                            if (inst == null)
                            {
                                // The scene's object holding it, made under the scene's root.
                                var go = new GameObject(f.Name);
                                go.transform.SetParent(root.transform);
                                inst = go.AddComponent(t);
                            }
                            f.SetValue(c, inst);
                        }
                        else if (typeof(Object).IsAssignableFrom(t)) f.SetValue(c, Blank(f.Name, t));
                    }
                }
        }

        /// <summary>Loads a built scene: fills its objects' fields, then wakes it.</summary>
        public static void Load(GameObject root)
        {
            root.SetActive(false);
            Fill(root);
            root.SetActive(true);
        }

        /// <summary>The scene's object of this name for a field of this type: one the scene made, or a blank one.</summary>
        public static Object Blank(string name, Type t)
        {
            if (sceneBlanks.TryGetValue((name, t), out var existing) && existing != null) return existing;
            Object made = Named(name, t);
            if (made != null) return sceneBlanks[(name, t)] = made;
            if (t == typeof(GameObject)) made = new GameObject(name);
            else if (typeof(Component).IsAssignableFrom(t))
            {
                var go = new GameObject(name);
                made = t == typeof(Transform) ? go.transform : go.AddComponent(t == typeof(Component) || t.IsAbstract ? typeof(Transform) : t);
            }
            else made = (Object)Activator.CreateInstance(t);
            made.name = name;
            return sceneBlanks[(name, t)] = made;
        }

        /// <summary>Gives a scene object a further name under which fields find it.</summary>
        public static void Alias(string name, Object target) => sceneBlanks[(name, target.GetType())] = target;

        static Object Named(string name, Type t)
        {
            if (sceneBlanks.TryGetValue((name, typeof(GameObject)), out var aliased) && aliased is GameObject ag)
                return t == typeof(GameObject) ? ag : ag.GetComponent(t);
            foreach (var go in Objects)
                if (go.name == name && !go.isPrefab)
                {
                    if (t == typeof(GameObject)) return go;
                    if (go.GetComponent(t) is Component c) return c;
                }
            return null;
        }

        internal static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(All | BindingFlags.DeclaredOnly))
                    if (!f.IsStatic && !f.IsInitOnly && f.IsPublic && !f.IsDefined(typeof(NonSerializedAttribute)))
                        yield return f;
        }

        internal static IEnumerable<FieldInfo> StateFields(Type t)
        {
            for (; t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var f in t.GetFields(All | BindingFlags.DeclaredOnly)) yield return f;
        }

        static bool Live(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;
        static IEnumerable<MonoBehaviour> Live(GameObject go) => go.components.OfType<MonoBehaviour>().Where(Live).ToList();
        static IEnumerable<MonoBehaviour> ActiveBehaviours() =>
            Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(Live);

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        internal static void Send(MonoBehaviour b, string message)
        {
            var key = (b.GetType(), message);
            if (!messages.TryGetValue(key, out var m))
            {
                for (Type t = b.GetType(); m == null && t != null; t = t.BaseType)
                    m = t.GetMethod(message, All | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = m;
            }
            if (m == null) return;
            try
            {
                object r = m.Invoke(b, null);
                if (r is IEnumerator e) b.StartCoroutine(e);
            }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        }

        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour b) || b.awoken) return;
            b.awoken = true;
            Send(b, "Awake");
            if (b.enabled && !b.destroyed) Send(b, "OnEnable");
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (active)
                {
                    if (!b.awoken) Wake(b);
                    else if (b.enabled) Send(b, "OnEnable");
                }
                else if (b.awoken)
                {
                    foreach (var co in b.coroutines.ToList()) co.Stop();
                    if (b.enabled) Send(b, "OnDisable");
                }
            }
            foreach (Transform child in go.transform.children.ToList())
                if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, active);
        }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly IEnumerator routine;
        readonly MonoBehaviour owner;
        float resumeAt;
        Coroutine waitingFor;
        internal bool done;

        internal Coroutine(IEnumerator routine, MonoBehaviour owner) { this.routine = routine; this.owner = owner; }

        internal void Stop() { done = true; owner.coroutines.Remove(this); }

        internal void Step()
        {
            if (done || Engine.time < resumeAt || (waitingFor != null && !waitingFor.done)) return;
            waitingFor = null;
            bool more;
            try { more = routine.MoveNext(); }
            catch { Stop(); throw; }
            if (!more) { Stop(); return; }
            switch (routine.Current)
            {
                case WaitForSeconds w: resumeAt = Engine.time + w.seconds - 0.0001f; break;
                case Coroutine c: waitingFor = c; break;
            }
        }
    }
}
