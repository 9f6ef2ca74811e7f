/*
 * Runs the shooting screen of a wave-based zombie game: per-frame game state, the on-screen
 * controls, and the coroutines for waves one and two. Update handles pause and game over, starts
 * the coroutine for the current wave, and counts the timer that leads to generateRandom. OnGUI
 * draws the aim or scope view, the fire, weapon, pause and blood overlays, the score and health
 * bar, and the pause and game-over menus. The wave coroutines animate each enemy and lower
 * playerPower while an enemy is within 3 units. They also set the flags that Update reads, many of
 * them public or static and so shared outside this class.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

[System.Serializable]
public partial class GamePlay : MonoBehaviour {
    
	public GameObject insenemyDie;
    public GameObject character;
    public GameObject enemies;
    public GameObject handGun;
    public GameObject handGunFireEffect;
    public GameObject[] enemyDie;
    public GameObject[] wayPoint1;
    public GameObject[] wayPoint2;
    public GameObject[] wayPoint3;
    public GameObject[] wayPoint4;
    public GameObject[] wayPoint5;
    public GameObject[] wayPoint5Pos;
    /// <summary>
    /// Per-enemy health, indexed across all waves: 0–1 for wave one, 2–5 for wave two, then 6–11,
    /// 12–19 and 20–29. Update reads indices up to 29, so the array needs at least 30 entries. A
    /// wave counts as alive while any of its entries is above zero.
    /// </summary>
    public int []enemyPower;
    public GameObject BloodEffect10, BloodEffect11; 
    public GameObject BloodEffect20, BloodEffect21, BloodEffect22, BloodEffect23;
    public GameObject BloodEffect30, BloodEffect31, BloodEffect32, BloodEffect33, BloodEffect34, BloodEffect35; 
    public GameObject BloodEffect40, BloodEffect41, BloodEffect42, BloodEffect43, BloodEffect44, BloodEffect45, BloodEffect46, BloodEffect47; 
    public GameObject BloodEffect50, BloodEffect51, BloodEffect52, BloodEffect53, BloodEffect54, BloodEffect55, BloodEffect56, BloodEffect57, BloodEffect58, BloodEffect59;
    public GUISkin guiSkin;
    /// <summary>
    /// Scratch reference reused by every enemy block to move that enemy's collider; it holds
    /// whichever enemy was handled last.
    /// </summary>
    public BoxCollider boxCollider;
    RaycastHit hit;
    float SW;
    float SH;
    /// <summary>
    /// Seconds counted by Update only while timeCheckForGenRand is true. Once the count reaches 2,
    /// Update calls generateRandom on every frame while it stays at or above 2.
    /// </summary>
    public float timer = 0f;
    public float clockFGMaxWidth;
    public float currentHealth; 
    int btnHealthX;
    int btnHealthY;
    int btnHealthWidth;
    int btnHealthHeight;
    int jerkTime;
    /// <summary>
    /// Whole-second time before which the fire button does nothing; Update turns isFire back on
    /// once Time.time passes it.
    /// </summary>
    int fireTime;
    /// <summary>
    /// Player health, starting at 1000. Update ends the game at 0 or below, and enemies within
    /// reach lower it.
    /// </summary>
    public int playerPower = 1000;
    /// <summary>
    /// Static, so the value survives SceneManager.LoadScene; at game over it is compared with the
    /// stored best score.
    /// </summary>
    public static int score;
    public int rand;
    /// <summary>
    /// Handgun shots since the last reload; OnGUI reloads instead of firing once this exceeds 5.
    /// </summary>
    public int counterReload;
    public int randAnim = 1;
    public bool showSniper;
    public bool drawBlood;
    public bool timeCheckForGenRand;
    public bool standUpOnceInStart;
    public bool startMoving10, startMoving11;
    /// <summary>
    /// One flag per enemy, true until that enemy's first attack. As EnemyOne and EnemyTwo use them,
    /// the first digit is the wave and the second the slot in that wave's wayPoint array.
    /// </summary>
    public bool istantiated10 = true, istantiated11 = true;
    public bool istantiated20 = true, istantiated21 = true, istantiated22 = true, istantiated23 = true;
    public bool istantiated30 = true, istantiated31 = true, istantiated32 = true, istantiated33 = true, istantiated34 = true, istantiated35 = true;
    public bool istantiated40 = true, istantiated41 = true, istantiated42 = true, istantiated43 = true, istantiated44 = true, istantiated45 = true, istantiated46 = true, istantiated47 = true;
    public bool istantiated50 = true, istantiated51 = true, istantiated52 = true, istantiated53 = true, istantiated54 = true, istantiated55 = true, istantiated56 = true, istantiated57 = true, istantiated58 = true, istantiated59 = true;
    /// <summary>
    /// Set once an enemy with zombieHits equal to 1 has stood up within reach, so the stand-up,
    /// collider move and crawl animation are not repeated for it.
    /// </summary>
    public bool stopCrawl10, stopCrawl11;
    public bool stopCrawl20, stopCrawl21, stopCrawl22, stopCrawl23;
    public bool stopCrawl30, stopCrawl31, stopCrawl32, stopCrawl33, stopCrawl34, stopCrawl35;
    public bool stopCrawl40, stopCrawl41, stopCrawl42, stopCrawl43, stopCrawl44, stopCrawl45, stopCrawl46, stopCrawl47;
    public bool stopCrawl50, stopCrawl51, stopCrawl52, stopCrawl53, stopCrawl54, stopCrawl55, stopCrawl56, stopCrawl57, stopCrawl58, stopCrawl59;
    /// <summary>
    /// Set when an enemy is within 3 units and attacking; read together with the matching
    /// istantiated flag.
    /// </summary>
    public bool isfiring10, isfiring11;
    public bool isfiring20, isfiring21, isfiring22, isfiring23;
    public bool isfiring30, isfiring31, isfiring32, isfiring33, isfiring34, isfiring35;
    public bool isfiring40, isfiring41, isfiring42, isfiring43, isfiring44, isfiring45, isfiring46, isfiring47;
    public bool isfiring50, isfiring51, isfiring52, isfiring53, isfiring54, isfiring55, isfiring56, isfiring57, isfiring58, isfiring59;
    /// <summary>
    /// Fire cooldown gate: cleared on each accepted shot and set again by Update once Time.time
    /// passes fireTime.
    /// </summary>
    bool isFire = true;
    /// <summary>
    /// Static, so pause and game-over state keep their values across a scene load by
    /// SceneManager.LoadScene.
    /// </summary>
    public static bool isPause;
    public static bool isGameOver;
    /// <summary>
    /// Wave-cleared flags. Each wave runs only when every earlier flag is true and its own is
    /// false. The first four are static; isWPClear5 is per instance.
    /// </summary>
    public static bool isWPClear1, isWPClear2, isWPClear3, isWPClear4;
    bool isWPClear5;
    /// <summary>
    /// True until the matching wave coroutine first activates its enemies; Start sets all five back
    /// to true.
    /// </summary>
    public bool generateWave1 = true;
    public bool generateWave2 = true;
    public bool generateWave3 = true;
    public bool generateWave4 = true;
    public bool generateWave5 = true;
    public Texture gunSniper;
    public Texture  texSniper;
    public Texture  texSnipe;
    public Texture  gunTT;
    public Texture  texPointer;
    public Texture  texFire;
    public Texture  texFireSlctr;
    public Texture  clockFG;
    public Texture  clockBG;
    public Texture  texPause;
    public Texture  texMenu;
    public Texture  texResume;
    public Texture  texRestart;
    public Texture  texBGPause;
    public Texture  texBGGameOver;
    public Texture  texBlood;
    /// <summary>
    /// Six fixed screen spots for the blood overlay, chosen by rand in OnGUI.
    /// </summary>
    LTRect texBloodPosition1;
    LTRect texBloodPosition2;
    LTRect texBloodPosition3;
    LTRect texBloodPosition4;
    LTRect texBloodPosition5;
    LTRect texBloodPosition6;
    public AudioClip sniperSound;
    public AudioClip gunSound;
    public AudioClip reloadSound;
    public AudioClip manGetsHit;
    public AudioClip zombieAttack;
    public AudioClip zombie_male_die;
    public AudioClip zombie_female_die;
    public AudioClip zombie_fat_die;
    Rect rectFire;
    /// <summary>
    /// Keeps the game-over screen from calling ShowAds on every OnGUI pass.
    /// </summary>
    bool showAdOnce = false;

	/// <summary>
	/// SW and SH are read once, in Awake: the engine allows no Screen call in a constructor or field
	/// initializer. Rects built from them keep that resolution, while rects built from Screen.width
	/// and Screen.height follow the current one on every OnGUI call.
	/// </summary>
    public virtual void Awake() {
		SW = Screen.width;
        SH = Screen.height;
        // A square sized by screen height, so it keeps its shape on any aspect ratio. At 1920x1080
        // it sits at x = 1920 - 255.96 = 1664.04 and y = 1080 - 972 = 108, and is 233.28 on each
        // side.
        rectFire = new Rect(Screen.width - Screen.height * 0.237f, Screen.height - Screen.height * 0.9f, Screen.height * 0.216f, Screen.height * 0.216f);
        loadResources();
        // Cleared here, so the game-over ad is shown once for each time this component is created.
        showAdOnce = false;
    }

    // Use this for initialization
    public virtual void Start() {
        Reset();
        clockFGMaxWidth = clockFG.width;
        // currentHealth works as a percentage (100) while playerPower is still 1000; after that,
        // OnGUI copies playerPower into it.
        currentHealth = 100; 
        counterReload = 0;

        // Health bar sizes come from SH alone. At SH = 1080 the width is (int)358.56 = 358, the
        // height (int)46.44 = 46, and both offsets (int)21.6 = 21.
        btnHealthWidth = (int)(SH * 0.332f);
        btnHealthHeight = (int)(SH * 0.043f);
        btnHealthX = (int)(SH * 0.02f);
        btnHealthY = (int)(SH * 0.02f);

        // Re-arms every wave, so each wave coroutine activates its enemies on its first run.
        generateWave1 = true;
        generateWave2 = true;
        generateWave3 = true;
        generateWave4 = true;
        generateWave5 = true;
        showSniper = false;
        drawBlood = false;
        // The blood timer stays off until some enemy first attacks.
        timeCheckForGenRand = false;


        // Each blood spot is a quarter of the screen in each direction, placed by fractions of the
        // current size. At 1920x1080 the first one sits at (192, 324) and is 480 by 270.
        texBloodPosition1 = new LTRect(Screen.width * 0.1f, Screen.height * 0.3f, Screen.width * 0.25f, Screen.height * 0.25f);
        texBloodPosition2 = new LTRect(Screen.width * 0.4f, Screen.height * 0.2f, Screen.width * 0.25f, Screen.height * 0.25f);
        texBloodPosition3 = new LTRect(Screen.width * 0.7f, Screen.height * 0.3f, Screen.width * 0.25f, Screen.height * 0.25f);
        texBloodPosition4 = new LTRect(Screen.width * 0.15f, Screen.height * 0.7f, Screen.width * 0.25f, Screen.height * 0.25f);
        texBloodPosition5 = new LTRect(Screen.width * 0.35f, Screen.height * 0.6f, Screen.width * 0.25f, Screen.height * 0.25f);
        texBloodPosition6 = new LTRect(Screen.width * 0.6f, Screen.height * 0.7f, Screen.width * 0.25f, Screen.height * 0.25f);
    }
    // Update is called once per frame
    public virtual void Update() {

        // Escape acts on key release and only when not already paused. Like the on-screen pause
        // button, it mutes this object's AudioSource and calls ShowAds.
        if(Input.GetKeyUp(KeyCode.Escape) == true && isPause == false){
            isPause = true;
            gameObject.GetComponent<AudioSource>().volume = 0f;
            ShowAds();
        }
        // While paused or over, the whole enemies object is deactivated on every frame, and no
        // wave logic, fire cooldown or timer runs. The resume button in OnGUI reactivates it.
        if (isGameOver == true || isPause == true)
        {
            enemies.SetActive(false);
        }
        else
        {
            // Game over is decided here once. After isGameOver is set, this branch no longer runs,
            // so the best score is checked a single time.
            if (playerPower <= 0)
            {
                isGameOver = true;

                // GetInt returns 0 when no best score is stored, so any positive first score gets
                // saved.
                if (PlayerPrefs.GetInt("bestScore") < score)
                {
                    PlayerPrefs.SetInt("bestScore", score);
                    PlayerPrefs.Save();
                }
            }
            // fireTime holds whole seconds. A shot at Time.time 3.7 stores (int)4.7 = 4, so firing
            // is allowed again after 4.0, which is 0.3 s later. A shot at 3.05 waits 0.95 s.
            if (Time.time > fireTime)
            {
                isFire = true;
            }
            // Waves are checked in order. While a wave is not cleared and any of its enemies has
            // power left, a new coroutine for it is started on every frame. Each one runs up to
            // its first yield within that same frame.
            if (isWPClear1 == false)
            {
                if (enemyPower[0] > 0 || enemyPower[1] > 0)
                {
                    StartCoroutine(EnemyOne());
                }
            }
            if (isWPClear1 == true && isWPClear2 == false)
            {
                if (enemyPower[2] > 0 || enemyPower[3] > 0 || enemyPower[4] > 0 || enemyPower[5] > 0)
                {
                    StartCoroutine(EnemyTwo());
                }
            }
            if (isWPClear1 == true && isWPClear2 == true && isWPClear3 == false)
            {
                if (enemyPower[6] > 0 || enemyPower[7] > 0 || enemyPower[8] > 0 || enemyPower[9] > 0 || enemyPower[10] > 0 || enemyPower[11] > 0)
                {
                    StartCoroutine(EnemyThree());
                }
            }
            if (isWPClear1 == true && isWPClear2 == true && isWPClear3 == true && isWPClear4 == false)
            {
                if (enemyPower[12] > 0 || enemyPower[13] > 0 || enemyPower[14] > 0 || enemyPower[15] > 0 || enemyPower[16] > 0 || enemyPower[17] > 0 || enemyPower[18] > 0 || enemyPower[19] > 0)
                {
                    StartCoroutine(EnemyFour());
                }
            }
            if (isWPClear1 == true && isWPClear2 == true && isWPClear3 == true && isWPClear4 == true && isWPClear5 == false)
            {
                if (enemyPower[20] > 0 || enemyPower[21] > 0 || enemyPower[22] > 0 || enemyPower[23] > 0 || enemyPower[24] > 0 || enemyPower[25] > 0 || enemyPower[26] > 0 || enemyPower[27] > 0 || enemyPower[28] > 0 || enemyPower[29] > 0)
                {
                    StartCoroutine(EnemyFive());
                }
            }
            // Counts only after some enemy's first attack.
            if (timeCheckForGenRand == true)
            {
                timer += Time.deltaTime;
            }

            // timer is not reset here, so generateRandom keeps running each frame until other code
            // lowers timer.
            if(timer>=2){
                generateRandom();
            }
        }
    }
        
    public virtual void OnGUI() {

        // Every button and label uses customStyles[0] of this skin, so that style must exist.
        GUI.skin = guiSkin;

        // The HUD needs PlayerMovement.showControls and no game over. The game-over screen below
        // is drawn outside this block.
        if (PlayerMovement.showControls == true && isGameOver==false)
        {
            if (isPause == false)
            {
                // Scope view: hides the handgun, narrows the main camera to 25 degrees and draws
                // the scope texture over the full SW by SH area.
                if (showSniper == true)
                {
                    handGun.SetActive(false);
                    Camera.main.fieldOfView = 25;
                    GUI.DrawTexture(new Rect(0, 0, SW, SH), texSniper);

                    if (showSniper == true)
                    {
                        // The weapon button flips showSniper. It shows gunTT while the scope is up
                        // and gunSniper otherwise.
                        if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height - Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.2f), gunTT, guiSkin.customStyles[0]))
                        {
                            if (showSniper == true)
                                showSniper = false;
                            else
                                showSniper = true;
                        }
                    }
                    else
                    {
                        if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height - Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.2f), gunSniper, guiSkin.customStyles[0]))
                        {
                            if (showSniper == true)
                                showSniper = false;
                            else
                                showSniper = true;
                        }

                    }
                    // GUI.Button is evaluated before isFire, so a click during the cooldown is
                    // still taken by the button but does nothing.
                    if (GUI.Button(new Rect(SW - SH * 0.237f, SH * 0.7f, SH * 0.2f, SH * 0.2f), texFireSlctr, guiSkin.customStyles[0]) && isFire == true)
                    {
                        isFire = false;
                        fireTime = (int)(Time.time + 1);
                        // The hit check runs as a coroutine. The LeanTween call turns this object
                        // by 1 degree about Vector3.right over 1 second with a shake ease.
                        StartCoroutine(checkSnipeHit());
                        LeanTween.rotateAround(gameObject, Vector3.right, 1f, 1f).setEase(LeanTweenType.easeShake);
                    }
                }
                else 
                {
                    // Aim view: shows the handgun, restores a 60 degree field of view and draws
                    // the crosshair near the screen centre.
                    handGun.SetActive(true);
                    Camera.main.fieldOfView = 60;
                    GUI.DrawTexture(new Rect(Screen.width * 0.44f, Screen.height * 0.44f, Screen.width * 0.075f, Screen.height * 0.1f), texPointer);
                    if (showSniper == true)
                    {
                        if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height - Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.2f), gunTT, guiSkin.customStyles[0]))
                        {
                            if (showSniper == true)
                                showSniper = false;
                            else
                                showSniper = true;
                        }
                    }
                    else
                    {
                        if (GUI.Button(new Rect(Screen.width * 0.05f, Screen.height - Screen.height * 0.3f, Screen.width * 0.2f, Screen.height * 0.2f), gunSniper, guiSkin.customStyles[0]))
                        {
                            if (showSniper == true)
                                showSniper = false;
                            else
                                showSniper = true;
                        }
                    }
                    if (GUI.Button(new Rect(SW - SH * 0.237f, SH * 0.7f, SH * 0.2f, SH * 0.2f), texFireSlctr, guiSkin.customStyles[0]) && isFire == true)
                    {
                        isFire = false;
                        fireTime = (int)(Time.time + 1);

                        // Six presses fire and the seventh reloads. counterReload climbs from 0 to
                        // 6 over six shots; then 6 > 5 resets it to 0 and plays TTReload with its
                        // sound instead of the fire effect.
                        if (counterReload > 5)
                        {
                            counterReload = 0;
                            handGun.GetComponent<Animation>().Play("TTReload");
                            AudioSource.PlayClipAtPoint(reloadSound, character.transform.position);
                        }
                        else
                        {
                            counterReload++;
                            StartCoroutine(showFireEffect());
                            handGun.GetComponent<Animation>().Play("TTFire");

                        }
                        // The hit check starts on every accepted press, the reload press included.
                        StartCoroutine(checkFireHit());
                    }
                }
                // rand picks one of six blood spots, and any other value draws nothing. GUI.Button
                // is used here only to draw the texture; its result is ignored.
                if (drawBlood == true)
                {

                    if (rand == 1)
                    {
                        GUI.Button(texBloodPosition1.rect, texBlood, guiSkin.customStyles[0]);
                    }
                    if (rand == 2)
                    {
                        GUI.Button(texBloodPosition2.rect, texBlood, guiSkin.customStyles[0]);
                    }
                    if (rand == 3)
                    {
                        GUI.Button(texBloodPosition3.rect, texBlood, guiSkin.customStyles[0]);
                    }
                    if (rand == 4)
                    {
                        GUI.Button(texBloodPosition4.rect, texBlood, guiSkin.customStyles[0]);
                    }
                    if (rand == 5)
                    {
                        GUI.Button(texBloodPosition5.rect, texBlood, guiSkin.customStyles[0]);
                    }
                    if (rand == 6)
                    {
                        GUI.Button(texBloodPosition6.rect, texBlood, guiSkin.customStyles[0]);
                    }
                }                

            }
            // Concatenating with string.Empty turns the int score into label text.
            GUI.Label(new Rect(Screen.width * 0.48f, Screen.height * 0.01f, Screen.width * 0.15f, Screen.height * 0.08f), string.Empty + score, guiSkin.customStyles[0]);
            float clockFGWidth;
            // Before the first hit, the bar scales the 100 percentage. At SH = 1080 the full fill
            // is 100/100 * 358 / 1.23 ≈ 291 pixels. Afterwards playerPower is used out of 1000, so
            // 500 gives 0.5 * 358 / 1.23 ≈ 145.5.
            if (playerPower == 1000)
            {
                clockFGWidth = (currentHealth) / (100) * (btnHealthWidth) / 1.23f;
            }
            else
            {
                currentHealth = playerPower;
                clockFGWidth = (currentHealth) / (1000) * (btnHealthWidth) / 1.23f;
            }
           
            // The fill is drawn before the frame texture, so the frame lies on top. The fill's y
            // is 2.8 times btnHealthY and its height is -0.6 times btnHealthHeight.
            GUI.DrawTexture(new Rect(SH * 0.059f, btnHealthY + btnHealthY*1.8f, clockFGWidth, btnHealthHeight - btnHealthHeight*1.6f), clockFG);
            GUI.DrawTexture(new Rect(btnHealthX, btnHealthY, btnHealthWidth, btnHealthHeight), clockBG);

            // Does the same as Escape in Update: pause, mute, and ShowAds.
            if (GUI.Button(new Rect(SW - SH * 0.119f, SH * 0.02f, SH * 0.108f, SH * 0.108f), texPause, guiSkin.customStyles[0]))
            {
                isPause = true;
                gameObject.GetComponent<AudioSource>().volume = 0f;
                ShowAds();
            }

            // This check sits outside the isPause == false block, so the pause menu still draws
            // while the HUD controls above are hidden.
            if (isPause == true)
            {
                GUI.DrawTexture(new Rect(0, 0, SW, SH), texBGPause);
                if (GUI.Button(new Rect(SW * 0.4f, SH * 0.35f, SH * 0.3f, SH * 0.2f), texResume, guiSkin.customStyles[0]))
                {
                    // Resume undoes the pause: it reactivates enemies and sets the volume to 0.75,
                    // a fixed value rather than the level before pausing.
                    enemies.SetActive(true);
                    isPause = false;
                    gameObject.GetComponent<AudioSource>().volume = 0.75f;
                }
                if (GUI.Button(new Rect(SW * 0.4f, SH * 0.55f, SH * 0.3f, SH * 0.2f), texRestart, guiSkin.customStyles[0]))
                {
                    // Restart loads build index 1; the menu button loads build index 0.
                    SceneManager.LoadScene(1);
                }
                if (GUI.Button(new Rect(SW * 0.4f, SH * 0.75f, SH * 0.3f, SH * 0.2f), texMenu, guiSkin.customStyles[0]))
                {
                    SceneManager.LoadScene(0);
                }
            }
        }


        // The game-over screen draws whatever showControls is, and mutes the audio on every pass.
        if (isGameOver == true)
        {
            GUI.DrawTexture(new Rect(0, 0, SW, SH), texBGGameOver);
            gameObject.GetComponent<AudioSource>().volume = 0f;
            if (GUI.Button(new Rect(SW * 0.25f, SH * 0.45f, SH * 0.3f, SH * 0.2f), texRestart, guiSkin.customStyles[0]))
            {
                SceneManager.LoadScene(1);
            }
            if (GUI.Button(new Rect(SW * 0.55f, SH * 0.45f, SH * 0.3f, SH * 0.2f), texMenu, guiSkin.customStyles[0]))
            {
                SceneManager.LoadScene(0);
            }
            if (showAdOnce == false)
            {
                ShowAds();
                showAdOnce = true;
            }
        }
    }

    /// <summary>
    /// Drives wave one's two enemies for one frame's step. Update starts it again each frame, so it
    /// has no loop of its own.
    /// </summary>
    public virtual IEnumerator EnemyOne() {
        // Activates both enemies once; generateWave1 stays false afterwards until Start runs
        // again.
        if (generateWave1 == true) {
            wayPoint1[0].SetActive(true);
            wayPoint1[1].SetActive(true);
            generateWave1 = false;
        }

        // The opening stand-up plays once the controls are shown. Walking is switched on, and
        // standUpOnceInStart is set, only after the 1 second wait.
        if (PlayerMovement.showControls == true && standUpOnceInStart == false) {
            wayPoint1[0].GetComponent<Animation>().Play("standUp");
            wayPoint1[1].GetComponent<Animation>().Play("standUp");
            yield return new WaitForSeconds(1);
            standUpOnceInStart = true;
            startMoving10 = true;
            startMoving11 = true;
        }

        // Slot 0 is handled only while its power is above zero.
        if (enemyPower[0] > 0) {
            if(startMoving10 == true)
                wayPoint1[0].GetComponent<Animation>().Play("shamble");
            
            // Within 3 units of this object, the enemy stops its move animation and attacks.
            if (Vector3.Distance(wayPoint1[0].transform.position, transform.position) < 3) {
                startMoving10 = false;
                // An enemy with zombieHits10 equal to 1 gets one stand-up: the animation, a 0.03
                // lift of its collider centre, and a 1 second wait before stopCrawl10 stops it
                // repeating.
                if (zombieHits10 == 1 && stopCrawl10 == false) {
                    wayPoint1[0].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint1[0].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = boxCollider.center + new Vector3(0, 0.03f, 0);
                    yield return new WaitForSeconds(1);
                    stopCrawl10 = true;
                }
                isfiring10 = true;
                // randAnim 1 plays attack1 and any other value plays attack2. Power is checked
                // again here because the 1 second wait above may have passed.
                if (randAnim == 1 && enemyPower[0] > 0)
                    wayPoint1[0].GetComponent<Animation>().Play("attack1");
                else if (enemyPower[0] > 0)
                    wayPoint1[0].GetComponent<Animation>().Play("attack2");

                // The multiplier is tiny, so the loss comes from the cast. With a 0.016 s frame,
                // 1000 - 4.8e-13 is stored as just under 1000, and the int cast truncates it to
                // 999: one point per pass.
                playerPower = (int)(playerPower - Time.deltaTime * 0.00000000003);
            }
            else if (zombieHits10 == 1 && stopCrawl10 == false) {
                // Out of reach with zombieHits10 at 1, the enemy crawls instead of shambling.
                startMoving10 = false;
                wayPoint1[0].GetComponent<Animation>().Play("crawl");
            }
        }
        // The same steps for slot 1, with walk in place of shamble.
        if (enemyPower[1] > 0) {
            if(startMoving11==true)
                wayPoint1[1].GetComponent<Animation>().Play("walk");
            
            if (Vector3.Distance(wayPoint1[1].transform.position, transform.position) < 3) {
                startMoving11 = false;
                if (zombieHits11 == 1 && stopCrawl11 == false) {
                    wayPoint1[1].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint1[1].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = boxCollider.center + new Vector3(0, 0.03f, 0);
                    yield return new WaitForSeconds(1);
                    stopCrawl11 = true;
                }
                isfiring11 = true;
                if (randAnim == 1 && enemyPower[1] > 0)
                    wayPoint1[1].GetComponent<Animation>().Play("attack1");
                else if (enemyPower[1] > 0)
                    wayPoint1[1].GetComponent<Animation>().Play("attack2");

                playerPower = (int)(playerPower - Time.deltaTime * 0.00000000003);
            }
            else if (zombieHits11 == 1 && stopCrawl11 == false) {
                startMoving11 = false;
                wayPoint1[1].GetComponent<Animation>().Play("crawl");
            }
        }

        // Each enemy's first attack starts the blood timer in Update. Clearing its istantiated
        // flag keeps later attacks from re-arming it.
        if (isfiring10 == true && istantiated10 == true) {
            timeCheckForGenRand = true;
            istantiated10 = false;
        }
        if (isfiring11 == true && istantiated11 == true) {
            timeCheckForGenRand = true;
            istantiated11 = false;
        }
    }

    /// <summary>
    /// Wave two repeats EnemyOne's steps for four enemies, mapping enemyPower 2–5 to wayPoint2 0–3.
    /// It has no opening stand-up and no startMoving walk animations.
    /// </summary>
    public virtual IEnumerator EnemyTwo() {
        if (generateWave2 == true) {
            wayPoint2[0].SetActive(true);
            wayPoint2[1].SetActive(true);
            wayPoint2[2].SetActive(true);
            wayPoint2[3].SetActive(true);
            generateWave2 = false;
        }  

        if (enemyPower[2] > 0) {
            if (Vector3.Distance(wayPoint2[0].transform.position, transform.position) < 3) {
                // On two bool fields, & gives the same result as &&.
                if (zombieHits20 == 1 & stopCrawl20 == false) {
                    wayPoint2[0].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint2[0].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = boxCollider.center + new Vector3(0, 0.03f, 0);
                    yield return new WaitForSeconds(1);
                    stopCrawl20 = true;
                }
                isfiring20 = true;
                if (randAnim == 1 && enemyPower[2] > 0)
                    wayPoint2[0].GetComponent<Animation>().Play("attack1");
                else if (enemyPower[2] > 0)
                    wayPoint2[0].GetComponent<Animation>().Play("attack2");

                // This multiplier is a tenth of wave one's. At 1000 with a 0.016 s frame, the
                // product 4.8e-14 is below half the spacing of doubles near 1000. The difference
                // therefore rounds back to 1000, and the cast leaves playerPower unchanged. A
                // point is lost only when the product is large enough to round below the integer.
                playerPower = (int)(playerPower - Time.deltaTime * 0.000000000003);
            }
            else if (zombieHits20 == 1 && stopCrawl20 == false) {
                wayPoint2[0].GetComponent<Animation>().Play("crawl");
            }
        }
        if (enemyPower[3] > 0) {
            if (Vector3.Distance(wayPoint2[1].transform.position, transform.position) < 3) {
                if (zombieHits21 == 1 && stopCrawl21 == false) {
                    wayPoint2[1].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint2[1].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = boxCollider.center + new Vector3(0, 0.03f, 0);
                    yield return new WaitForSeconds(1);
                    stopCrawl21 = true;
                }
                isfiring21 = true;
                if (randAnim == 1 && enemyPower[3] > 0)
                    wayPoint2[1].GetComponent<Animation>().Play("attack1");
                else if (enemyPower[3] > 0)
                    wayPoint2[1].GetComponent<Animation>().Play("attack2");

                playerPower = (int)(playerPower - Time.deltaTime * 0.000000000003);
            }
            else if (zombieHits21 == 1 && stopCrawl21 == false) {
                wayPoint2[1].GetComponent<Animation>().Play("crawl");
            }
        }

        if (enemyPower[4] > 0) {
            if (Vector3.Distance(wayPoint2[2].transform.position, transform.position) < 3) {
                if (zombieHits22 == 1 && stopCrawl22 == false) {
                    wayPoint2[2].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint2[2].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = boxCollider.center + new Vector3(0, 0.03f, 0);
                    yield return new WaitForSeconds(1);
                    stopCrawl22 = true;
                }
                isfiring22 = true;
                if (randAnim == 1 && enemyPower[4] > 0)
                    wayPoint2[2].GetComponent<Animation>().Play("attack1");
                else if (enemyPower[4] > 0)
                    wayPoint2[2].GetComponent<Animation>().Play("attack2");

                playerPower = (int)(playerPower - Time.deltaTime * 0.000000000003);
            }
            else if (zombieHits22 == 1 && stopCrawl22 == false) {
                wayPoint2[2].GetComponent<Animation>().Play("crawl");
            }
        }
        if (enemyPower[5] > 0) {
            if (Vector3.Distance(wayPoint2[3].transform.position, transform.position) < 3) {
                if (zombieHits23 == 1 && stopCrawl23 == false) {
                    wayPoint2[3].GetComponent<Animation>().Play("standUp");
                    boxCollider = wayPoint2[3].GetComponent("BoxCollider") as BoxCollider;
                    boxCollider.center = boxCollider.center + new Vector3(0, 0.03f, 0);
                    yield return new WaitForSeconds(1);
                    stopCrawl23 = true;
                }
                isfiring23 = true;
                if (randAnim == 1 && enemyPower[5] > 0)
                    wayPoint2[3].GetComponent<Animation>().Play("attack1");
                else if (enemyPower[5] > 0)
                    wayPoint2[3].GetComponent<Animation>().Play("attack2");

                playerPower = (int)(playerPower - Time.deltaTime * 0.000000000003);
            }
            else if (zombieHits23 == 1 && stopCrawl23 == false) {
                wayPoint2[3].GetComponent<Animation>().Play("crawl");
            }
        }

        // As in EnemyOne, each of the four enemies arms the blood timer only on its first attack.
        if (isfiring20 == true && istantiated20 == true) {
            timeCheckForGenRand = true;
            istantiated20 = false;
        }
        if (isfiring21 == true && istantiated21 == true) {
            timeCheckForGenRand = true;
            istantiated21 = false;
        }
        if (isfiring22 == true && istantiated22 == true) {
            timeCheckForGenRand = true;
            istantiated22 = false;
        }
        if (isfiring23 == true && istantiated23 == true) {
            timeCheckForGenRand = true;
            istantiated23 = false;
        }
    }
}
