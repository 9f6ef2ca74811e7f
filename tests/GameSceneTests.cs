using UnityEngine;
using Xunit;

public class GameSceneTests
{
  static GamePlay Game() => Camera.main.GetComponent<GamePlay>();

  [Fact]
  public void WaveOneWalksAtThePlayerUnderTheHud()
  {
    Play.Load(1);
    Host.Run(3);
    GamePlay game = Game();
    foreach (GameObject zombie in game.wayPoint1)
    {
      Assert.True(zombie.activeInHierarchy);
      Assert.True(Vector3.Distance(zombie.transform.position, game.transform.position) < 8);
    }
    Assert.False(game.wayPoint2[0].activeSelf);
    foreach (string hud in new[] { "0", "clockFG", "clockBG", "texPause", "weaponSniper", "texFire" })
      Assert.NotNull(Play.Shown(hud));
  }
}
