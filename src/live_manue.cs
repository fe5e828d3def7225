/*
 * Drives a main menu in Unity's immediate-mode GUI, using one component that holds every screen's
 * textures, layout rectangles and flags. Start loads textures from Resources and turns positions
 * given for an 800x480 design into screen pixels through GetWidth and GetHeight. On each pass
 * OnGUI draws exactly one screen, chosen by flags in this order: title with loading bar, quit
 * dialog, help, level map, main menu. Buttons switch screens only by setting those flags. Level
 * unlocks are read from PlayerPrefs keys "LockedLevel" plus the level number, where 0 or a missing
 * key means locked. The level number doubles as the scene build index to load.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Required because Start, the click handlers and the sound toggle all use the component's
/// AudioSource through the audio property.
/// </summary>
[RequireComponent (typeof (AudioSource))]

public class live_manue : MonoBehaviour {
	public GUIStyle playStyle;
	public GUIStyle startStyle;
	public GUIStyle moreStyle;
	public Texture2D left;
	public Texture2D right;
	public GUIStyle soundon;
	public GUIStyle soundoff;
	public GUIStyle backStyle;
	public GUIStyle sharebtn;
	public Texture2D title;
	public Texture2D aboutUs;
	public Texture2D dialogframe;
	public Texture2D backgroundScreen1;
	public Texture2D levelbackgroundScreen1;
	public GUIStyle yes;
	public GUIStyle no;
	public GUIStyle help;
	public Rect playPos;
	public Rect startPos;
	/// <summary>
	/// Every click sound checks this flag, and only the sound button changes it.
	/// </summary>
	public bool IsSound=true;
	/// <summary>
	/// Set by Escape in Update; OnGUI checks it before the help, level and main screens, so the
	/// quit dialog covers them all.
	/// </summary>
	public bool Isdialog;
	public bool helpdialog;
	public bool levelshow;
	public Rect morePos;
	public Rect titlePos;
	public Rect leftPos;
	public Rect rightPos;
	public Rect helpose;
	public Rect soundpos;
	public Rect sharepos;
	public Rect aboutCPos;
	public Rect backgroundScreenPos1;
	public Rect backPos;
	public AudioClip onbuttonclick;
	public Vector2 scrollPosition = Vector2.zero;
	public GUISkin SliderSkin;
	public GUIStyle labels;
	public GUIStyle labels1;
	private bool loadbar;
	/// <summary>
	/// Recomputed every frame from Time.time, so the clamped value reaches 1 after about 11.1
	/// seconds (1 / 0.09).
	/// </summary>
	public float progress;
	public Vector2 pos;
	public Vector2 size;
	public Texture2D progressBarEmpty;
	public Texture2D loadingtexture;
	public Texture2D progressBarFull;
	private float w;
	private float h;
	private bool showtitle=true;
	public int counter;
	private AsyncOperation async;

	// levels
	public Texture2D[] imagearray;
	/// <summary>
	/// Preview shown on the level screen: imagearray[0] is the locked picture and imagearray[n]
	/// belongs to level n, so the array needs at least five entries for levels 1 to 4.
	/// </summary>
	public Texture2D selectedImage;
	public Rect levelFramePos;
	public Rect listviewback;
	public Rect descriptionpos;
	public Rect descriptionimgpos;
	public Rect leveltextpos;
	public Rect buttonRect2;
	public GUIStyle startbtn;
	public Rect backPos1;
	private bool isLoadingLevel;
	private bool isLocked;
	/// <summary>
	/// Selected level: shown in the level label, used to build the PlayerPrefs unlock key and
	/// passed to Application.LoadLevel as the build index.
	/// </summary>
	public int ISlevel;
	public GUIStyle buttonStyle;

	public GUIStyle backStyle1;
	public GUIStyle level1Texture;
	public GUIStyle level2Texture;
	public GUIStyle level3Texture;
	public GUIStyle level4Texture;
	public GUIStyle level5Texture;
	public GUIStyle level6Texture;

	public Texture2D levelFrame;
	public Texture2D listviewbg;
	public Texture2D desrptionbg;
	public static bool isMenuAds = true;

	public Texture LevelLockedTexture;
	GameObject banner;
	
	// Use this for initialization
	public void Start () {
		audio.volume =0.6f;
		ISlevel=1;
		// Needs imagearray to hold at least two entries, or this index throws.
		selectedImage=imagearray[ISlevel];
		// With the flag cleared here, OnGUI never takes the title and loading-bar branch unless
		// something sets it again.
		showtitle=false;
		loadbar=true;

		labels.normal.textColor = Color.white;
		labels.fontSize =GetWidth(36);
		labels.fontSize =TimerFormat.getFontSize(25);
		labels1.normal.textColor = Color.white;
		// Integer division of the shorter screen side, e.g. 800x480 gives 480 / 50 = 9.
		labels1.fontSize =GetFontSize(50);

		// Captured once, so the bar position and size do not follow later resolution changes.
		w = Screen.width;
		h = Screen.height;
		// At 800x480 the bar starts at (240, 408) and measures 280 by 14.4 pixels.
		pos = new Vector2(w*0.3f, h*0.85f);
		size = new Vector2(w*0.35f, h*0.03f);

		title = (Texture2D)Resources.Load("MainMenu/title");
		dialogframe = (Texture2D)Resources.Load("dialog_frame");
		left = (Texture2D)Resources.Load("MainMenu/left");
		right = (Texture2D)Resources.Load("MainMenu/right");
		aboutUs = (Texture2D)Resources.Load("Help");
		title = (Texture2D)Resources.Load("title");
		// Each button style gets a texture for its normal, hover and pressed states.
		yes.normal.background =(Texture2D)Resources.Load("Yes_OFF");
		yes.hover.background =(Texture2D)Resources.Load("Yes_ON");
		yes.active.background =(Texture2D)Resources.Load("Yes_ON");
		no.normal.background =(Texture2D)Resources.Load("No_OFF");
		no.hover.background =(Texture2D)Resources.Load("No_ON");
		no.active.background =(Texture2D)Resources.Load("No_ON");

		soundon.normal.background =(Texture2D)Resources.Load("MainMenu/music_on");
		soundon.hover.background =(Texture2D)Resources.Load("MainMenu/music_on");
		soundon.active.background =(Texture2D)Resources.Load("MainMenu/music_on");
		soundoff.normal.background =(Texture2D)Resources.Load("MainMenu/music_off");
		soundoff.hover.background =(Texture2D)Resources.Load("MainMenu/music_off");
		soundoff.active.background =(Texture2D)Resources.Load("MainMenu/music_off");

		help.normal.background =(Texture2D)Resources.Load("MainMenu/menu_Help_N");
		help.hover.background =(Texture2D)Resources.Load("MainMenu/menu_Help_H");
		help.active.background =(Texture2D)Resources.Load("MainMenu/menu_Help_H");
		backStyle.normal.background =(Texture2D)Resources.Load("back");
		backStyle.hover.background =(Texture2D)Resources.Load("back-on");
		backStyle.active.background =(Texture2D)Resources.Load("back-on");

		backgroundScreen1 = (Texture2D)Resources.Load("MainMenu/menu bg");
		levelbackgroundScreen1 = (Texture2D)Resources.Load("LevelsMenu/level BG");
		// All positions are in 800x480 design units; this rectangle fills the whole screen, give
		// or take integer truncation.
		backgroundScreenPos1 = new Rect(0, 0,GetWidth(800), GetHeight(480));
		playPos =  new Rect(GetWidth(10), GetHeight(280),GetWidth(150),GetHeight(150));
		// 800 / 3.5f is about 228.6 design units wide.
		startPos = new Rect(GetWidth(40), GetHeight(245),GetWidth(800/ 3.5f),GetHeight(70));
		morePos =  new Rect(GetWidth(40), GetHeight(305),GetWidth(800/ 3.5f),GetHeight(70));
		titlePos =  new Rect(0,0,Screen.width,Screen.height);
		leftPos=new Rect(GetWidth(5), GetHeight(250), GetWidth(100),GetHeight(300));
		rightPos=new Rect(GetWidth(680), GetHeight(250), GetWidth(100),GetHeight(300));
		helpose= new Rect(GetWidth(50), GetHeight(400),GetWidth(80),GetHeight(60));
		soundpos= new Rect(GetWidth(280), GetHeight(275),GetWidth(100),GetHeight(70));
		sharepos= new Rect(GetWidth(40), GetHeight(220),GetWidth(170),GetHeight(80));
		aboutCPos =  new Rect(GetWidth(10), GetHeight(0),GetWidth(300),GetHeight(150 ));
		backPos =  new Rect(GetWidth(730), GetHeight(5),GetWidth(70),GetHeight(70)); 
		
		//levels
		levelFramePos = new Rect(GetWidth(55), GetHeight(30),GetWidth(210),GetHeight (65));
		// The negative x places the back button partly past the left edge.
		backPos1 = new Rect(GetWidth(-10),GetHeight(402),GetWidth (246),GetHeight (38));
		
		LevelLockedTexture=(Texture)Resources.Load("LevelsMenu/lock");
		levelFrame = (Texture2D)Resources.Load("LevelsMenu/level screen");
		listviewbg = (Texture2D)Resources.Load("LevelsMenu/level box");
		desrptionbg = (Texture2D)Resources.Load("LevelsMenu/mission details");
		
		backStyle1.normal.background =(Texture2D)Resources.Load("back");
		backStyle1.hover.background =(Texture2D)Resources.Load("back-on");
		backStyle1.active.background =(Texture2D)Resources.Load("back-on");
		level1Texture.normal.background =(Texture2D)Resources.Load("LevelsMenu/Level 1");
		level1Texture.hover.background =(Texture2D)Resources.Load("LevelsMenu/Level 1-H");
		level1Texture.active.background =(Texture2D)Resources.Load("LevelsMenu/Level 1-H");
		level2Texture.normal.background =(Texture2D)Resources.Load("LevelsMenu/Level 2");
		level2Texture.hover.background =(Texture2D)Resources.Load("LevelsMenu/Level 2-H");
		level2Texture.active.background =(Texture2D)Resources.Load("LevelsMenu/Level 2-H");
		level3Texture.normal.background =(Texture2D)Resources.Load("LevelsMenu/Level 3");
		level3Texture.hover.background =(Texture2D)Resources.Load("LevelsMenu/Level 3-H");
		level3Texture.active.background =(Texture2D)Resources.Load("LevelsMenu/Level 3-H");
		level4Texture.normal.background =(Texture2D)Resources.Load("LevelsMenu/Level 4");
		level4Texture.hover.background =(Texture2D)Resources.Load("LevelsMenu/Level 4-H");
		level4Texture.active.background =(Texture2D)Resources.Load("LevelsMenu/Level 4-H");
		// Level 5 and 6 tiles share one set of textures.
		level5Texture.normal.background =(Texture2D)Resources.Load("LevelsMenu/level Normal");
		level5Texture.hover.background =(Texture2D)Resources.Load("LevelsMenu/level Hover");
		level5Texture.active.background =(Texture2D)Resources.Load("LevelsMenu/Level");
		level6Texture.normal.background =(Texture2D)Resources.Load("LevelsMenu/level Normal");
		level6Texture.hover.background =(Texture2D)Resources.Load("LevelsMenu/level Hover");
		level6Texture.active.background =(Texture2D)Resources.Load("LevelsMenu/Level");
		// Level 1 is always unlocked; unlocks and high scores from earlier sessions are kept.
		PlayerPrefs.SetInt("LockedLevel1",1);
		
		// Writes the key to storage at once, so level 1 stays unlocked even if the app exits
		// before Unity saves on its own.
		PlayerPrefs.Save();
	}
	// Update is called once per frame
	public void Update () {
		// Time counts from startup, so the bar fills on a fixed schedule that does not track any
		// real loading.
		progress = Time.time * 0.09f;
		// Escape, which is also the Android back key, only opens the dialog; the dialog's No
		// button closes it.
		if(Input.GetKeyDown(KeyCode.Escape))
			Isdialog=true;
	}
	
	/// <summary>
	/// Unity may call this several times per frame, once for each GUI event, so the flag chain runs
	/// on every call and draws only one branch.
	/// </summary>
	public void OnGUI()
	{				
				if(showtitle)
				{
						showTitle();
						loadingbar();
				}
				else if(Isdialog)
						quitdialog();
				else if(helpdialog)
						showAboutWindow();
				else if(levelshow)
	
						MapMenu();
				else
				showgui();
	}

	public void showgui()
	{


				GUI.DrawTexture(titlePos,title);
				// GUI.Button returns true only on the pass that handles the click.
				if(GUI.Button(startPos,"",startStyle))
				{
						levelshow=true;
						if(IsSound)audio.PlayOneShot(onbuttonclick);
				}

				if(GUI.Button(sharepos,"",sharebtn))
				{

				}
				
				if(GUI.Button(morePos,"",moreStyle))
				{
						// Opens a store page in the external browser, then plays the click sound.
						Application.OpenURL("https://play.google.com/store/apps/developer?id=SelbeZa&hl=en");
						if(IsSound)audio.PlayOneShot(onbuttonclick);
				}

				if(GUI.Button(helpose,"",help))
				{
						helpdialog=true;
						if(IsSound)audio.PlayOneShot(onbuttonclick);
				}
				
				if(IsSound==true)
				{
						
						if(GUI.Button(soundpos,"",soundon))
						{
								IsSound=false;
								// Stopping the source also cuts off any PlayOneShot clip that is
								// still playing.
								audio.Stop();
						}
				}
				// This check runs after the first, so a click that turns sound off also draws the
				// off button at the same rectangle in that same pass.
				if(IsSound==false)
				{
						if(GUI.Button(soundpos,"",soundoff))
						{
								IsSound=true;
								audio.PlayOneShot(onbuttonclick);
				}
		}




	}

	
	public void quitdialog()
	{
				// Frame is 550x350 design units at (130, 100), with Yes and No buttons inside it.
				GUI.DrawTexture(new Rect(GetWidth(130),GetHeight(100),GetWidth(550), GetHeight(350)),dialogframe);
				
				if(GUI.Button(new Rect(GetWidth(230),GetHeight(280),GetWidth(80),GetHeight(80)),"",yes))
				{
						// Quit has no effect in the editor; in a built player it ends the app.
						Application.Quit();
						if(IsSound)audio.PlayOneShot(onbuttonclick);
				}
				if(GUI.Button(new Rect(GetWidth(510),GetHeight(280),GetWidth(80),GetHeight(80)),"",no))
				{
						Isdialog=false;
						if(IsSound)audio.PlayOneShot(onbuttonclick);
		}


	}
	/// <summary>
	/// Scales a y value from the 480-high design, e.g. 240 on a 1080-pixel screen gives 50 percent,
	/// so 540; the cast truncates.
	/// </summary>
	public int GetHeight(float value)
		{
				
				float percent=(value*100)/480;
				return (int)((Screen.height*percent)/100);
		}
		/// <summary>
		/// Same scaling for x against 800, e.g. 400 on a 1920-pixel screen gives 960.
		/// </summary>
		public int GetWidth(float value)
		{
				float percent=(value*100)/800;
				return (int)((Screen.width*percent)/100);
		}
	/// <summary>
	/// Level-select screen: background, preview, label, back button, four level tiles and the play
	/// button.
	/// </summary>
	public void MapMenu()
	{
				GUI.DrawTexture(backgroundScreenPos1,levelbackgroundScreen1);
				// These rectangles are not set in Start, so their values come from the serialized
				// component.
				GUI.DrawTexture(listviewback,listviewbg);
				GUI.DrawTexture(descriptionpos,desrptionbg);
				GUI.DrawTexture(descriptionimgpos,selectedImage);
				GUI.Label(leveltextpos,"Level "+ISlevel,labels1);
				if(GUI.Button(backPos1,"",backStyle1))
				{
						levelshow=false;
						if(IsSound)audio.PlayOneShot(onbuttonclick);
				}
				


				// Loaded on every pass; assigning GUI.skin affects only the controls drawn after
				// it in this pass.
				SliderSkin = Resources.Load("SliderSkin") as GUISkin;
				GUI.skin = SliderSkin;
				// createLevelItem sets the flag on an unlocked pick, and Load clears it at once,
				// so the coroutine starts once per pick.
				if(isLoadingLevel)
				StartCoroutine(Load());
				
				// Four tiles in a 2x2 grid at x 150 or 420 and y 90 or 250 in design units.
				createLevelItem(1,GetWidth(150),GetHeight(90),GetWidth(200),GetHeight(130),level1Texture,"Level 1");
				createLevelItem(2,GetWidth(420),GetHeight(90),GetWidth(200),GetHeight(130),level2Texture,"Level 2");
				createLevelItem(3,GetWidth(150),GetHeight(250),GetWidth(200),GetHeight(130),level3Texture,"Level 3");
				createLevelItem(4,GetWidth(420),GetHeight(250),GetWidth(200),GetHeight(130),level4Texture,"Level 4");


				// The button is drawn and checked first; GetInt returns 0 for a missing key, so
				// only levels with a nonzero key can start.
				if( GUI.Button(playPos,"",playStyle) && PlayerPrefs.GetInt("LockedLevel"+ISlevel) !=0)
				{
						
						print( "not locked");
						// Build indices must match level numbers for this to open the right scene.
						Application.LoadLevel(ISlevel);
						StartCoroutine(Load());
				}
				
				
				
		}
		
		/// <summary>
		/// Draws one level tile with a name box and, if locked, a lock icon; isLocked is a shared
		/// field rewritten on each call.
		/// </summary>
		public void createLevelItem(int level, float x, float y, float w, float h, GUIStyle lvltextur,string name)
		{
				if(PlayerPrefs.GetInt("LockedLevel"+level) == 0)isLocked=true; else isLocked=false;

				Rect rect=new Rect(x,y,w,h);
		if(GUI.Button(rect,"",lvltextur))
				{	
						if(IsSound)audio.PlayOneShot(onbuttonclick);
						// Set even for a locked tile, so the label names it while the play button
						// still refuses it.
						ISlevel=level;
						if(!isLocked)
						{
								isLoadingLevel= true;
								print("unlock");
								selectedImage=imagearray[level];
								print(selectedImage);
								// An unlocked tile loads its scene straight away, without the play
								// button.
								Application.LoadLevel(level);
							
								
						}
						else
						{
								print("lock");
								// Locked picks show the generic locked preview.
								selectedImage=imagearray[0];
						}
				}

				labels.alignment = TextAnchor.MiddleCenter;
				// Drawn after the button so the centred name sits on top of the tile.
				GUI.Box(rect, name,labels);
				
				if(isLocked)
				{
						// The same buttonStyle serves every tile; its background is set to the
						// lock texture before the small icon is drawn at the tile's top right.
						buttonStyle.normal.background =(Texture2D)LevelLockedTexture;
						if (GUI.Button (new Rect (x+ GetWidth(120), y+ GetHeight(10), GetWidth(30), GetHeight(30)), "", buttonStyle))
						{
														
						}
				}
				
		}
		
		public void loadingbar()
		{
				GUI.DrawTexture(new Rect(pos.x, pos.y, size.x, size.y), progressBarEmpty);
		GUI.DrawTexture(new Rect(GetWidth(290), GetHeight(430), GetWidth(200), GetHeight(40)), loadingtexture);
				// The filled width follows the clamped progress, e.g. 0.5 gives half of size.x;
				// the aspect argument keeps the texture cropped to the bar's shape.
				GUI.DrawTexture(new Rect(pos.x, pos.y, size.x*Mathf.Clamp01(progress), size.y), progressBarFull,ScaleMode.ScaleAndCrop,false,size.x/size.y);
				print("prograssbar..."+Mathf.Clamp01(progress));
				// Once progress reaches 1, OnGUI moves on to the other screens.
				if(Mathf.Clamp01(progress)==1)
						showtitle=false;
				
		}

		public void loadDisplayAd()
		{
				}

				/// <summary>
				/// Shows the platform busy indicator; WaitForSeconds(0) just yields until the next
				/// frame.
				/// </summary>
				public IEnumerator	Load()
				{
						isLoadingLevel=false;
						// The style has to be set before StartActivityIndicator to take effect.
						Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
						Handheld.StartActivityIndicator();
						
						yield return new WaitForSeconds(0);
						
				}
				/// <summary>
				/// Shorter screen side divided by size, with integer division, e.g. 1280x720 with
				/// 25 gives 28.
				/// </summary>
				public int GetFontSize( int size ) 
		{
				return Mathf.Min(Screen.width, Screen.height) / size;
		}
		
		/// <summary>
		/// Help screen; its back button clears helpdialog without a click sound.
		/// </summary>
		public void showAboutWindow ()
		{
				GUI.DrawTexture(aboutCPos,aboutUs);
				if(GUI.Button(backPos,"",backStyle))
						helpdialog=false;

				
		}
		public void showTitle()
		{
				// Uses the same rectangle as the help picture.
				GUI.DrawTexture(aboutCPos,title);

		}
		/// <summary>
		/// Same back-button handling as in MapMenu, returning from the level screen to the main
		/// menu.
		/// </summary>
		public void Main()
		{
				if(GUI.Button(backPos1,"",backStyle1))
				{
						levelshow=false;
						if(IsSound)audio.PlayOneShot(onbuttonclick);
						

				}
		}
}
