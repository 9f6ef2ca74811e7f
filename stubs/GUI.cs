// Stand-in for the Unity engine (not the engine itself): immediate-mode GUI, textures and resources.
// Nothing is rendered: every draw of a frame is kept, in screen coordinates, for the host to print.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
  public class GUIStyle { }

  public class GUISkin : Object
  {
    public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];
  }

  public class Texture : Object
  {
    public virtual int width { get; set; }
    public virtual int height { get; set; }
  }

  public class Texture2D : Texture
  {
    public Texture2D(int width, int height) { this.width = width; this.height = height; }
  }

  public static class Resources
  {
    // Reads Resources/<path>.png beside the program; its size comes from the PNG header. A missing
    // file gives null, as in Unity.
    public static Object Load(string path, Type systemTypeInstance)
    {
      string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
      if (!File.Exists(file)) return null;
      byte[] png = File.ReadAllBytes(file);
      int BigEndian(int at) => png[at] << 24 | png[at + 1] << 16 | png[at + 2] << 8 | png[at + 3];
      return new Texture2D(BigEndian(16), BigEndian(20)) { name = path };
    }
  }

  public static class GUI
  {
    public sealed class Drawn
    {
      public string kind, name;
      public Rect rect;
      public override string ToString() => $"{kind} {name} {rect}";
    }

    internal static readonly List<Drawn> drawn = new List<Drawn>();
    static readonly Stack<Rect> groups = new Stack<Rect>();

    public static GUISkin skin { get; set; }

    public static void DrawTexture(Rect position, Texture image) => Draw("texture", image?.name, position);

    public static void Label(Rect position, string text, GUIStyle style) => Draw("label", text, position);

    // True in the frame the pointer is released inside the button.
    public static bool Button(Rect position, Texture image, GUIStyle style)
    {
      Rect shown = Draw("button", image?.name, position);
      Vector2 pointer = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
      return Input.released && shown.Contains(pointer);
    }

    // Later rects are offset by the group's corner and clipped to it.
    public static void BeginGroup(Rect position) => groups.Push(Clip(Offset(position)));

    public static void EndGroup() => groups.Pop();

    static Rect Offset(Rect r) => groups.Count == 0 ? r : new Rect(r.x + groups.Peek().x, r.y + groups.Peek().y, r.width, r.height);

    static Rect Clip(Rect r)
    {
      if (groups.Count == 0) return r;
      Rect g = groups.Peek();
      float x = Math.Max(r.x, g.x), y = Math.Max(r.y, g.y);
      return new Rect(x, y, Math.Max(0, Math.Min(r.xMax, g.xMax) - x), Math.Max(0, Math.Min(r.yMax, g.yMax) - y));
    }

    static Rect Draw(string kind, string name, Rect position)
    {
      Rect shown = Clip(Offset(position));
      // Only a group clips; a rect of negative size is drawn flipped, as in Unity.
      if (groups.Count == 0 || shown.width > 0 && shown.height > 0) drawn.Add(new Drawn { kind = kind, name = name, rect = shown });
      return shown;
    }
  }
}
