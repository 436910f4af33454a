// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// Debug, Screen, Application, SystemLanguage, GUI, Shader globals, PlayerPrefs, JsonUtility.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(Text(message));
        public static void Log(object message, Object context) => Log(message);
        public static void LogWarning(object message) => System.Console.WriteLine("Warning: " + Text(message));
        public static void LogWarning(object message, Object context) => LogWarning(message);
        public static void LogError(object message) => System.Console.WriteLine("Error: " + Text(message));
        public static void LogError(object message, Object context) => LogError(message);
        static string Text(object message) => message == null ? "Null" : message.ToString();
    }

    public class Screen
    {
        static Resolution s_Device = new Resolution { width = 1280, height = 720 };
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static Resolution currentResolution => s_Device;
        public static int sleepTimeout { get; set; }

        /// <summary>
        /// The fullscreen argument is ignored here, while Unity also switches the window into or
        /// out of full screen.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }

        /// <summary>Stand-in: sets the device resolution (currentResolution, width and height).</summary>
        public static void SetDevice(int width, int height)
        {
            s_Device = new Resolution { width = width, height = height };
            SetResolution(width, height, true);
        }
    }

    public class Application
    {
        static string s_StreamingAssets, s_PersistentData;
        static SystemLanguage? s_Language;

        public static int targetFrameRate { get; set; } = -1;

        public static SystemLanguage systemLanguage
        {
            get => s_Language ??= FromCulture(CultureInfo.CurrentUICulture);
            set => s_Language = value;
        }

        public static string streamingAssetsPath
        {
            get => s_StreamingAssets ??= Path.Combine(System.AppContext.BaseDirectory, "StreamingAssets");
            set => s_StreamingAssets = value;
        }

        public static string persistentDataPath
        {
            get
            {
                s_PersistentData ??= Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "school-game");
                Directory.CreateDirectory(s_PersistentData);
                return s_PersistentData;
            }
            set => s_PersistentData = value;
        }

        static SystemLanguage FromCulture(CultureInfo c)
        {
            string n = c.Name;
            if (n.StartsWith("zh-Hant") || n.StartsWith("zh-TW") || n.StartsWith("zh-HK") || n.StartsWith("zh-MO")) return SystemLanguage.ChineseTraditional;
            if (n.StartsWith("zh")) return SystemLanguage.ChineseSimplified;
            switch (c.TwoLetterISOLanguageName)
            {
                case "da": return SystemLanguage.Danish;
                case "nl": return SystemLanguage.Dutch;
                case "fi": return SystemLanguage.Finnish;
                case "fr": return SystemLanguage.French;
                case "de": return SystemLanguage.German;
                case "id": return SystemLanguage.Indonesian;
                case "it": return SystemLanguage.Italian;
                case "ja": return SystemLanguage.Japanese;
                case "ko": return SystemLanguage.Korean;
                case "pt": return SystemLanguage.Portuguese;
                case "ru": return SystemLanguage.Russian;
                case "es": return SystemLanguage.Spanish;
                case "sv": return SystemLanguage.Swedish;
                case "tr": return SystemLanguage.Turkish;
                case "en": return SystemLanguage.English;
                default: return SystemLanguage.Unknown;
            }
        }
    }

    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
        Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian,
        Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian,
        Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified,
        ChineseTraditional, Unknown,
    }

    public class GUI
    {
        public static Color backgroundColor { get; set; } = Color.white;

        /// <summary>Records the label for EngineHost.Tree (shown on the behaviour drawing it); never pressed.</summary>
        public static bool Button(Rect position, string text)
        {
            var owner = EngineHost.guiOwner;
            if (owner != null)
            {
                if (!EngineHost.guiLabels.TryGetValue(owner, out var list)) EngineHost.guiLabels[owner] = list = new List<string>();
                list.Add(text);
            }
            return false;
        }
    }

    public sealed class Shader : Object
    {
        internal static readonly Dictionary<string, float> s_Globals = new Dictionary<string, float>();
        public static void SetGlobalFloat(string name, float value) => s_Globals[name] = value;
        public static float GetGlobalFloat(string name) => s_Globals.TryGetValue(name, out var v) ? v : 0f;
    }

    /// <summary>Kept in &lt;persistentDataPath&gt;/playerprefs.json; written on every change.</summary>
    public class PlayerPrefs
    {
        static Dictionary<string, object> s_Values;
        static string s_File;

        static Dictionary<string, object> Values
        {
            get
            {
                string file = Path.Combine(Application.persistentDataPath, "playerprefs.json");
                if (s_Values != null && file == s_File) return s_Values;
                s_File = file;
                s_Values = new Dictionary<string, object>();
                if (File.Exists(file))
                {
                    using var doc = JsonDocument.Parse(File.ReadAllText(file));
                    foreach (var p in doc.RootElement.EnumerateObject())
                        s_Values[p.Name] = p.Value.ValueKind == JsonValueKind.Number ? p.Value.GetInt32() : p.Value.GetString();
                }
                return s_Values;
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static void SetInt(string key, int value) { Values[key] = value; Save(); }
        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
        public static void SetString(string key, string value) { Values[key] = value ?? ""; Save(); }
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
        public static void Save() => File.WriteAllText(s_File ?? Path.Combine(Application.persistentDataPath, "playerprefs.json"), JsonSerializer.Serialize(Values));
    }

    public static class JsonUtility
    {
        // Public instance fields only (no properties), as Unity's serializer; [NonSerialized] fields skipped.
        static readonly JsonSerializerOptions s_Options = Options(false), s_Pretty = Options(true);

        /// <summary>
        /// System.Text.Json's IncludeFields picks up only public fields, so a private field marked
        /// [SerializeField] is left out here, while Unity's JsonUtility writes and reads it.
        /// </summary>
        static JsonSerializerOptions Options(bool pretty)
        {
            var resolver = new DefaultJsonTypeInfoResolver();
            resolver.Modifiers.Add(info =>
            {
                if (info.Kind != JsonTypeInfoKind.Object) return;
                for (int i = info.Properties.Count - 1; i >= 0; i--)
                    if (!(info.Properties[i].AttributeProvider is FieldInfo f) || f.IsDefined(typeof(System.NonSerializedAttribute), false)) info.Properties.RemoveAt(i);
            });
            return new JsonSerializerOptions { IncludeFields = true, WriteIndented = pretty, TypeInfoResolver = resolver };
        }

        public static string ToJson(object obj, bool prettyPrint = false) =>
            obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? s_Pretty : s_Options);

        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, s_Options);
    }
}
