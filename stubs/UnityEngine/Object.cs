// Stand-in for the Unity engine (not Unity's code): objects, game objects and components, kept in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name { get; set; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name;

        /// <summary>
        /// In this stub the object is destroyed at once, and its OnDisable runs immediately,
        /// whereas Unity delays the actual destruction until after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) go.DestroyTree();
            else if (obj is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
            else if (!ReferenceEquals(obj, null)) obj.destroyed = true;
        }

        /// <summary>
        /// worldPositionStays is ignored in this stub: the copy always keeps the original's local
        /// position under the new parent, whereas Unity keeps the world position when the flag is
        /// true.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            GameObject copy = ((original as GameObject) ?? (original as Component).gameObject).Clone(parent);
            return original is GameObject ? copy as T : copy.GetComponent(original.GetType()) as T;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfField = true;
        internal bool isPrefab;
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObjectField = this };
            components.Add(transform);
            Engine.Register(this);
        }

        public bool activeSelf => activeSelfField;
        public bool activeInHierarchy => !destroyed && !isPrefab && activeSelfField && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeSelfField == value || destroyed) return;
            bool before = activeInHierarchy;
            activeSelfField = value;
            bool after = activeInHierarchy;
            if (before != after) Engine.ActiveChanged(this, after);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObjectField = this;
            components.Add(c);
            if (activeInHierarchy) Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
            transform.SelfAndDescendants().Where(t => includeInactive || t.gameObject.activeInHierarchy)
                .SelectMany(t => t.gameObject.components).OfType<T>().ToArray();

        /// <summary>
        /// Only an exact name match is found in this stub; Unity also accepts a hierarchy path with
        /// slashes.
        /// </summary>
        public static GameObject Find(string name) =>
            Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        /// <summary>
        /// A tag that was never defined gives an empty array in this stub, whereas Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.Objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();

        internal void DestroyTree()
        {
            if (destroyed) return;
            if (activeInHierarchy) Engine.ActiveChanged(this, false);
            foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyTree();
            transform.parent?.children.Remove(transform);
            foreach (var c in components) c.destroyed = true;
            destroyed = true;
            Engine.Unregister(this);
        }

        internal GameObject Clone(Transform parent)
        {
            var map = new Dictionary<Object, Object>();
            var copy = CloneTree(parent, map);
            foreach (var pair in map)
                if (!(pair.Key is GameObject) && !(pair.Key is Transform))
                    foreach (var f in pair.Key.GetType().Assembly != typeof(Object).Assembly ? Engine.Fields(pair.Key.GetType()) : Engine.StateFields(pair.Key.GetType()))
                    {
                        object v = f.GetValue(pair.Key);
                        f.SetValue(pair.Value, v is Object o && map.TryGetValue(o, out var mapped) ? mapped : v);
                    }
            copy.SetActive(activeSelfField);
            return copy;
        }

        GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name) { tag = tag, activeSelfField = false };
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            copy.transform.SetParent(parent, false);
            foreach (var c in components.Where(c => !(c is Transform)))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType());
                cc.gameObjectField = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.CloneTree(copy.transform, map).activeSelfField = child.gameObject.activeSelfField;
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject gameObjectField;
        public GameObject gameObject => gameObjectField;
        public Transform transform => gameObjectField.transform;
        public new string name { get => gameObjectField.name; set => gameObjectField.name = value; }
        public string tag { get => gameObjectField.tag; set => gameObjectField.tag = value; }
        public T GetComponent<T>() => gameObjectField.GetComponent<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObjectField.GetComponentsInChildren<T>(includeInactive);
        public override string ToString() => gameObjectField?.name;
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 position
        {
            // World position here is the plain sum of local positions. The parent's scale is
            // ignored, whereas Unity applies the parents' scale and rotation.
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        public void SetParent(Transform p, bool worldPositionStays = true)
        {
            bool before = gameObject.activeInHierarchy;
            Vector3 world = position;
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
            if (worldPositionStays) position = world;
            bool after = gameObject.activeInHierarchy;
            if (before != after) Engine.ActiveChanged(gameObject, after);
        }

        internal IEnumerable<Transform> SelfAndDescendants() =>
            new[] { this }.Concat(children.ToArray().SelectMany(c => c.SelfAndDescendants()));

        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
    }

    public class Behaviour : Component
    {
        bool enabledField = true;
        public bool enabled
        {
            get => enabledField;
            set
            {
                if (enabledField == value) return;
                enabledField = value;
                if (this is MonoBehaviour mb && gameObject.activeInHierarchy) Engine.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(routine, this);
            coroutines.Add(co);
            co.Step();
            return co;
        }

        public void StopCoroutine(Coroutine co) { if (co != null) co.Stop(); }
        public void StopAllCoroutines() { foreach (var co in coroutines.ToList()) co.Stop(); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)]
    public class SpaceAttribute : Attribute { public SpaceAttribute(float height) { } }
}
