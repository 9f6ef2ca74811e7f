/*
 * Loads the menu scene with a chosen best score and checks its layout, the slide-in of the
 * buttons, and what Play, Help, Share, More apps, Escape and the drifting background do. Drawn
 * rectangles are read through Play.Shown and Host.screen, and events through Play.Said. Open
 * clears ShowAdmob before each load, so a test can tell which action sets it.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class MenuSceneTests
{
  static void Open(int best)
  {
    PlayerPrefs.SetInt("bestScore", best);
    PlayerPrefs.SetInt("ShowAdmob", 0);
    Play.Load(0);
    Host.Frame();
  }

  [Fact]
  public void MenuShowsBestScoreAndSlidesTheButtonsIn()
  {
    Open(7);
    // Right after loading, Play starts near the left edge and Help past x 760; within 1.1 s the
    // buttons reach x 288 and 392.
    Assert.True(Play.Shown("texPlay").rect.x < 30);
    Assert.True(Play.Shown("texHelp").rect.x > 760);
    Host.Run(1.1f);
    // The menu background is drawn first, under everything else.
    Assert.Equal("texMenuBG", Host.screen[0].name);
    Assert.NotNull(Play.Shown("Best"));
    Assert.NotNull(Play.Shown("7"));
    Assert.Equal(288, Play.Shown("texPlay").rect.x, 1);
    Assert.Equal(288, Play.Shown("texShare").rect.x, 1);
    Assert.Equal(392, Play.Shown("texHelp").rect.x, 1);
    Assert.Equal(392, Play.Shown("texApp").rect.x, 1);
  }

  [Fact]
  public void PlayFadesShowsTheLoadingScreenAndLoadsTheGameAt17Seconds()
  {
    Open(0);
    Host.Run(1.1f);
    Play.Click("texPlay");
    Assert.True(Play.Said("sound buttonClick"));
    Assert.True(Play.Said("activity indicator on"));
    // playButton is private, so its fade is read by reflection.
    LTRect button = (LTRect)typeof(Menu).GetField("playButton", BindingFlags.NonPublic | BindingFlags.Instance)
      .GetValue(Object.FindObjectOfType<Menu>());
    Host.Run(1);
    // Counting from the click, the button has faded out by 1 s and is back by 2.05 s, when the
    // loading screen shows.
    Assert.Equal(0, button.alpha, 2);
    Host.Run(1.05f);
    Assert.Equal(1, button.alpha, 2);
    Assert.True(Play.Said("activity indicator off"));
    Assert.Equal("loadingSplash", Play.Shown("loadingSplash")?.name);
    float filled = Play.Shown("progressBarFull").rect.width;
    // Under the loading screen, neither a menu button nor the quit dialog answers.
    Host.Click(300, 320);
    Host.Key(KeyCode.Escape);
    Assert.False(Play.Said("share"));
    Assert.Null(Play.Shown("texQuit"));
    Host.Run(2.7f);
    // ShowAdmob is still 0 at 4.75 s after the click and becomes 1 by 4.95 s.
    Assert.Equal(0, PlayerPrefs.GetInt("ShowAdmob"));
    Assert.True(Play.Shown("progressBarFull").rect.width > filled);
    Host.Run(0.2f);
    Assert.Equal(1, PlayerPrefs.GetInt("ShowAdmob"));
    Host.Run(11.8f);
    // Scene 1 is not yet loaded at 16.75 s after the click, and it is loaded by 16.95 s.
    Assert.False(Play.Said("scene 1 loaded"));
    Host.Run(0.2f);
    Assert.True(Play.Said("scene 1 loaded"));
    Assert.NotNull(Camera.main.GetComponent<GamePlay>());
  }

  [Fact]
  public void HelpCoversTheMenuAndEscapeClosesOnlyIt()
  {
    Open(0);
    Host.Run(1.1f);
    Play.Click("texHelp");
    Host.Run(1.9f);
    // Help appears between 1.9 and 2.1 s after the click, drawn last so that it covers the menu.
    Assert.Equal("texMenuBG", Host.screen[0].name);
    Host.Run(0.2f);
    Assert.Equal("helpScreen", Host.screen[^1].name);
    Assert.Equal(1, PlayerPrefs.GetInt("ShowAdmob"));
    Host.Key(KeyCode.Escape);
    Host.Frame();
    Assert.Null(Play.Shown("helpScreen"));
    Assert.Null(Play.Shown("texQuit"));
    Assert.NotNull(Play.Shown("texPlay"));
  }

  [Fact]
  public void ShareSendsTheBestScoreAndTheStoreLink()
  {
    Open(12);
    Host.Run(1.1f);
    Play.Click("texShare");
    Assert.True(Play.Said("sound buttonClick"));
    Assert.Matches(@"share .*My Best Score: 12 .*https://play\.google\.com/store/apps/details\?id=", Play.output.ToString());
  }

  [Fact]
  public void MoreAppsOpensTheDeveloperPage()
  {
    Open(0);
    Host.Run(1.1f);
    Play.Click("texApp");
    Assert.True(Play.Said("open URL https://play.google.com/store/apps/developer?id="));
  }

  [Fact]
  public void EscapeTogglesTheQuitDialogNoClosesItYesQuits()
  {
    Open(0);
    Host.Run(1.1f);
    Host.Key(KeyCode.Escape);
    Assert.Equal("texQuit", Host.screen[0].name);
    Assert.Null(Play.Shown("texPlay"));
    Play.Click("texNo");
    Host.Frame();
    Assert.NotNull(Play.Shown("texPlay"));
    Host.Key(KeyCode.Escape);
    // A second Escape closes the dialog that the first one opened.
    Host.Key(KeyCode.Escape);
    Assert.Null(Play.Shown("texQuit"));
    Host.Key(KeyCode.Escape);
    Play.Click("texYes");
    Assert.True(Host.quit);
    Assert.True(Play.Said("quit"));
  }

  [Fact]
  public void BackgroundDriftsAndSnapsBackOnBothAxes()
  {
    Open(0);
    Transform background = Object.FindObjectOfType<KicsitMozgatoBasz>().transform;
    Vector3 start = background.position;
    Host.Run(0.6f);
    // Over 0.6 s the background moves forward on both x and z; by 0.8 s z is back near its start
    // while x is still out, and by 1.1 s x is back too.
    Assert.True(background.position.x > start.x + 0.005f && background.position.z > start.z + 0.005f);
    Host.Run(0.2f);
    Assert.True(background.position.z < start.z + 0.002f);
    Assert.True(background.position.x > start.x + 0.007f);
    Host.Run(0.3f);
    Assert.True(background.position.x < start.x + 0.002f);
  }
}
