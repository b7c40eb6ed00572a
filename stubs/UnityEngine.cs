// Stand-in for the part of Unity that SplashManager calls.
using System.Collections;
using System.Reflection;
namespace UnityEngine;

/// <summary>
/// Time.time advances a fixed 0.01 s per frame and ignores timeScale in this stub, unlike Unity,
/// where timeScale scales game time.
/// </summary>
public static class Time { public static int frame; public static float timeScale; public static float time => frame / 100f; }

public class WaitForSeconds { public int end; public WaitForSeconds(float seconds) => end = Time.frame + (int)MathF.Round(seconds * 100); }

public class AsyncOperation
{
    int start = Time.frame;
    public float progress => (Time.frame - start) / 200f;
    public bool isDone => progress >= 1;
}

public static class Application
{
    public static string loadedLevelName;
    public static int loadedLevel;
    public static AsyncOperation LoadLevelAsync(int index) { loadedLevel = index; return new(); }
}

/// <summary>
/// An unset key gives null in this stub, unlike Unity's PlayerPrefs.GetString, which returns an
/// empty string.
/// </summary>
public static class PlayerPrefs { public static string GetString(string key) => Environment.GetEnvironmentVariable(key); }

public class Component { public GameObject gameObject; }

public class GameObject : List<Component>
{
    public bool destroyed;
    public T GetComponent<T>() where T : Component => (T)Find(c => c is T);
}

public class MonoBehaviour : Component
{
    List<IEnumerator> routines = new();
    object Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    IEnumerator After(float seconds, string name) { yield return new WaitForSeconds(seconds); Call(name); }
    public void StartCoroutine(string name) => routines.Add((IEnumerator)Call(name));
    public void Invoke(string name, float seconds) => routines.Add(After(seconds, name));
    public static void DontDestroyOnLoad(GameObject o) { }
    public static void DestroyImmediate(GameObject o) => o.destroyed = true;

    public void Run()
    {
        for (Call("Start"); ; Time.frame++)
        {
            Call("Update");
            foreach (var r in routines.ToArray())
                if (!(r.Current is WaitForSeconds w && Time.frame < w.end) && !r.MoveNext()) routines.Remove(r);
            if (gameObject.destroyed) return;
        }
    }
}
