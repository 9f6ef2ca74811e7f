/*
 * Drives the game scene frame by frame through Host and Play and checks what the player would see
 * and hear: zombie waves, shooting with the handgun and the sniper, the HUD, pause, game over and
 * the touch controls. Each test calls Start, which loads scene 1 afresh and stores its GamePlay in
 * the shared static game. The engine state is static, so these tests depend on test
 * parallelization being switched off for the assembly. Time passes only through Host.Run and
 * Host.Frame, and sounds, animations and spawns are read back as lines of Play.output, counted
 * with Count.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Object = UnityEngine.Object;
using UnityEngine;
using Xunit;

public class GameSceneTests
{
  /// <summary>
  /// Set by Start for each test, and looked up again after a restart because the reloaded scene
  /// holds a new GamePlay.
  /// </summary>
  static GamePlay game;

  static void Start()
  {
    Play.Load(1);
    Host.Frame();
    // FindObjectOfType searches only objects active in the hierarchy, so GamePlay's object must be
    // active once the scene has loaded.
    game = Object.FindObjectOfType<GamePlay>();
  }

  // Turns the player so that the sight (viewport 0.48, 0.5) falls on a point of the zombie, height
  // units up its own axis, as a player would aim.
  static void Aim(GameObject zombie, float height)
  {
    Transform player = game.transform;
    Vector3 target = zombie.transform.position + zombie.transform.rotation * new Vector3(0, height, 0);
    // The sight lies 0.02 left of the viewport centre, which is 0.04 in the -1..1 range, and
    // scaling by the half-angle tangent and the aspect ratio gives the horizontal angle's tangent;
    // for example, with fieldOfView 60 on a 2:1 screen, 0.04 × 0.577 × 2 ≈ 0.046, a turn of about
    // 2.6 degrees.
    float tan = 0.04f * MathF.Tan(Camera.main.fieldOfView * Mathf.Deg2Rad / 2) * Screen.width / Screen.height;
    // The look rotation puts the target at the centre of the view, and the extra turn about up
    // shifts it left of the centre, onto the sight.
    player.rotation = Quaternion.LookRotation(target - player.position, Vector3.up) * Quaternion.AngleAxis(MathF.Atan(tan) / Mathf.Deg2Rad, Vector3.up);
  }

  // Fires, then waits out the cooldown (the next whole second).
  static void Fire()
  {
    Play.Click("texFire");
    Host.Run(1.05f);
  }

  /// <summary>
  /// The line is escaped so that brackets and dots, as in impact(Clone), match literally; the count
  /// covers everything said since the last Play.Load.
  /// </summary>
  static int Count(string line) => Regex.Matches(Play.output.ToString(), Regex.Escape(line)).Count;

  [Fact]
  public void WaveOneStandsUpAndWalksAtThePlayerUnderTheHud()
  {
    Start();
    Assert.True(Play.Said("Enemy10 plays standUp"));
    Host.Run(3);
    foreach (GameObject zombie in game.wayPoint1)
    {
      Assert.True(zombie.activeInHierarchy);
      Assert.True(Vector3.Distance(zombie.transform.position, game.transform.position) < 8);
      // One unit along forward must bring the zombie at least 0.9 closer, so it faces the player
      // almost head-on; facing exactly, the distance drops by 1.
      Assert.True(Vector3.Distance(zombie.transform.position + zombie.transform.forward, game.transform.position) <
        Vector3.Distance(zombie.transform.position, game.transform.position) - 0.9f);
      Assert.StartsWith("zombieSkin", zombie.GetComponent<Renderer>().material.mainTexture.name);
    }
    Assert.True(Play.Said("Enemy10 plays shamble") && Play.Said("Enemy11 plays walk"));
    // Only wave one is out at first.
    Assert.False(game.wayPoint2[0].activeSelf);
    foreach (string hud in new[] { "0", "clockFG", "clockBG", "texPause", "weaponSniper", "texFire" })
      Assert.NotNull(Play.Shown(hud));
  }

  [Fact]
  public void ZombiesInRangeAttackAndBloodSplashesEveryTwoSeconds()
  {
    Start();
    Host.Run(11);
    Animation attacker = game.wayPoint1[0].GetComponent<Animation>();
    Assert.True(attacker.IsPlaying("attack1") || attacker.IsPlaying("attack2"));
    // At 11 s the attack animation has begun but no bite has landed; the next 2.2 s bring exactly
    // one, and 2 s after that there is a second, so bites come two seconds apart.
    Assert.Equal(0, Count("sound zombieAttack"));
    Host.Run(2.2f);
    Assert.Equal(1, Count("sound zombieAttack"));
    Assert.Equal(1, Count("sound manGetsHit"));
    // Each bite picks a value from 1 to 6 into rand.
    Assert.InRange(game.rand, 1, 6);
    Assert.NotNull(Play.Shown("blood"));
    Host.Run(2);
    Assert.Equal(2, Count("sound zombieAttack"));
  }

  [Fact]
  public void WavesComeInOrderEachHitCountsForItsZombieAndWaveFiveComesBack()
  {
    Start();
    // With the sniper each zombie needs a single shot, as the power checks below show.
    Play.Click("weaponSniper");
    GameObject[][] waves = { game.wayPoint1, game.wayPoint2, game.wayPoint3, game.wayPoint4, game.wayPoint5 };
    int index = 0;
    for (int wave = 0; wave < 5; wave++)
    {
      Assert.All(waves[wave], zombie => Assert.True(zombie.activeSelf));
      if (wave < 4) Assert.All(waves[wave + 1], zombie => Assert.False(zombie.activeSelf));
      foreach (GameObject zombie in waves[wave])
      {
        Aim(zombie, 1);
        Play.Click("texFire");
        Host.Run(0.15f);
        Assert.Equal(0, game.enemyPower[index]);
        // Exactly index + 1 zombies are down, so a shot lowers only the power of the zombie aimed
        // at.
        Assert.Equal(1, game.enemyPower.Count(power => power == 0) - index);
        // A killed zombie of waves one to four is destroyed, so Object's bool operator gives
        // false, while a wave-five zombie is only switched off and later comes back.
        Assert.False(wave < 4 ? zombie : zombie.activeSelf);
        index++;
        // 0.15 + 0.95 = 1.1 s between shots, which is past the one-second cooldown.
        Host.Run(0.95f);
      }
      if (wave < 4)
      {
        // The next wave comes 2 s after the last kill, which came 0.1 s after its shot.
        Host.Run(0.95f);
        // The kill came 0.05 s into the last 0.15 s run, so at this point it was 0.05 + 0.95 +
        // 0.95 = 1.95 s ago and the wave is not yet out; the next 0.2 s makes it 2.15 s.
        Assert.False(waves[wave + 1][0].activeSelf);
        Host.Run(0.2f);
      }
    }
    Assert.Equal(30, GamePlay.score);
    Host.Run(0.15f);
    // Wave five comes back with full power, and each zombie stands at the slot of the same index.
    Assert.All(game.wayPoint5, zombie => Assert.True(zombie.activeSelf));
    Assert.All(game.enemyPower.Skip(20), power => Assert.Equal(1, power));
    for (int slot = 0; slot < 10; slot++)
      Assert.True(Vector3.Distance(game.wayPoint5Pos[slot].transform.position, game.wayPoint5[slot].transform.position) < 0.1f);
  }

  [Fact]
  public void HandgunFellsThenKillsReloadsOnTheSeventhPressAndWaitsForTheNextSecond()
  {
    Start();
    GameObject zombie = game.wayPoint1[0];
    Aim(zombie, 1);
    Play.Click("texFire");
    // The second click falls within the cooldown, so only one shot sounds.
    Play.Click("texFire");
    Assert.Equal(1, Count("sound gunSound"));
    Assert.True(Play.Said("handGun plays TTFire") && Play.Said("on handGunFireEffect"));
    Assert.True(Play.Said("Enemy10 plays fallToFace") && game.BloodEffect10.activeSelf);
    Assert.True(game.handGunFireEffect.activeSelf);
    Host.Run(0.1f);
    Assert.False(game.handGunFireEffect.activeSelf);
    Host.Run(0.7f);
    Assert.True(Play.Said("Enemy10 plays beginToCrawl"));
    Assert.Equal(1, game.zombieHits10);
    // A fallen zombie's collider centre drops to -0.5 while it crawls, which is why the kill shot
    // is aimed only 0.3 up.
    Assert.Equal(-0.5f, zombie.GetComponent<BoxCollider>().center.y, 3);

    Host.Run(0.2f);
    Aim(zombie, 0.3f);
    Fire();
    Assert.False(zombie);
    Assert.Equal(1, GamePlay.score);
    Assert.True(Play.Said("sound zombie_male_die"));
    GameObject corpse = game.insenemyDie;
    Assert.Equal(-1, corpse.transform.position.y);
    // The zombie object is destroyed, but its C# object and transform can still be read for the
    // comparison.
    Assert.True(MathF.Abs(corpse.transform.position.x - zombie.transform.position.x) < 0.6f);
    Assert.True(corpse.activeInHierarchy);
    Host.Run(3);
    Assert.False(corpse);

    // The click ignored during the cooldown is not counted: the fall shot and the kill shot are
    // presses 1 and 2, so these four bring counterReload to 6.
    for (int press = 3; press <= 6; press++) Fire();
    Assert.Equal(6, game.counterReload);
    Assert.False(Play.Said("TTReload"));
    Fire();
    Assert.Equal(0, game.counterReload);
    Assert.True(Play.Said("handGun plays TTReload") && Play.Said("sound reloadSound"));
  }

  // Fires once the second is half gone, then again as soon as the cooldown (the next whole
  // second) ends, so the second shot comes within the first one's 0.8 s fall.
  static void FireTwiceWithinAFall(Action aimAgain)
  {
    while (Time.time % 1 < 0.5f) Host.Frame();
    Play.Click("texFire");
    aimAgain();
    // The cooldown ends at the next whole second; for example, a first shot at 3.5 s allows the
    // second just after 4.0 s, within the fall that lasts until 4.3 s.
    float second = MathF.Floor(Time.time) + 1;
    while (Time.time <= second) Host.Frame();
    Play.Click("texFire");
  }

  [Fact]
  public void HandgunShotsDuringAFallNeitherFellItAgainNorReplayTheBranchOfAnotherZombie()
  {
    Start();
    Host.Run(1.1f);
    GameObject first = game.wayPoint1[0], second = game.wayPoint1[1];
    Aim(second, 1);
    // The second shot lands during the fall, so the zombie falls only once and its hit count and
    // power stay as the first shot left them.
    FireTwiceWithinAFall(() => Aim(second, 0.3f));
    Host.Run(1);
    Assert.Equal(1, Count("Enemy11 plays fallToFace"));
    Assert.Equal(-0.5f, second.GetComponent<BoxCollider>().center.y, 3);
    Assert.Equal(1, game.zombieHits11);
    Assert.Equal(1, game.enemyPower[1]);

    // The crawler is killed while the other zombie falls: its branch runs for that shot alone.
    Aim(first, 1);
    // The first shot fells zombie 10, and the second kills the crawling zombie 11; zombie 10's hit
    // count stays 1, so the kill shot is not also counted against it.
    FireTwiceWithinAFall(() => Aim(second, 0.3f));
    Assert.False(second);
    Host.Run(1);
    Assert.Equal(1, game.zombieHits10);
    Assert.Equal(0, game.enemyPower[1]);
    Assert.Equal(1, GamePlay.score);
  }

  [Fact]
  public void SniperScopeShakesTheViewKillsWithBloodAndSwitchesBack()
  {
    Start();
    Play.Click("weaponSniper");
    Host.Frame();
    Assert.Equal(25, Camera.main.fieldOfView);
    Assert.NotNull(Play.Shown("aimSniper"));
    Assert.False(game.handGun.activeSelf);
    GameObject zombie = game.wayPoint1[1];
    Aim(zombie, 1);
    Quaternion aimed = game.transform.rotation;
    Play.Click("texFire");
    Assert.True(Play.Said("sound sniperSound") && game.BloodEffect11.activeSelf);
    Host.Run(0.2f);
    Assert.False(zombie);
    Assert.True(Play.Said("sound zombie_female_die"));
    // After the kill the view is off the aimed direction by more than 0.005, and within a second
    // it returns to within 0.001.
    Assert.True(Vector3.Distance(game.transform.forward, aimed * Vector3.forward) > 0.005f);
    Host.Run(1);
    Assert.True(Vector3.Distance(game.transform.forward, aimed * Vector3.forward) < 1e-3f);

    Play.Click("weaponGun");
    Host.Frame();
    Assert.Equal(60, Camera.main.fieldOfView);
    Assert.True(game.handGun.activeSelf);
    Assert.NotNull(Play.Shown("aimGun"));
  }

  [Fact]
  public void HudShowsTheScoreAndAHealthBarThatFollowsPlayerPower()
  {
    Start();
    float full = Play.Shown("clockFG").rect.width;
    GamePlay.score = 4;
    game.playerPower = 500;
    Host.Frame();
    Assert.NotNull(Play.Shown("4"));
    // At 500 power the bar is half as wide as at the start.
    Assert.Equal(full / 2, Play.Shown("clockFG").rect.width, 2);
    Assert.NotNull(Play.Shown("texPause"));
  }

  [Fact]
  public void PauseStopsTheZombiesResumeRestartAndMenu()
  {
    Start();
    AudioSource music = game.GetComponent<AudioSource>();
    PlayerPrefs.SetInt("ShowAdmob", 0);
    Play.Click("texPause");
    Host.Frame();
    Assert.True(GamePlay.isPause);
    Assert.False(game.enemies.activeSelf);
    Assert.Equal(0, music.volume);
    // Pausing sets ShowAdmob to 1, which was cleared just before.
    Assert.Equal(1, PlayerPrefs.GetInt("ShowAdmob"));
    Assert.NotNull(Play.Shown("pauseScreen"));
    Vector3 stopped = game.wayPoint1[0].transform.position;
    Host.Run(1);
    // While paused the zombie does not move.
    Assert.Equal(stopped, game.wayPoint1[0].transform.position);

    Play.Click("texResume");
    Host.Run(0.5f);
    Assert.False(GamePlay.isPause);
    Assert.True(game.enemies.activeSelf);
    Assert.Equal(0.75f, music.volume);
    Assert.NotEqual(stopped, game.wayPoint1[0].transform.position);

    Host.Key(KeyCode.Escape);
    Assert.True(GamePlay.isPause);
    GamePlay.score = 5;
    Play.Click("texRestart");
    Host.Frame();
    Assert.True(Play.Said("scene 1 loaded"));
    // The host keeps statics across a scene load, so the score of 0 and the cleared pause flag
    // show that the new scene resets them.
    Assert.Equal(0, GamePlay.score);
    Assert.False(GamePlay.isPause);

    Host.Key(KeyCode.Escape);
    Play.Click("texMenu");
    Assert.True(Play.Said("scene 0 loaded"));
    Assert.NotNull(Object.FindObjectOfType<Menu>());
  }

  [Fact]
  public void WaveOneBitesToGameOverWhichSavesOnlyABeatenBestScoreMutesAndSetsOneAdFlag()
  {
    Start();
    float full = Play.Shown("clockFG").rect.width;
    PlayerPrefs.SetInt("bestScore", 9);
    GamePlay.score = 4;
    Host.Run(15);
    // By 15 s the bites have taken the bar below 90% without emptying it; by 35 s the game is
    // over, and a score of 4 leaves the best of 9 unchanged.
    Assert.InRange(Play.Shown("clockFG").rect.width, 1, full * 0.9f);
    Host.Run(20);
    Assert.True(GamePlay.isGameOver);
    Assert.Equal(9, PlayerPrefs.GetInt("bestScore"));
    Play.Click("texRestart");
    Host.Frame();
    Assert.False(GamePlay.isGameOver);
    game = Object.FindObjectOfType<GamePlay>();

    PlayerPrefs.SetInt("ShowAdmob", 0);
    PlayerPrefs.SetInt("ShowUnityAd", 0);
    GamePlay.score = 12;
    Host.Run(35);
    Assert.Equal(12, PlayerPrefs.GetInt("bestScore"));
    Assert.Equal("texBGGameOver", Play.Shown("texBGGameOver")?.name);
    Assert.NotNull(Play.Shown("texRestart"));
    Assert.Null(Play.Shown("texPause"));
    Assert.Equal(0, game.GetComponent<AudioSource>().volume);
    // Game over sets exactly one of the two ad flags, both of which were cleared before.
    Assert.Equal(1, PlayerPrefs.GetInt("ShowAdmob") + PlayerPrefs.GetInt("ShowUnityAd"));
    Assert.False(game.enemies.activeSelf);
    Play.Click("texMenu");
    Host.Run(1.5f);
    // The menu now shows 12, the best saved by this game over.
    Assert.True(Play.Shown("12").rect.y > Play.Shown("Best").rect.y);
  }

  [Fact]
  public void SwipesOnTheLeftTurnTheViewAndAimingDownHitsACrawler()
  {
    Start();
    MouseLock look = game.GetComponent<MouseLock>();
    // A swipe that starts at x 760 turns nothing, while one from x 200 does: 10 px left gives -5
    // degrees, half a degree per pixel.
    Host.Press(760, 240);
    Host.Move(-50, 0);
    Host.Release();
    Assert.Equal(0, look.rotationX);
    Host.Press(200, 240);
    Host.Move(-10, 0);
    Host.Release();
    Assert.Equal(-5, look.rotationX, 3);
    // The turned view hits zombie 10, which falls; once the fall is over, a level shot misses the
    // crawler and its power stays 1.
    Fire();
    Assert.Equal(1, game.zombieHits10);
    Fire();
    Assert.Equal(1, game.enemyPower[0]);
    Host.Press(200, 240);
    // 24 px down is -12 degrees of pitch, enough for the next shot to kill the crawler.
    Host.Move(0, 24);
    Host.Release();
    Assert.Equal(-12, look.rotationY, 3);
    Fire();
    Assert.Equal(0, game.enemyPower[0]);
  }

  [Fact]
  public void MarkerFollowsThePointerAndHoldingSpawnsAtMostEveryTenthOfASecond()
  {
    Start();
    GameObject marker = Object.FindObjectOfType<Raycast>().moveThis;
    Host.Press(400, 400);
    Assert.Equal(-1, marker.transform.position.y, 3);
    Assert.True(marker.transform.position.z > 0);
    // The press spawns one impact and one explosion at once.
    Assert.Equal(1, Count("spawned impact(Clone)"));
    Assert.Equal(1, Count("spawned explosion(Clone)"));
    Host.Run(1);
    int spawned = Count("spawned impact(Clone)");
    // Holding for one more second brings the total to between 8 and 11, and after release the
    // count stays put.
    Assert.InRange(spawned, 8, 11);
    Host.Release();
    Host.Run(1);
    Assert.Equal(spawned, Count("spawned impact(Clone)"));
    Assert.Equal(spawned, Count("spawned explosion(Clone)"));
    // Without a press the marker still follows the pointer: moving it 100 px up puts the marker
    // further away, past z 5.
    Host.Move(0, -100);
    Assert.True(marker.transform.position.z > 5);
  }
}
