using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// the engine is one static world
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from cleared PlayerPrefs and a fresh engine, and loads scenes through the example's own builders.
public abstract class Game
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this runs before each one. The scene builders
    /// are registered only after the engine is reset.
    /// </summary>
    protected Game()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        PlayerPrefs.Save();
        Scenes.Register();
    }

    // built at the end of one frame, started in the next
    protected static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Frame();
        Engine.Frame();
    }

    protected static void Press(string button) => Program.Press(button);

    protected static void Wait(float seconds) => Engine.Run(seconds);

    protected static void WaitUntil(System.Func<bool> done)
    {
        // Capped at 3600 frames, so a condition that never holds fails the assert instead of
        // hanging the run.
        for (int i = 0; i < 3600 && !done(); i++) Engine.Frame();
        Assert.True(done());
    }

    /// <summary>
    /// Inactive objects are skipped. First throws when no active object carries T.
    /// </summary>
    protected static T Find<T>() where T : Component =>
        Engine.objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<T>()).First(c => c != null);

    protected static GameObject Named(string name) => Engine.objects.First(g => g.name == name);

    // from the menu into a run
    protected static RunningMan Run()
    {
        Press("Start");
        // One second lets the menu fade hand over to TheRunningMan.
        Wait(1);
        return Find<RunningMan>();
    }

    // an obstacle from the spawner's templates, as the spawner places it, ahead of the runner
    protected static GameObject Spawn(GameObject template) =>
        (GameObject)Object.Instantiate(template, new Vector2(0, template.transform.position.y), Quaternion.Euler(0, 0, 0));
}
