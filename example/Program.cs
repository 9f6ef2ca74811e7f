// The host's part: loads scene 0 and runs frames on the commands read from standard input, one a
// line, until the end of input or quit.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;

Scenes.Register();
SceneManager.LoadScene(0);
Host.Frame();
string line;
while (!Host.quit && (line = Console.ReadLine()) != null)
{
  string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
  float At(int i) => float.Parse(word[i], CultureInfo.InvariantCulture);
  switch (word.Length > 0 ? word[0] : "")
  {
    case "wait": Host.Run(At(1)); break;
    case "click": Host.Click(At(1), At(2)); break;
    case "press": Host.Press(At(1), At(2)); break;
    case "move": Host.Move(At(1), At(2)); break;
    case "release": Host.Release(); break;
    case "key": Host.Key(Enum.Parse<KeyCode>(word[1])); break;
    case "screen": foreach (GUI.Drawn drawn in Host.screen) Console.WriteLine(drawn); break;
    default: Console.WriteLine("commands: wait S, click X Y, press X Y, move DX DY, release, key Escape, screen"); break;
  }
}
