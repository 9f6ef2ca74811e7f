// The host's part: the two scenes of the build, made of the scripts' real components. Art and sound
// are not here: the textures and clips a scene assigns are blank and carry only their names.
using System.Linq;
using UnityEngine;
using UnityEngine.AI;

public static class Scenes
{
  public static void Register()
  {
    Host.scenes[0] = MenuScene;
    Host.scenes[1] = GameScene;
  }

  static GUISkin Skin() => new GUISkin { customStyles = new[] { new GUIStyle(), new GUIStyle() } };

  /// <summary>Scene 0: a camera, the menu and its drifting background.</summary>
  public static void MenuScene()
  {
    new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
    Menu menu = new GameObject("Menu").AddComponent<Menu>();
    menu.guiSkin = Skin();
    menu.buttonClickSound = new AudioClip { name = "buttonClick" };
    menu.progressBarEmpty = new Texture2D(1, 1) { name = "progressBarEmpty" };
    menu.progressBarFull = new Texture2D(1, 1) { name = "progressBarFull" };
    new GameObject("menuBackground").AddComponent<KicsitMozgatoBasz>();
  }

  /// <summary>Scene 1: the player is the camera; five waves of zombies stand in front of it (+z).</summary>
  public static void GameScene()
  {
    // Prefabs are not in a scene: templates under an inactive parent, their clones active.
    GameObject prefabs = new GameObject("prefabs");
    prefabs.SetActive(false);
    GameObject Prefab(string name)
    {
      GameObject prefab = new GameObject(name);
      prefab.transform.SetParent(prefabs.transform);
      return prefab;
    }

    GameObject player = new GameObject("player") { tag = "MainCamera" };
    player.transform.position = new Vector3(0, 0.5f, 0);
    player.AddComponent<Camera>();
    player.AddComponent<AudioSource>();
    GamePlay game = player.AddComponent<GamePlay>();
    player.AddComponent<MouseLock>();
    player.AddComponent<PlayerMovement>();
    Raycast raycast = player.AddComponent<Raycast>();
    raycast.moveThis = new GameObject("marker");
    raycast.createThis = new[] { Prefab("impact") };
    raycast.explosion = Prefab("explosion");

    game.guiSkin = Skin();
    game.character = new GameObject("character");
    game.handGun = new GameObject("handGun");
    game.handGun.AddComponent<Animation>();
    game.handGunFireEffect = new GameObject("handGunFireEffect");
    game.handGunFireEffect.SetActive(false);
    foreach (string clip in new[] { "sniperSound", "gunSound", "reloadSound", "manGetsHit", "zombieAttack", "zombie_male_die", "zombie_female_die", "zombie_fat_die" })
      typeof(GamePlay).GetField(clip).SetValue(game, new AudioClip { name = clip });

    // The ground's top is at y = -1, where the zombies stand and the corpses land.
    GameObject ground = new GameObject("ground");
    ground.transform.position = new Vector3(0, -1.5f, 0);
    ground.AddComponent<BoxCollider>().size = new Vector3(200, 1, 200);

    game.enemies = new GameObject("enemies");
    game.enemyDie = new[] { Prefab("corpseMale"), Prefab("corpseFemale"), Prefab("corpseFat") };
    game.enemyPower = Enumerable.Repeat(1, 30).ToArray();
    Texture[] skins = Enumerable.Range(1, 3).Select(i => (Texture)new Texture2D(1, 1) { name = "zombieSkin" + i }).ToArray();
    GameObject[][] waves = new GameObject[5][];
    for (int wave = 1; wave <= 5; wave++)
    {
      waves[wave - 1] = new GameObject[wave * 2];
      for (int slot = 0; slot < wave * 2; slot++)
      {
        string id = $"{wave}{slot}";
        // Each wave stands in a row across the view, 6 + 2 x wave units ahead, 2 units apart.
        GameObject zombie = new GameObject("Enemy" + id) { tag = "Enemy" + id };
        zombie.SetActive(false);
        zombie.transform.SetParent(game.enemies.transform);
        zombie.transform.position = new Vector3((slot - (wave * 2 - 1) / 2f) * 2, -1, 6 + 2 * wave);
        BoxCollider body = zombie.AddComponent<BoxCollider>();
        body.center = new Vector3(0, 1, 0);
        body.size = new Vector3(1, 2, 1);
        zombie.AddComponent<Animation>();
        NavMeshAgent agent = zombie.AddComponent<NavMeshAgent>();
        agent.speed = 0.5f;
        agent.stoppingDistance = 2;
        Navigation navigation = zombie.AddComponent<Navigation>();
        navigation.navObj = agent;
        navigation.navTarget = player;
        zombie.AddComponent<LookatTarget>().lookatTarget = player;
        zombie.AddComponent<Renderer>();
        zombie.AddComponent<GetRandomTexture>().textures = skins;
        waves[wave - 1][slot] = zombie;

        GameObject blood = new GameObject("BloodEffect" + id);
        blood.SetActive(false);
        typeof(GamePlay).GetField("BloodEffect" + id).SetValue(game, blood);
      }
    }
    game.wayPoint1 = waves[0];
    game.wayPoint2 = waves[1];
    game.wayPoint3 = waves[2];
    game.wayPoint4 = waves[3];
    game.wayPoint5 = waves[4];
    game.wayPoint5Pos = waves[4].Select(zombie =>
    {
      GameObject start = new GameObject(zombie.name + "Start");
      start.transform.position = zombie.transform.position;
      return start;
    }).ToArray();
  }
}
