using UnityEngine;
using System.Collections;

///<summary>
///Create menu with buttons, loads scene to start game, shares results and opens a website.
///</summary>
[System.Serializable]
/// <summary>
/// Menu.
/// </summary>
public class Menu : MonoBehaviour
{
  /// <summary>
  /// The tex play.
  /// </summary>
  Texture texPlay;
  /// <summary>
  /// The tex app.
  /// </summary>
  Texture texApp;
  /// <summary>
  /// The tex share.
  /// </summary>
  Texture texShare;
  /// <summary>
  /// The tex help.
  /// </summary>
  Texture texHelp;
  /// <summary>
  /// The tex menu BG.
  /// </summary>
  Texture texMenuBG;
  /// <summary>
  /// The tex help BG.
  /// </summary>
  Texture texHelpBG;
  /// <summary>
  /// The tex quit.
  /// </summary>
  Texture texQuit;
  /// <summary>
  /// The tex yes.
  /// </summary>
  Texture texYes;
  /// <summary>
  /// The tex no.
  /// </summary>
  Texture texNo;
  /// <summary>
  /// The tex loading.
  /// </summary>
  Texture texLoading;
  /// <summary>
  /// The GUI skin.
  /// </summary>
  public GUISkin guiSkin;
  /// <summary>
  /// The show help.
  /// </summary>
  public bool showHelp;
  /// <summary>
  /// The show loading screen.
  /// </summary>
  public bool showLoadingScreen;
  /// <summary>
  /// The istex help BG.
  /// </summary>
  bool istexHelpBG;
  /// <summary>
  /// The istex quit.
  /// </summary>
  bool istexQuit;
  /// <summary>
  /// The play button.
  /// </summary>
  LTRect playButton;
  /// <summary>
  /// The help button.
  /// </summary>
  LTRect helpButton;
  /// <summary>
  /// The share button.
  /// </summary>
  LTRect shareButton;
  /// <summary>
  /// The moreapps button.
  /// </summary>
  LTRect moreappsButton;
  /// <summary>
  /// The button click sound.
  /// </summary>
  public AudioClip buttonClickSound;
  /// <summary>
  /// The progress.
  /// </summary>
  public float progress;
  /// <summary>
  /// The progress bar empty.
  /// </summary>
  public Texture2D progressBarEmpty;
  /// <summary>
  /// The progress bar full.
  /// </summary>
  public Texture2D progressBarFull;

  /// <summary>
  /// Start Menu.
  /// </summary>
  public virtual void Start ()
  {
    print("PlayerPrefs: "+PlayerPrefs.GetInt("levelCounter"));
    // GetInt gives 0 for a missing key, so this creates "bestScore" as 0 on first run and keeps
    // any existing value.
    PlayerPrefs.SetInt("bestScore", PlayerPrefs.GetInt("bestScore"));
    
    PlayerPrefs.Save();
    
    progress = 0;
    showHelp = false;
    istexHelpBG = false;
    istexQuit = false;
    showLoadingScreen = false;
    // Each name must be a texture in a Resources folder; a missing one loads as null.
    texPlay = Resources.Load("texPlay", typeof(Texture)) as Texture;
    texApp = Resources.Load("texApp", typeof(Texture)) as Texture;
    texShare = Resources.Load("texShare", typeof(Texture)) as Texture;
    texHelp = Resources.Load("texHelp", typeof(Texture)) as Texture;
    texMenuBG = Resources.Load("texMenuBG", typeof(Texture)) as Texture;
    texHelpBG = Resources.Load("helpScreen", typeof(Texture)) as Texture;
    texQuit = Resources.Load("texQuit", typeof(Texture)) as Texture;
    texYes = Resources.Load("texYes", typeof(Texture)) as Texture;
    texNo = Resources.Load("texNo", typeof(Texture)) as Texture;
    texLoading = Resources.Load("loadingSplash", typeof(Texture)) as Texture;
    // Play and share start at the left edge and help and more apps start at the right edge; the
    // moves below slide them in, so on a 1000 px wide screen play goes from x 0 to 360 and help
    // from 1000 to 490.
    playButton = new LTRect(Screen.width*0, Screen.height*0.4f, Screen.width*0.15f, Screen.height*0.13f);
    helpButton = new LTRect(Screen.width*1, Screen.height*0.515f, Screen.width*0.15f, Screen.height*0.13f);
    shareButton = new LTRect(Screen.width*0, Screen.height*0.63f, Screen.width*0.15f, Screen.height*0.13f);
    moreappsButton = new LTRect(Screen.width*1, Screen.height*0.745f, Screen.width*0.15f, Screen.height*0.13f);
    LeanTween.move( playButton, new Vector2( (Screen.width*0.36f), playButton.rect.y), 1f, new object[]{ "ease", LeanTweenType.easeOutQuad } );
    LeanTween.move( helpButton, new Vector2( (Screen.width*0.49f), helpButton.rect.y), 1f, new object[]{ "ease", LeanTweenType.easeOutQuad } );
    LeanTween.move( shareButton, new Vector2( (Screen.width*0.36f), shareButton.rect.y), 1f, new object[]{ "ease", LeanTweenType.easeOutQuad } );
    LeanTween.move( moreappsButton, new Vector2( (Screen.width*0.49f), moreappsButton.rect.y), 1f, new object[]{ "ease", LeanTweenType.easeOutQuad } );
  }
  /// <summary>
  /// Update Menu.
  /// </summary>
  public virtual void Update ()
  {
    // Escape toggles the quit dialog only while help is hidden. This check must come before the
    // one that closes help: both read the same key-up, so swapping them would make one press close
    // help and then open the quit dialog.
    if(Input.GetKeyUp(KeyCode.Escape) && !istexHelpBG)
    {
      showHelp = false;
      istexQuit = !istexQuit;
    }
    if(Input.GetKeyUp(KeyCode.Escape) && istexHelpBG)
    {
      showHelp = false;
      istexHelpBG = false;
    }
    if(showLoadingScreen)
      progress += 0.001f;
  }
  /// <summary>
  /// OnGUI Menu.
  /// </summary>
  public virtual void OnGUI ()
  {
    GUI.skin = guiSkin;

    // The menu and its buttons are drawn only while neither the quit dialog, the help image nor the
    // loading screen is up.
    if(!istexQuit && !istexHelpBG && !showLoadingScreen)
    {
      GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texMenuBG);
      // customStyles[1] is used for labels and customStyles[0] for buttons, so the skin needs at
      // least two custom styles.
      GUI.Label(new Rect(Screen.width-Screen.width*0.165f, Screen.height*0.2f, Screen.width*0.2f, Screen.height*0.1f), "Best", guiSkin.customStyles[1]);
      GUI.Label(new Rect(Screen.width-Screen.width*0.14f, Screen.height*0.3f, Screen.width*0.2f, Screen.height*0.1f), (string.Empty)+PlayerPrefs.GetInt("bestScore"), guiSkin.customStyles[1]);
      if(GUI.Button(playButton.rect, texPlay, guiSkin.customStyles[0]))
      {
        AudioSource.PlayClipAtPoint(buttonClickSound, transform.position);
        LeanTween.alpha(playButton, 0, 1f).setEase( LeanTweenType.easeOutQuad ).setEase( LeanTweenType.easeOutBounce );
        // The fade back to full alpha waits 1 second for the fade-out to end, so the button is
        // back after 2 seconds.
        LeanTween.alpha(playButton, 1, 1f).setEase( LeanTweenType.easeOutQuad ).setDelay(1f);
        StartCoroutine(showLoading());
      }
      if(GUI.Button(helpButton.rect, texHelp, guiSkin.customStyles[0]))
      {
        AudioSource.PlayClipAtPoint(buttonClickSound, transform.position);
        // showLoading reads this flag after its spinner delay to choose between the help image and
        // the loading screen.
        showHelp = true;
        StartCoroutine(showLoading());
        LeanTween.alpha(helpButton, 0, 1f).setEase( LeanTweenType.easeOutQuad ).setEase( LeanTweenType.easeOutBounce );
        LeanTween.alpha(helpButton, 1, 1f).setEase( LeanTweenType.easeOutQuad ).setDelay(1f);
      }
      if(GUI.Button(shareButton.rect, texShare, guiSkin.customStyles[0]))
      {
        AudioSource.PlayClipAtPoint(buttonClickSound, transform.position);
        SocialNetworks.ShareURL( "Zombie Sniper Shot\nMy Best Score: "+PlayerPrefs.GetInt("bestScore"), "\nDownload Now for FREE!\n"+"https://play.google.com/store/apps/details?id=com.example.zombie.sniper.shot3d");
      }
      if(GUI.Button(moreappsButton.rect, texApp, guiSkin.customStyles[0]))
      {
        AudioSource.PlayClipAtPoint(buttonClickSound, transform.position);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleDeveloper");
      }
    }

    if(istexQuit && !istexHelpBG && !showLoadingScreen)
    {
      GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texQuit);
      if(GUI.Button(new Rect(Screen.width*0.25f, Screen.height*0.45f, Screen.width*0.25f, Screen.height*0.15f), texNo, guiSkin.customStyles[0]))
        istexQuit = false;
      // Left edge is 0.6 of the width, so on a 1000 px screen Yes spans 600 to 850 and No spans
      // 250 to 500.
      if(GUI.Button(new Rect(Screen.width-Screen.width*0.25f-Screen.width*0.15f, Screen.height*0.45f, Screen.width*0.25f, Screen.height*0.15f), texYes, guiSkin.customStyles[0]))
        Application.Quit();
    }

    // Neither the menu nor the quit dialog is drawn under the loading screen, so no hidden button
    // answers while the game loads.
    if(showLoadingScreen)
    {
      GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texLoading);
      GUI.DrawTexture(new Rect(Screen.width*0.1f, Screen.height*0.8f, Screen.width*0.8f, Screen.height*0.05f), progressBarEmpty);
      GUI.BeginGroup(new Rect(Screen.width*0.1f, Screen.height*0.8f, Screen.width*0.8f, Screen.height*0.05f));
        GUI.DrawTexture(new Rect(Screen.width*0.1f, Screen.height*0.8f, Screen.width*0.8f, Screen.height*0.05f), progressBarFull);
          // The fill is clipped to Screen.width * progress, so it covers the 0.8-wide bar once
          // progress reaches 0.8.
          GUI.BeginGroup(new Rect(0, 0, Screen.width*progress, Screen.height*0.05f));
            GUI.DrawTexture(new Rect(0, 0, Screen.width*0.8f, Screen.height*0.05f), progressBarFull);
          GUI.EndGroup();
        GUI.EndGroup();
    }

    // Drawn last, so the help image covers every other layer.
    if(istexHelpBG)
      GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texHelpBG);
    
  }

  /// <summary>
  /// Show loading activity spiner.
  /// </summary>
  public virtual IEnumerator showLoading()
  {
    // Both the play and help buttons show the spinner for 2 seconds before either branch runs.
    Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedLarge);
    Handheld.StartActivityIndicator();
    yield return new WaitForSeconds(2);
    Handheld.StopActivityIndicator();
    if(showHelp)
    {
      istexHelpBG = true;
      PlayerPrefs.SetInt("ShowAdmob", 1);
    }
    else if(!showLoadingScreen)
    {
      showLoadingScreen = true;
      // Timeline from the press: 2 s spinner, ad flag at 5 s, scene index 1 requested at 17 s;
      // that index must be in the build.
      yield return new WaitForSeconds(3);
      PlayerPrefs.SetInt("ShowAdmob", 1);
    yield return new WaitForSeconds(12);
    UnityEngine.SceneManagement.SceneManager.LoadScene(1);
      yield return new WaitForSeconds(2);
    // Runs only if this object is still alive 2 seconds after the load request.
    showLoadingScreen = false;
    }
  }
}
