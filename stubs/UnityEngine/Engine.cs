// Stand-in for the Unity engine's loop: the live objects, copying, destroying, the frame with its
// messages, coroutines and scene loads. Not Unity's code. Beside the members the game's scripts
// call, the host uses only what is public here: RegisterScene, RegisterPrefab, MakePrefab, Frame,
// SendMessage and Live.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly Dictionary<int, KeyValuePair<string, Action>> scenes = new Dictionary<int, KeyValuePair<string, Action>>();
        internal static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> routines = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();
        static readonly HashSet<Component> awake = new HashSet<Component>(), started = new HashSet<Component>();
        static List<GameObject> building;
        static int pendingScene = -1;
        internal static string sceneName = "";
        internal static List<AsyncOperation> loads = new List<AsyncOperation>();

        // What builds a build index, and the scene's name.
        public static void RegisterScene(int index, string name, Action build) { scenes[index] = new KeyValuePair<string, Action>(name, build); }
        // A prefab that Resources.Load finds by this name.
        public static void RegisterPrefab(string name, Object prefab) { resources[name] = prefab; }
        // Keeps an object the host built out of the scene: it is never updated or found, only copied.
        public static GameObject MakePrefab(GameObject go)
        {
            foreach (GameObject g in Tree(go)) { g.prefab = true; objects.Remove(g); }
            return go;
        }
        // The live objects of the scene, in creation order.
        public static List<GameObject> Live() { return objects.FindAll(g => g.activeInHierarchy); }

        internal static void Register(GameObject go)
        {
            objects.Add(go);
            if (building != null) building.Add(go);
        }

        static List<GameObject> Tree(GameObject go)
        {
            List<GameObject> all = new List<GameObject> { go };
            foreach (Transform c in go.transform.children) all.AddRange(Tree(c.gameObject));
            return all;
        }

        internal static GameObject Find(string path)
        {
            string[] parts = path.TrimStart('/').Split('/');
            return Live().Find(g =>
            {
                Transform t = g.transform;
                for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
                    if (t == null || t.name != parts[i]) return false;
                return !path.StartsWith("/") || t == null;
            });
        }

        // ---- messages ----
        static MethodInfo Method(Type type, string name)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name) return m;
            return null;
        }

        internal static bool Call(Component c, string name, object arg = null)
        {
            MethodInfo m = Method(c.GetType(), name);
            if (m == null) return false;
            try
            {
                ParameterInfo[] ps = m.GetParameters();
                object result = m.Invoke(c, ps.Length == 0 ? null : new object[] { arg });
                if (result is IEnumerator) StartCoroutine((MonoBehaviour)c, (IEnumerator)result);
            }
            catch (TargetInvocationException e) { Report(c, name, e.InnerException); }
            return true;
        }

        static void Report(Component c, string name, Exception e)
        {
            Console.WriteLine("Exception in " + c.GetType().Name + "." + name + " on " + c.owner.name + ": " + e.GetType().Name + ": " + e.Message);
            Console.WriteLine("  " + (e.StackTrace ?? "").Split('\n')[0].Trim());
        }

        // SendMessage: the method on every script of the object, private ones too; false when none has it.
        public static bool SendMessage(GameObject go, string method, object arg = null)
        {
            // When no script has the method this returns false and prints nothing, whereas Unity's
            // GameObject.SendMessage by default logs an error for a message with no receiver.
            bool any = false;
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour && !c.destroyed) any |= Call(c, method, arg);
            return any;
        }

        internal static void Awaken(Component c)
        {
            if (building != null || !(c is MonoBehaviour)) return;
            if (awake.Add(c)) Call(c, "Awake");
            if (((Behaviour)c).enabled && !c.destroyed) Call(c, "OnEnable");
        }

        // Awake and OnEnable for an object that became active, and its active children.
        internal static void Activate(GameObject go)
        {
            foreach (Component c in go.components.ToArray()) Awaken(c);
            foreach (Transform t in go.transform.children.ToArray())
                if (t.gameObject.activeSelf) Activate(t.gameObject);
        }

        // ---- copies ----
        internal static Object Copy(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject root = original is Component ? ((Component)original).gameObject : (GameObject)original;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(root, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields((Component)pair.Key, (Component)pair.Value, map);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            if (copy.activeInHierarchy) Activate(copy);
            return map[original];
        }

        static GameObject CopyTree(GameObject g, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject c = new GameObject(parent == null ? g.name + "(Clone)" : g.name, g.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            c.tag = g.tag;
            c.SetActive(g.activeSelf);
            map[g] = c;
            map[g.transform] = c.transform;
            if (parent != null) c.transform.SetParent(parent);
            c.transform.localPosition = g.transform.localPosition;
            c.transform.rotation = g.transform.rotation;
            c.transform.localScale = g.transform.localScale;
            RectTransform rt = g.transform as RectTransform;
            if (rt != null) { ((RectTransform)c.transform).sizeDelta = rt.sizeDelta; ((RectTransform)c.transform).pivot = rt.pivot; }
            foreach (Component comp in g.components)
            {
                if (comp is Transform || comp.destroyed) continue;
                Component n = (Component)Activator.CreateInstance(comp.GetType());
                n.gameObject = c;
                c.components.Add(n);
                map[comp] = n;
            }
            foreach (Transform t in g.transform.children) CopyTree(t.gameObject, c.transform, map);
            return c;
        }

        // Scripts keep their public and [SerializeField] fields; the stand-in's own components keep all.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            // Every public field is copied whatever its type, and Remap makes new instances only
            // for arrays. A List, a Dictionary or a plain serializable class in such a field
            // therefore ends up shared by original and copy. Unity instead gives the copy its own
            // list or object and leaves types it cannot serialize at their initial values.
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool own = t.Assembly == typeof(Engine).Assembly;
                    if (f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (own || f.IsPublic || f.IsDefined(typeof(SerializeField), false))
                        f.SetValue(to, Remap(f.GetValue(from), map));
                }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            Object o = value as Object;
            if (o != null) return map.ContainsKey(o) ? map[o] : o;
            Array a = value as Array;
            if (a != null)
            {
                Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(Remap(a.GetValue(i), map), i);
                return n;
            }
            return value;
        }

        // ---- destroying ----
        internal static void Destroy(Object obj, float t)
        {
            if (!ReferenceEquals(obj, null)) destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        /// <summary>
        /// Only OnDestroy is sent. Unity also sends OnDisable to an enabled script on an active
        /// object before destroying it, which never happens here, neither on Destroy nor on a scene
        /// change.
        /// </summary>
        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            GameObject go = obj as GameObject;
            if (go == null)
            {
                Component c = (Component)obj;
                if (awake.Contains(c)) Call(c, "OnDestroy");
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            foreach (GameObject g in Tree(go))
            {
                foreach (Component c in g.components.ToArray())
                    if (awake.Contains(c)) Call(c, "OnDestroy");
                foreach (Component c in g.components) { c.destroyed = true; awake.Remove(c); started.Remove(c); }
                g.destroyed = true;
                objects.Remove(g);
            }
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (Step(owner, routine)) routines.Add(new KeyValuePair<MonoBehaviour, IEnumerator>(owner, routine));
            return new Coroutine();
        }

        static bool Step(MonoBehaviour owner, IEnumerator routine)
        {
            try
            {
                if (!routine.MoveNext()) return false;
                WaitForSeconds w = routine.Current as WaitForSeconds;
                if (w != null) w.until = Time.time + w.seconds;
                return true;
            }
            catch (Exception e) { Report(owner, "coroutine", e); return false; }
        }

        static bool Waiting(object current)
        {
            WaitForSeconds w = current as WaitForSeconds;
            if (w != null) return Time.time < w.until - 1e-4f;
            AsyncOperation op = current as AsyncOperation;
            return op != null && !op.isDone;
        }

        // ---- the frame ----
        static bool Runs(Component c) { return c is MonoBehaviour && !c.destroyed && ((Behaviour)c).enabled && c.gameObject.activeInHierarchy && !c.gameObject.prefab; }

        // A load asked for between frames is built first.
        public static void Frame(float deltaTime)
        {
            if (pendingScene >= 0) BuildScene();
            Time.deltaTime = deltaTime;
            // Time advances only by the deltaTime the host passes, never by the wall clock as in
            // Unity, so the same commands always give the same times.
            Time.time += deltaTime;
            List<Component> live = new List<Component>();
            foreach (GameObject g in Live()) live.AddRange(g.components);
            foreach (Component c in live)
                if (Runs(c) && awake.Contains(c) && started.Add(c)) Call(c, "Start");
            foreach (Component c in live)
                if (Runs(c) && started.Contains(c)) Call(c, "Update");
            foreach (KeyValuePair<MonoBehaviour, IEnumerator> r in routines.ToArray())
            {
                if (r.Key.destroyed || !r.Key.gameObject.activeInHierarchy) { routines.Remove(r); continue; }
                if (!Waiting(r.Value.Current) && !Step(r.Key, r.Value)) routines.Remove(r);
            }
            foreach (Component c in live)
                if (Runs(c) && started.Contains(c)) Call(c, "LateUpdate");
            foreach (KeyValuePair<Object, float> d in destroys.ToArray())
                if (d.Value <= Time.time + 1e-4f) { destroys.Remove(d); DestroyNow(d.Key); }
            if (pendingScene >= 0) BuildScene();
        }

        internal static void LoadScene(int index) { pendingScene = index; }

        // Every object of the scene goes, then the scene of that index is built and woken.
        static void BuildScene()
        {
            int index = pendingScene;
            pendingScene = -1;
            foreach (GameObject g in objects.ToArray())
                if (g.transform.parent == null) DestroyNow(g);
            destroys.Clear();
            routines.Clear();
            sceneName = scenes[index].Key;
            building = new List<GameObject>();
            scenes[index].Value();
            List<GameObject> built = building;
            building = null;
            foreach (GameObject g in built)
                if (!g.prefab && !g.destroyed && g.activeInHierarchy)
                    foreach (Component c in g.components.ToArray()) Awaken(c);
            foreach (AsyncOperation op in loads) op.isDone = true;
            loads.Clear();
        }
    }
}
