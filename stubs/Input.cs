// Stand-in for the Unity engine (not the engine itself): input, screen and time. One pointer is a
// touch and the mouse at once, as on an Android device; the host sets it (Host.Press and the rest).
using System;

namespace UnityEngine
{
  public enum KeyCode { None = 0, Escape = 27 }

  public struct Touch
  {
    public Vector2 deltaPosition { get; internal set; }
  }

  public static class Input
  {
    internal static bool down, released;
    internal static Vector2 delta;
    internal static KeyCode keyUp;

    /// <summary>Pointer position in pixels, origin bottom-left.</summary>
    public static Vector3 mousePosition { get; internal set; }
    public static bool GetMouseButton(int button) => button == 0 && down;
    public static bool GetKeyUp(KeyCode key) => key == keyUp;

    // As on the device, asking for a touch while no finger is down throws.
    public static Touch GetTouch(int index)
    {
      if (!down || index != 0) throw new ArgumentException("Index out of bounds.");
      return new Touch { deltaPosition = delta };
    }
  }

  public static class Screen
  {
    public static int width => 800;
    public static int height => 480;
  }

  public static class Time
  {
    /// <summary>Each frame is a fixed step of 1/30 s.</summary>
    public static float deltaTime => 1f / 30;
    public static float time { get; internal set; }
  }
}
