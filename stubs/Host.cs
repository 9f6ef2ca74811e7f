// Stand-in for the Unity engine (not the engine itself): its player loop, and the few calls by which
// a host (the example, the tests) builds scenes, runs frames and hands over the user's input. These
// host calls are not Unity's API; everything the scripts call is.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
  public static class Host
  {
    /// <summary>The builder of each build index, as the scenes of a build.</summary>
    public static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
    /// <summary>Where a player's sights and sounds are written, one line each.</summary>
    public static TextWriter output = Console.Out;
    /// <summary>Set by Application.Quit.</summary>
    public static bool quit;
    /// <summary>What OnGUI drew in the last frame, in screen coordinates.</summary>
    public static IReadOnlyList<GUI.Drawn> screen => GUI.drawn;

    internal static readonly List<GameObject> objects = new List<GameObject>();
    internal static readonly List<(Object obj, float time)> destroyAt = new List<(Object, float)>();
    internal static int? sceneToLoad;
    static readonly List<Coroutine> coroutines = new List<Coroutine>();
    static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
    static bool building;
    static int frameCount;

    internal static void Say(string line)
    {
      if (!building) output.WriteLine(Time.time.ToString("0.00") + " " + line);
    }

    /// <summary>Runs one frame: Start, Update, coroutines, tweens, OnGUI, then destroys and scene loads.</summary>
    public static void Frame()
    {
      frameCount++;
      Time.time = frameCount * Time.deltaTime;
      foreach (Component c in Running()) if (!c.started) { c.started = true; Send(c, "Start"); }
      foreach (Component c in Running()) Send(c, "Update");
      foreach (Coroutine routine in coroutines.ToList())
      {
        if (!Alive(routine.owner)) coroutines.Remove(routine);
        else if (Time.time >= routine.resumeAt - 1e-4f) Step(routine);
      }
      LeanTween.Advance(Time.deltaTime);
      GUI.drawn.Clear();
      foreach (Component c in Running()) Send(c, "OnGUI");
      EndFrame();
    }

    public static void Run(float seconds)
    {
      for (int i = (int)MathF.Round(seconds / Time.deltaTime); i > 0 && !quit; i--) Frame();
    }

    /// <summary>Holds the pointer (a touch and the mouse) down at x, y from the top left, for one frame.</summary>
    public static void Press(float x, float y)
    {
      Input.down = true;
      Input.mousePosition = new Vector3(x, Screen.height - y, 0);
      Frame();
    }

    /// <summary>Moves the held pointer by dx, dy (down is positive), for one frame.</summary>
    public static void Move(float dx, float dy)
    {
      Input.delta = new Vector2(dx, -dy);
      Input.mousePosition += Input.delta;
      Frame();
      Input.delta = Vector2.zero;
    }

    /// <summary>Lets the pointer go, for one frame: a GUI button under it is clicked.</summary>
    public static void Release()
    {
      Input.down = false;
      Input.released = true;
      Frame();
      Input.released = false;
    }

    public static void Click(float x, float y)
    {
      Press(x, y);
      Release();
    }

    /// <summary>The key goes down and up, for one frame.</summary>
    public static void Key(KeyCode key)
    {
      Input.keyUp = key;
      Frame();
      Input.keyUp = KeyCode.None;
    }

    static IEnumerable<Component> Running() =>
      objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components)
        .Where(c => c.awake && !(c is Behaviour b && !b.enabled)).ToList();

    static bool Alive(Component c) => c && c.gameObject && c.gameObject.activeInHierarchy;

    // A message is found whatever its access; one that returns IEnumerator runs as a coroutine.
    static void Send(Component c, string message)
    {
      Type type = c.GetType();
      if (!messages.TryGetValue((type, message), out MethodInfo method))
        messages[(type, message)] = method = type.GetMethod(message,
          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
      if (method == null || !Alive(c)) return;
      try
      {
        object result = method.Invoke(c, null);
        if (result is IEnumerator routine) StartCoroutine((MonoBehaviour)c, routine);
      }
      catch (TargetInvocationException e) { Console.Error.WriteLine($"{type.Name}.{message}: {e.InnerException}"); }
    }

    internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
    {
      Coroutine coroutine = new Coroutine { owner = owner, routine = routine };
      if (Step(coroutine)) coroutines.Add(coroutine);
      return coroutine;
    }

    // Runs to the next yield; false once the routine has ended.
    static bool Step(Coroutine coroutine)
    {
      bool more;
      try { more = coroutine.routine.MoveNext(); }
      catch (Exception e)
      {
        Console.Error.WriteLine($"{coroutine.owner.GetType().Name} coroutine: {e}");
        more = false;
      }
      if (!more) coroutines.Remove(coroutine);
      else if (coroutine.routine.Current is WaitForSeconds wait) coroutine.resumeAt = Time.time + wait.seconds;
      else coroutine.resumeAt = Time.time + Time.deltaTime;
      return more;
    }

    // Awake for each component of an object, and of its children, the first time it is active.
    internal static void Wake(GameObject gameObject)
    {
      if (!gameObject.activeInHierarchy) return;
      foreach (Component c in gameObject.components.ToList())
        if (!c.awake) { c.awake = true; Send(c, "Awake"); }
      foreach (Transform child in gameObject.transform.Children.ToList()) Wake(child.gameObject);
    }

    internal static GameObject Clone(GameObject original, Transform parent)
    {
      GameObject clone = new GameObject(original.name + (parent == null ? "(Clone)" : "")) { tag = original.tag };
      clone.active = original.activeSelf;
      clone.transform.position = original.transform.position;
      clone.transform.rotation = original.transform.rotation;
      clone.transform.SetParent(parent);
      foreach (Component c in original.components.Skip(1))
      {
        Component copy = c.Copy();
        copy.gameObject = clone;
        copy.awake = copy.started = false;
        clone.components.Add(copy);
      }
      foreach (Transform child in original.transform.Children) Clone(child.gameObject, clone.transform);
      return clone;
    }

    static void Remove(Object obj)
    {
      obj.destroyed = true;
      if (obj is Component c) c.gameObject.components.Remove(c);
      if (obj is not GameObject gameObject) return;
      objects.Remove(gameObject);
      gameObject.components.ForEach(component => component.destroyed = true);
      foreach (Transform child in gameObject.transform.Children.ToList()) Remove(child.gameObject);
      gameObject.transform.SetParent(null);
    }

    static void EndFrame()
    {
      foreach (var (obj, time) in destroyAt.Where(d => d.time <= Time.time + 1e-4f).ToList())
      {
        destroyAt.Remove((obj, time));
        if (!obj) continue;
        Say("destroyed " + obj.name);
        Remove(obj);
      }
      if (sceneToLoad is not int index) return;
      sceneToLoad = null;
      objects.ToList().ForEach(Remove);
      destroyAt.Clear();
      coroutines.Clear();
      building = true;
      try { scenes[index](); }
      finally { building = false; }
      Say($"scene {index} loaded");
    }
  }
}
