// Stand-in for the Unity engine (not the engine itself): saved preferences, the application, the
// device's activity indicator, logging and scene loading.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
  // Kept in PlayerPrefs.txt in the working directory, so values last from one run to the next.
  public static class PlayerPrefs
  {
    const string file = "PlayerPrefs.txt";
    static Dictionary<string, int> values;

    static Dictionary<string, int> Values => values ??= File.Exists(file)
      ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
      : new Dictionary<string, int>();

    public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;
    public static void SetInt(string key, int value) => Values[key] = value;
    public static void Save() => File.WriteAllLines(file, Values.Select(p => p.Key + "=" + p.Value));
  }

  public static class Application
  {
    public static void OpenURL(string url) => Host.Say("open URL " + url);

    public static void Quit()
    {
      Host.Say("quit");
      Host.quit = true;
    }
  }

  public enum AndroidActivityIndicatorStyle { InversedLarge = 1 }

  public static class Handheld
  {
    public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
    public static void StartActivityIndicator() => Host.Say("activity indicator on");
    public static void StopActivityIndicator() => Host.Say("activity indicator off");
  }

  public static class Debug
  {
    public static void Log(object message) => Host.Say(message?.ToString());
    // Editor-only: no effect in a build.
    public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
  }
}

namespace UnityEngine.SceneManagement
{
  public static class SceneManager
  {
    // At the end of the frame every object of the scene goes and the host's builder of that index
    // makes the new scene; statics stay.
    public static void LoadScene(int sceneBuildIndex) => Host.sceneToLoad = sceneBuildIndex;
  }
}

namespace UnityEngine.AI
{
  // No navigation mesh: the agent walks its object straight towards the destination, on the level.
  public class NavMeshAgent : Behaviour
  {
    bool hasDestination;
    Vector3 target;
    public float speed { get; set; } = 3.5f;
    public float stoppingDistance { get; set; }
    public Vector3 destination { get => target; set { target = value; hasDestination = true; } }

    void Update()
    {
      Vector3 toTarget = target - transform.position;
      toTarget.y = 0;
      float left = toTarget.magnitude - stoppingDistance;
      if (hasDestination && left > 0)
        transform.position += toTarget.normalized * MathF.Min(speed * Time.deltaTime, left);
    }
  }
}
