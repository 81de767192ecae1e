// A stand-in for the Unity engine: values, time, input, PlayerPrefs and the application, as the game's scripts use them.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y);
        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
    }

    public struct Quaternion
    {
        /// <summary>
        /// Ignores its angles and returns a default quaternion, unlike Unity, which builds the
        /// rotation.
        /// </summary>
        public static Quaternion Euler(float x, float y, float z) => new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }

    public struct Rect
    {
        public float width;
    }

    public struct Touch
    {
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at one sixtieth of a second, unlike Unity, where it measures the last frame.
        /// </summary>
        public static float deltaTime => 1f / 60;
    }

    public static class Input
    {
        // set by the host
        public static int touchCount;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Application
    {
        // recorded for the host to act on
        public static readonly List<string> urls = new List<string>();
        public static bool quitRequested;

        public static void Quit() => quitRequested = true;

        public static void OpenURL(string url) => urls.Add(url);
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitForSecondsRealtime : WaitForSeconds
    {
        public WaitForSecondsRealtime(float time) : base(time)
        {
        }
    }

    public class AsyncOperation
    {
        internal string scene;
        public float progress;
        public bool isDone;
        public bool allowSceneActivation = true;
    }

    // kept in memory; Save writes them to a plain text file in the working directory, read back at the next start
    public static class PlayerPrefs
    {
        const string File = "PlayerPrefs.txt";
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        static PlayerPrefs() => Load();

        public static int GetInt(string key) => prefs.TryGetValue(key, out object v) && v is int i ? i : 0;

        public static string GetString(string key) => prefs.TryGetValue(key, out object v) && v is string s ? s : "";

        public static void SetInt(string key, int value) => prefs[key] = value;

        public static void SetString(string key, string value) => prefs[key] = value;

        public static void DeleteAll() => prefs.Clear();

        public static void Save() =>
            System.IO.File.WriteAllLines(File, prefs.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "string") + "\t" + p.Value));

        internal static void Load()
        {
            prefs.Clear();
            if (!System.IO.File.Exists(File)) return;
            foreach (string[] p in System.IO.File.ReadAllLines(File).Select(line => line.Split('\t')))
                prefs[p[0]] = p[1] == "int" ? int.Parse(p[2]) : (object)p[2];
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // the named scene is built at the end of the frame
        public static void LoadScene(string sceneName) => Engine.next = sceneName;

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation { scene = sceneName };
            Engine.loads.Add(op);
            return op;
        }
    }
}
