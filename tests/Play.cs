using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Loads a scene of the example's build, as the program does, and keeps what the player would see
// or hear.
static class Play
{
  public static StringWriter output;

  public static void Load(int scene)
  {
    Scenes.Register();
    Host.output = output = new StringWriter();
    Host.quit = false;
    SceneManager.LoadScene(scene);
    Host.Frame();
  }

  public static bool Said(string line) => output.ToString().Contains(line);

  public static GUI.Drawn Shown(string name) => Host.screen.FirstOrDefault(d => d.name == name);

  // Clicks the middle of what the last frame drew under that name.
  public static void Click(string name)
  {
    Rect r = Shown(name).rect;
    Host.Click(r.x + r.width / 2, r.y + r.height / 2);
  }
}
