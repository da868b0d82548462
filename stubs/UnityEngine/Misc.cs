// Stand-in for Unity's services that the game's scripts call (time, log, application, scenes,
// resources, camera, animator, collider, coroutines): written from their callers. Not Unity's code.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        // The folder named by PERSISTENT_DATA_PATH, else ./saves; made when missing.
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Directory.GetCurrentDirectory(), "saves");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
        public static AsyncOperation LoadLevelAsync(int index)
        {
            SceneManagement.SceneManager.LoadScene(index);
            AsyncOperation op = new AsyncOperation();
            Engine.loads.Add(op);
            return op;
        }
    }

    public class AsyncOperation
    {
        public bool isDone { get; internal set; }
    }

    public class Coroutine { }

    public class WaitForSeconds
    {
        internal float seconds, until;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public static class Resources
    {
        public static Object Load(string path) { Object o; return Engine.resources.TryGetValue(path, out o) ? o : null; }
        public static Object Load(string path, Type type)
        {
            Object o = Load(path);
            GameObject go = o as GameObject;
            if (go != null && !type.IsInstanceOfType(go)) o = go.components.Find(c => type.IsInstanceOfType(c));
            return o;
        }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get { GameObject go = GameObject.FindGameObjectWithTag("MainCamera"); return go == null ? null : go.GetComponent<Camera>(); }
        }
        // There is no screen: the point comes back unchanged.
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
    }

    public class Collider : Component { }

    public class AnimationClip
    {
        public float length = 1f;
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip;
    }

    // Keeps its parameters and plays nothing; the host fires animation events.
    public class Animator : Behaviour
    {
        [NonSerialized] System.Collections.Generic.Dictionary<string, bool> bools = new System.Collections.Generic.Dictionary<string, bool>();
        public float speed = 1f;
        public bool GetBool(string name) { bool b; return bools.TryGetValue(name, out b) && b; }
        public void SetBool(string name, bool value) { bools[name] = value; }
        public void SetTrigger(string name) { }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layer)
        {
            return new[] { new AnimatorClipInfo { clip = new AnimationClip() } };
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        // Takes effect at the end of the frame.
        public static void LoadScene(int sceneBuildIndex) { Engine.LoadScene(sceneBuildIndex); }
        public static Scene GetActiveScene() { return new Scene { name = Engine.sceneName }; }
    }
}
