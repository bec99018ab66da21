// Stand-in for the Unity engine: only what the scripts and the host use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { Escape }
    public class Object { public string name; }
    public class Component : Object { }
    public class Sprite : Object { }
    public class AudioClip : Object { }
    public class GameObject : Object
    {
        public bool activeInHierarchy = true;
        Component[] components;
        public GameObject(string name, params Component[] c) { this.name = name; components = c; foreach (var x in c) x.name = name; }
        public void SetActive(bool value) { if (value != activeInHierarchy) Debug.Log(name + (value ? " shown" : " hidden")); activeInHierarchy = value; }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }
    public class MonoBehaviour : Component
    {
        public static List<IEnumerator> running = new();
        public void StartCoroutine(IEnumerator e) { if (e.MoveNext()) running.Add(e); }
        public static void Step()
        {
            foreach (var e in running.ToArray())
                if (!(e.Current is WaitForSeconds w && (w.seconds -= Time.deltaTime) > 0) && !e.MoveNext()) running.Remove(e);
        }
    }
    public class WaitForSeconds(float seconds) { public float seconds = seconds; }
    public class AsyncOperation { public float progress; public bool isDone; }
    public class Animator : Component
    {
        public Dictionary<string, Action> events = new();
        /// <summary>
        /// Runs the callback stored for the state at once; Unity fires animation events as clips
        /// play.
        /// </summary>
        public void Play(string state) { Debug.Log(name + " plays " + state); if (events.TryGetValue(state, out var e)) e(); }
    }
    public class AudioSource : Component { public bool mute; public void PlayOneShot(AudioClip clip) { if (!mute) Debug.Log("sound " + clip.name); } }
    /// <summary>
    /// Logs only while isPlaying, unlike Unity, which also logs outside play mode.
    /// </summary>
    public static class Debug { public static void Log(object message) { if (Application.isPlaying) Console.WriteLine(message); } }
    public static class Time { public static float deltaTime; }
    public static class Mathf { public static float Clamp01(float v) => Math.Clamp(v, 0, 1); public static float Ceil(float v) => MathF.Ceiling(v); }
    public static class Input { public static KeyCode? released; public static bool GetKeyUp(KeyCode key) => released == key; }
    public static class Application
    {
        /// <summary>
        /// A writable field here; in Unity isPlaying is read-only.
        /// </summary>
        public static bool isPlaying = true;
        public static void OpenURL(string url) => Debug.Log("open " + url);
        public static void Quit() { Debug.Log("quit"); isPlaying = false; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loading;
        public static void LoadScene(string name) { Debug.Log("scene " + name); loading = name; }
        public static AsyncOperation LoadSceneAsync(string name) { AsyncOperation op = new(); MonoBehaviour.running.Add(Load(op, name)); return op; }
        /// <summary>
        /// Progress climbs a fixed 0.3 per step, unlike Unity, where it tracks real loading.
        /// </summary>
        static IEnumerator Load(AsyncOperation op, string name)
        {
            while ((op.progress += 0.3f) < 0.9f) yield return null;
            op.isDone = true;
            LoadScene(name);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component { public Sprite sprite { set => Debug.Log(name + " " + value.name); } }
    public class Text : Component { public string text; }
    public class Slider : Component { public float value; }
}
