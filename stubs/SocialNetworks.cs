// Replacement for the share plug-in the menu calls (written from its caller only). The device's
// share sheet is not here: the text and the link are written out as one line.
public static class SocialNetworks
{
  public static void ShareURL(string text, string url) =>
    UnityEngine.Host.Say("share " + string.Join(" ", (text + url).Split('\n', System.StringSplitOptions.RemoveEmptyEntries)));
}
