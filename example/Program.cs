using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

// The host's part: starts the game at its first scene, turns each typed line into button presses or time,
// and prints what changed on screen.
public static class Program
{
    static Dictionary<object, string> screen = new Dictionary<object, string>();

    public static void Main()
    {
        Scenes.Register();
        SceneManager.LoadScene("Loading");
        Engine.Frame();
        Show();
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "wait") Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
            else if (words[0] == "drag") Drag(float.Parse(words[1], CultureInfo.InvariantCulture));
            else Press(words[0]);
            Show();
        }
    }

    // a virtual button pressed in one frame and released in the next, then a few frames for the screen to follow
    public static void Press(string button)
    {
        CrossPlatformInputManager.SetButtonDown(button);
        Engine.Frame();
        CrossPlatformInputManager.SetButtonUp(button);
        Engine.Frame();
        Engine.Run(0.05f);
    }

    // a touch held while the list's content moves by x, then released
    public static void Drag(float x)
    {
        ItemScroll scroll = Engine.objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<ItemScroll>()).FirstOrDefault(s => s != null);
        if (scroll == null) return;
        Transform content = scroll.content.transform;
        Input.touchCount = 1;
        content.localPosition = new Vector2(content.localPosition.x + x, content.localPosition.y);
        Engine.Frame();
        Input.touchCount = 0;
    }

    static void Show()
    {
        var now = new Dictionary<object, string>();
        // prints a line that changed; of a new object only what differs from a blank one
        void Put(object key, string line, string blank)
        {
            now[key] = line;
            bool changed = screen.TryGetValue(key, out string was) ? was != line : blank != null && line != blank;
            if (changed && line != "") Console.WriteLine(line);
        }

        Put("scene", "scene " + Engine.scene, "");
        // an object that appears while its scene runs, not a part of one, is printed as it appears
        bool running = screen.TryGetValue("scene", out string was) && was == now["scene"];
        foreach (GameObject g in Engine.objects)
        {
            string name = g.name;
            Put(g, (g.activeSelf ? "shown " : "hidden ") + name, running && g.transform.parent == null ? "hidden " + name : null);
            foreach (Component c in g.GetComponents<Component>())
            {
                if (c is Behaviour b && !(c is MonoBehaviour)) Put((c, "on"), (b.enabled ? "shown " : "hidden ") + name, "shown " + name);
                if (c is RectTransform rt) Put((c, "x"), "position " + name + ": " + (int)Math.Round(rt.localPosition.x), null);
                if (c is CanvasGroup cg) Put((c, "alpha"), "alpha " + name + ": " + Math.Round(Math.Clamp(cg.alpha, 0, 1), 1).ToString(CultureInfo.InvariantCulture), "alpha " + name + ": 1");
                if (c is Text t) Put((c, "text"), g.activeInHierarchy && t.enabled && t.text != "" ? "text " + name + ": " + t.text : "", "");
                if (c is Image i) Put((c, "sprite"), i.sprite == null ? "" : "sprite " + name + ": " + i.sprite.name, "");
                if (c is SpriteRenderer r)
                {
                    Put((c, "sprite"), r.sprite == null ? "" : "sprite " + name + ": " + r.sprite.name, "");
                    Put((c, "colour"), Colour(name, r.color), Colour(name, new Color(1, 1, 1, 1)));
                    Put((c, "material"), Colour(name, r.material.color), Colour(name, new Color(1, 1, 1, 1)));
                }
                if (c is ParticleSystem p) Put((c, "play"), (p.isPlaying ? "play " : "stop ") + name, "stop " + name);
                if (c is AudioSource a && name == "Music") Put((c, "track"), a.isPlaying ? "track " + a.clip.name : "", "");
            }
        }
        foreach (string url in Application.urls) Console.WriteLine("url " + url);
        Application.urls.Clear();
        if (Application.quitRequested) Console.WriteLine("quit");
        screen = now;
    }

    static string Colour(string name, Color c) =>
        "colour " + name + ": " + string.Join(",", new[] { c.r, c.g, c.b, c.a }.Select(v => (int)Math.Round(Math.Clamp(v, 0, 1) * 255)));
}
