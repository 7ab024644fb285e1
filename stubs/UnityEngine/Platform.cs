// Stand-in for the engine's platform services: time, input set by the host for one frame, screen,
// application paths, logging, PlayerPrefs and JsonUtility on real files, and Resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        internal static void Advance(float step)
        {
            frameCount++;
            unscaledDeltaTime = step;
            unscaledTime += step;
            deltaTime = step * timeScale;
            time += deltaTime;
        }
        internal static void Reset() { time = deltaTime = unscaledTime = unscaledDeltaTime = 0; timeScale = 1f; frameCount = 0; }
    }

    public enum KeyCode { None, Escape, Return, Space, Tab, Q, E, W, A, S, D, UpArrow, DownArrow, LeftArrow, RightArrow }

    /// <summary>What the player does in one frame; the host sets it, and it is cleared after that frame.</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        public static readonly HashSet<int> mouseDown = new HashSet<int>(), mouseUp = new HashSet<int>(), mouseHeld = new HashSet<int>();
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
        public static readonly HashSet<string> buttonsDown = new HashSet<string>();
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static bool GetMouseButtonDown(int button) => mouseDown.Contains(button);
        public static bool GetMouseButtonUp(int button) => mouseUp.Contains(button);
        public static bool GetMouseButton(int button) => mouseHeld.Contains(button);
        public static bool GetKey(KeyCode key) => keysHeld.Contains(key);
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static bool GetButtonDown(string name) => buttonsDown.Contains(name);
        /// <summary>
        /// An axis or button name that is not set gives 0 or false in this stub, unlike Unity,
        /// which throws an ArgumentException for a name not defined in the input settings.
        /// </summary>
        public static float GetAxis(string name) => axes.TryGetValue(name, out float v) ? v : 0f;
        internal static void EndFrame()
        {
            mouseDown.Clear(); mouseUp.Clear(); keysDown.Clear(); keysHeld.Clear(); buttonsDown.Clear(); axes.Clear();
        }
    }

    public struct Resolution
    {
        public int width, height;
        public int refreshRate;
        public override string ToString() => width + " x " + height;
    }

    public enum FullScreenMode { ExclusiveFullScreen, FullScreenWindow, MaximizedWindow, Windowed }

    /// <summary>One window of a fixed size; nothing is drawn.</summary>
    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; set; } = true;
        public static FullScreenMode fullScreenMode { get; set; } = FullScreenMode.FullScreenWindow;
        /// <summary>
        /// A fixed list of three 60 Hz modes in this stub, unlike Unity, which reports what the
        /// display supports. A new array is made on each read.
        /// </summary>
        public static Resolution[] resolutions => new[]
        {
            new Resolution { width = 1280, height = 720, refreshRate = 60 },
            new Resolution { width = 1600, height = 900, refreshRate = 60 },
            new Resolution { width = 1920, height = 1080, refreshRate = 60 },
        };
        public static Resolution currentResolution => new Resolution { width = width, height = height, refreshRate = 60 };
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
        public static void SetResolution(int w, int h, FullScreenMode mode) { width = w; height = h; fullScreenMode = mode; }
    }

    public static class Application
    {
        static string dataPath, assetsPath;

        /// <summary>The player's save folder: the setting GAME_DATA_PATH, else a folder under the user's home.</summary>
        public static string persistentDataPath
        {
            get => dataPath ??= Environment.GetEnvironmentVariable("GAME_DATA_PATH")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "cardgame");
            // Unity's persistentDataPath is read-only. Here it can be set, and setting it drops
            // the cached PlayerPrefs so that they are read again from the new folder.
            set { dataPath = value; PlayerPrefs.Forget(); }
        }

        /// <summary>The project's assets/ folder, found above the working folder or the program's.</summary>
        public static string streamingAssetsPath
        {
            get => assetsPath ??= Environment.GetEnvironmentVariable("GAME_ASSETS_PATH") ?? FindAssets();
            set => assetsPath = value;
        }

        static string FindAssets()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "assets"))) return Path.Combine(d.FullName, "assets");
            return Path.Combine(Directory.GetCurrentDirectory(), "assets");
        }

        public static bool isQuitting { get; internal set; }
        public static string lastOpenedURL { get; private set; }
        /// <summary>
        /// Fixed values in this stub: isEditor is always false, and version is "1.0" instead of the
        /// project's version setting.
        /// </summary>
        public static bool isEditor => false;
        public static string version => "1.0";
        /// <summary>
        /// Only raises the isQuitting flag, unlike Unity, which closes the player.
        /// </summary>
        public static void Quit() => isQuitting = true;
        /// <summary>No browser here: the address is kept for the host to show.</summary>
        public static void OpenURL(string url) => lastOpenedURL = url;
    }

    public static class Debug
    {
        /// <summary>Where the scripts' log lines go; the host sends them to standard error.</summary>
        public static TextWriter output = TextWriter.Null;
        public static void Log(object message) => output.WriteLine(message);
        public static void LogWarning(object message) => output.WriteLine("Warning: " + message);
        public static void LogError(object message) => output.WriteLine("Error: " + message);
        public static void LogException(Exception exception) => output.WriteLine(exception);
    }

    public enum CursorMode { Auto, ForceSoftware }
    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor
    {
        public static Texture2D current { get; private set; }
        public static bool visible { get; set; } = true;
        public static CursorLockMode lockState { get; set; }
        /// <summary>
        /// The hotspot and mode are ignored; only the texture is kept.
        /// </summary>
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode mode) => current = texture;
    }

    /// <summary>Settings kept in one JSON file under persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> values;
        static string File => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        internal static void Forget() => values = null;
        static Dictionary<string, JsonElement> Values =>
            values ??= System.IO.File.Exists(File) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(System.IO.File.ReadAllText(File)) : new Dictionary<string, JsonElement>();
        static void Set(string key, object v) => Values[key] = JsonSerializer.SerializeToElement(v);
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value);
        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number ? (int)v.GetDouble() : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Values.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetSingle() : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : defaultValue;
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) => Values.Remove(key);
        public static void DeleteAll() => Values.Clear();
        /// <summary>
        /// Nothing reaches the file unless Save is called, unlike Unity, which also writes the
        /// preferences when the application quits.
        /// </summary>
        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(File));
            System.IO.File.WriteAllText(File, JsonSerializer.Serialize(Values));
        }
    }

    /// <summary>JSON of an object's public and [SerializeField] fields, as the engine writes it, through System.Text.Json.</summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = Options(false), pretty = Options(true);

        static JsonSerializerOptions Options(bool indented)
        {
            var resolver = new DefaultJsonTypeInfoResolver();
            resolver.Modifiers.Add(info =>
            {
                if (info.Kind != JsonTypeInfoKind.Object) return;
                for (int i = info.Properties.Count - 1; i >= 0; i--)
                    if (!(info.Properties[i].AttributeProvider is FieldInfo)) info.Properties.RemoveAt(i);
                // The engine writes a null string as "" and a null list as empty.
                foreach (JsonPropertyInfo p in info.Properties)
                {
                    Func<object, object> get = p.Get;
                    Type t = p.PropertyType;
                    if (t == typeof(string)) p.Get = o => get(o) ?? "";
                    else if (t.IsArray) p.Get = o => get(o) ?? Array.CreateInstance(t.GetElementType(), 0);
                    else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) p.Get = o => get(o) ?? Activator.CreateInstance(t);
                }
                if (info.Type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Length == 0) return;
                foreach (FieldInfo f in info.Type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (!f.IsDefined(typeof(SerializeField))) continue;
                    JsonPropertyInfo p = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
                    p.Get = o => f.GetValue(o);
                    p.Set = (o, v) => f.SetValue(o, v);
                    info.Properties.Add(p);
                }
            });
            return new JsonSerializerOptions { IncludeFields = true, WriteIndented = indented, TypeInfoResolver = resolver };
        }

        public static string ToJson(object obj) => ToJson(obj, false);
        public static string ToJson(object obj, bool prettyPrint) => obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? pretty : options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
        public static object FromJson(string json, Type type) => JsonSerializer.Deserialize(json, type, options);
        /// <summary>Reads the JSON into an existing object: the fields it names are set, the rest are kept.</summary>
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            Type type = objectToOverwrite.GetType();
            object read = JsonSerializer.Deserialize(json, type, options);
            foreach (string field in JsonDocument.Parse(json).RootElement.EnumerateObject().Select(p => p.Name))
            {
                FieldInfo f = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                f?.SetValue(objectToOverwrite, f.GetValue(read));
            }
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>No art is shipped: a sprite, texture or clip asked for is a blank one named after the last part of the path.</summary>
        public static T Load<T>(string path) where T : Object
        {
            // Never gives null, unlike Unity, which returns null when nothing is at the path. The
            // same object comes back for a path while its type still matches.
            if (loaded.TryGetValue(path, out Object o) && o is T found) return found;
            var made = (T)Activator.CreateInstance(typeof(T), true);
            made.name = path.Substring(path.LastIndexOf('/') + 1);
            loaded[path] = made;
            return made;
        }

        /// <summary>
        /// Frees nothing and hands back an operation that is already finished.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            var op = new AsyncOperation();
            op.Finish();
            return op;
        }
    }
}
