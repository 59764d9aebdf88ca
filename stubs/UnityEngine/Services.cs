// Stand-in for the Unity engine's services (Input, Time, PlayerPrefs, Application, QualitySettings, Random); not Unity's code.
// The host sets the keys held each frame and names the file where PlayerPrefs are kept.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Input
    {
        static HashSet<string> held = new HashSet<string>(), before = new HashSet<string>();

        // The keys held this frame, by Unity's key names ("q", "space", "escape").
        public static void Hold(IEnumerable<string> keys) => held = new HashSet<string>(keys);
        internal static void EndFrame() => before = new HashSet<string>(held);

        public static bool GetKey(string key) => held.Contains(key);
        public static bool GetKey(KeyCode key) => GetKey(key.ToString().ToLowerInvariant());
        public static bool GetKeyDown(string key) => held.Contains(key) && !before.Contains(key);
        public static bool GetKeyUp(string key) => !held.Contains(key) && before.Contains(key);
        public static bool anyKey => held.Count > 0;
        public static int touchCount => 0;
        public static Touch[] touches => new Touch[0];
        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string file;

        // Keeps the prefs in this file from now on (memory only until a host names one).
        public static void Open(string path)
        {
            file = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (string[] p in File.ReadAllLines(path).Select(l => l.Split('\t')).Where(p => p.Length == 3))
                values[p[1]] = p[0] == "i" ? int.Parse(p[2], CultureInfo.InvariantCulture)
                    : p[0] == "f" ? float.Parse(p[2], CultureInfo.InvariantCulture) : (object)p[2];
        }

        static void Write()
        {
            if (file == null) return;
            File.WriteAllLines(file, values.Select(v => (v.Value is int ? "i" : v.Value is float ? "f" : "s") + "\t" + v.Key + "\t"
                + string.Format(CultureInfo.InvariantCulture, "{0:R}", v.Value)));
        }

        static void Set(string key, object value) { values[key] = value; Write(); }
        static T Get<T>(string key, T missing) => values.TryGetValue(key, out object v) && v is T t ? t : missing;

        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static void SetString(string key, string value) => Set(key, value);
        public static int GetInt(string key) => Get(key, 0);
        public static float GetFloat(string key) => Get(key, 0f);
        public static string GetString(string key) => Get(key, "");
        public static void DeleteKey(string key) { values.Remove(key); Write(); }
        public static void DeleteAll() { values.Clear(); Write(); }
    }

    public static class Application
    {
        public static SystemLanguage systemLanguage =>
            CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "id" ? SystemLanguage.Indonesian : SystemLanguage.English;
        public static string loadedLevelName => "Senja";
        // Ends the loop after the frame, with the OnApplicationQuit broadcast.
        public static void Quit() => Engine.quitting = true;
        // The scene is cleared and built again by the host.
        public static void LoadLevel(string name) => Engine.loading = true;
    }

    public static class QualitySettings
    {
        static int level = 2;
        public static int GetQualityLevel() => level;
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;
    }

    public static class Random
    {
    }
}
