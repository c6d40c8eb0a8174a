// Stand-in for the Unity engine (not Unity's code): time, input, application, player prefs, resources, JSON,
// logging, scenes and the plain device stand-ins (camera, cursor, physics, screen).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
    }

    public enum KeyCode { None, Backspace, Return, Escape, Space, UpArrow, DownArrow, LeftArrow, RightArrow, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.keysDown.Contains(key);
        /// <summary>By name, as Unity names keys: "backspace", "return", "f".</summary>
        public static bool GetKeyDown(string name) => Enum.TryParse(name, true, out KeyCode k) && GetKeyDown(k);
        /// <summary>
        /// Reports true only in the frame that PressKey runs, just like GetKeyDown. In Unity it
        /// stays true for as long as the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) => Engine.keysDown.Contains(key);
        /// <summary>
        /// Always false in this stub, and the pointer never moves from zero, unlike Unity, which
        /// reports the real mouse.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => false;
        public static Vector3 mousePosition => Vector3.zero;
        public static Vector2 mouseScrollDelta => Vector2.zero;
    }

    public enum EventType { ScrollWheel }

    // The host sends no interface events and calls no OnGUI, so current stays null.
    public class Event
    {
        public static Event current;
        public EventType type;
        public Vector2 delta;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed height in this stub, unlike Unity's real screen size.
        /// </summary>
        public static int height => 1080;
    }

    public enum SystemLanguage { English, French }

    public static class Application
    {
        /// <summary>The folder for saves and player prefs: UNITY_PERSISTENT_DATA_PATH, or one under the user's data folder.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "HooverBureau");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        /// <summary>
        /// Always English in this stub, unlike Unity, which reads the device's language.
        /// </summary>
        public static SystemLanguage systemLanguage => SystemLanguage.English;
        public static void OpenURL(string url) => Console.WriteLine("open url: " + url);
    }

    public static class PlayerPrefs
    {
        static string loadedFrom;
        static Dictionary<string, JsonElement> values = new Dictionary<string, JsonElement>();

        static Dictionary<string, JsonElement> Values
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
                if (loadedFrom != file)
                {
                    loadedFrom = file;
                    values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)) : new Dictionary<string, JsonElement>();
                }
                return values;
            }
        }

        static void Set(string key, object value)
        {
            Values[key] = JsonSerializer.SerializeToElement(value);
            // Writes the whole file on every Set, whereas Unity writes on Save or on quit.
            File.WriteAllText(loadedFrom, JsonSerializer.Serialize(values));
        }

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetInt32() : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : defaultValue;
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value);
    }

    public class TextAsset : Object
    {
        public string text { get; }
        public TextAsset(string text) { this.text = text; }
    }

    public static class Resources
    {
        /// <summary>Resources/&lt;path&gt;.txt beside the built game, as a TextAsset; null when missing.</summary>
        public static Object Load(string path)
        {
            // Only loads text from .txt files in a Resources folder beside the executable, unlike
            // Unity, which loads built assets of any type.
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            return File.Exists(file) ? new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) } : null;
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }

    public static class Debug
    {
        /// <summary>Log lines go to standard error, so the start's own output stays readable.</summary>
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine("error: " + message);
    }

    public class Texture2D : Object { }
    public enum CursorMode { Auto, ForceSoftware }
    public static class Cursor
    {
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode mode) { }
    }

    public struct Ray { }
    public struct RaycastHit
    {
        public Collider collider => null;
        public Vector3 point => Vector3.zero;
    }
    public class Collider : Component { }

    /// <summary>Nothing is there to hit: the stand-in has no physics.</summary>
    public static class Physics
    {
        /// <summary>
        /// Never hits anything and leaves hit empty, unlike Unity's physics.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hit) { hit = new RaycastHit(); return false; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 7f;
        /// <summary>The first active camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (var go in GameObject.FindGameObjectsWithTag("MainCamera"))
                    if (go.GetComponent<Camera>() is Camera c) return c;
                return null;
            }
        }
        public Ray ScreenPointToRay(Vector3 position) => new Ray();
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    /// <summary>Plays nothing: records what it was told to play in Engine.SoundsPlayed.</summary>
    public class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        public void Play() => Engine.SoundsPlayed.Add(name);
        public void Stop() { }
        public void Pause() { }
        public void UnPause() { }
        public bool mute { get; set; }
        public void PlayOneShot(AudioClip c) => Engine.SoundsPlayed.Add(c?.name);
        /// <summary>
        /// volumeScale is ignored in this stub.
        /// </summary>
        public void PlayOneShot(AudioClip c, float volumeScale) => PlayOneShot(c);
        public static void PlayClipAtPoint(AudioClip c, Vector3 position) => Engine.SoundsPlayed.Add(c?.name);
    }

    public class Light : Behaviour { }
    public class Animation : Behaviour { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Drops the current scene's objects at the end of the frame and has the start build the named scene.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Engine.RequestScene(sceneName, op);
            return op;
        }
    }
}
