/*
 * Program registers Build as Engine.loadScene. Each call empties the two shared lists, runs the
 * builder for scene 0, 1 or 2, hands every object marked by Prefab to Engine.MakePrefab, and then
 * calls Wire. Every object made through Make, directly or through Sprite, Box, Text or Camera, is
 * recorded in made, and Wire visits only the scripts on those objects. The builders set the
 * references that must point at one particular object. Wire then fills the public fields still
 * null by their type, and it keeps any value a builder has already set. The view positions and
 * shop tags are public because Program reads them to tell which screen is showing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's three scenes in code, as the engine would load them: each script on the object its
/// fields show, its fields wired, prefabs kept outside the scene, art as blank placeholders.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The menu camera's position. Program.Screen tells the views apart by the camera's x and y
	/// alone, and all three views share z -35.27399.
	/// </summary>
	public static readonly Vector3 MenuView = new Vector3(0f, 1f, -35.27399f);
	/// <summary>
	/// Centre of the options screen. Menu places its buttons as offsets from this point, so
	/// backtomenu sits at x 154.6726 - 40 = 114.6726 and y -202.6075 + 20 = -182.6075.
	/// </summary>
	public static readonly Vector3 OptionsView = new Vector3(154.6726f, -202.6075f, -35.27399f);
	/// <summary>
	/// Centre of the shop screen. The shop's back button, the Facebook prompt, the gold screen and
	/// the row of items are placed from it.
	/// </summary>
	public static readonly Vector3 ShopView = new Vector3(-178.5519f, 174.1526f, -35.27399f);

	/// <summary>
	/// Each of the 24 strings is both the name and the tag of one shop item. Menu puts item i at x
	/// -223.3085 + 14·i, so the first sits at -223.3085 and the last at 98.6915. Program lists the
	/// items whose point falls on the screen.
	/// </summary>
	public static readonly string[] ShopTags = { "healthx2", "healthx3", "thorup", "freyrup", "odinup", "heimdallup", "lokiup", "shopfb", "Ressup", "pts8up",
		"pts12up", "pts24up", "GoldUp", "Rageup", "Dinoup", "lhamaup", "thorhammerup", "shopfastrageup", "shopremoveads", "shopalebarrel", "gold2d", "gold12d",
		"gold49d", "gold99d" };

	// How long each texture array is: as far as its script indexes it.
	static readonly Dictionary<string, int> lengths = new Dictionary<string, int> {
		{ "LindomarMovement.texturaestatua", 5 }, { "LindomarMovement.estatuaalpha", 5 }, { "LindomarMovement.texturacoletavel", 2 },
		{ "LindomarMovement.alphacoletavel", 2 }, { "LindomarMovement.hpbartexture", 5 }, { "LindomarMovement.hpalpha", 5 },
		{ "LindomarMovement.lindomarspritesheet", 3 }, { "LindomarMovement.lindomaralpha", 6 }, { "LindomarMovement.energybartexture", 29 },
		{ "Hitboxdetection.thoranimationtexture", 2 }, { "Hitboxdetection.thoranimationalpha", 2 }, { "Hitboxdetection.thorshieldanimation", 3 },
		{ "Hitboxdetection.thorshieldalpha", 3 }, { "Hitboxdetection.alpha", 4 }, { "Hitboxdetection.pontotexture", 4 },
		{ "Energybarpower.alpha", 2 }, { "Button_Mutar.mutesprite", 2 }, { "Button_Mutar.alphamute", 2 }, { "Button_pause.pausesprite", 2 },
		{ "Button_pause.alpha", 2 }, { "Plataforma.obstaculosprite", 4 }, { "Plataforma.obstaculoalpha", 4 }, { "Plataforma.lindomarmortoporplataforma", 2 },
		{ "Alienmovement.alientexture", 3 }, { "Alienmovement.alpha", 3 }, { "Alienmorte.alienmorte", 3 }, { "Alienmorte.alpha", 3 },
		{ "Alienpontuacao.pontuacaotexture", 5 }, { "Alienpontuacao.alpha", 5 }, { "bossSpawn.lasertexture", 2 }, { "bossSpawn.alpha", 2 },
		{ "Lokiscreen.loki", 13 }, { "Lokiscreen.lokialpha", 13 }, { "Tutorialscript.imageskip", 12 }, { "Tutorialscript.imageskipptbr", 12 },
		{ "Tutorialscript.introvid", 3 }, { "diebutton.traducao", 4 }, { "diebutton.tradalpha", 1 }, { "Shoparrow.traducao", 6 },
		{ "Shoparrow.tradalpha", 2 }, { "Shoparrow.shopptbr", 16 }, { "Upgradesscroll.dinotex", 8 }, { "Upgradesscroll.lhamatex", 9 } };

	/// <summary>
	/// Both lists outlive a load and are emptied at the start of each Build. made holds every
	/// object created through Make, and it is the set Wire visits. prefabs holds the objects to
	/// turn into templates once the scene is built.
	/// </summary>
	static readonly List<GameObject> made = new List<GameObject>(), prefabs = new List<GameObject>();

	/// <summary>
	/// For an n other than 0, 1 or 2 no builder runs, so nothing is made, no prefab is produced and
	/// Wire finds no scripts.
	/// </summary>
	public static void Build(int n)
	{
		// Without this, Wire would walk the scripts of every scene loaded before as well.
		made.Clear();
		prefabs.Clear();
		if (n == 0) Menu();
		if (n == 1) Game();
		if (n == 2) Second();
		// This runs only after the builder has finished, so a marked object already has all its
		// children and components when it becomes a template.
		foreach (GameObject g in prefabs) Engine.MakePrefab(g);
		// Wire runs last, so every field a builder set by hand is already non-null and Wire leaves
		// it as it is.
		Wire();
	}

	/// <summary>
	/// All scene objects pass through here, so each lands in made. A null tag leaves the object's
	/// tag as it was.
	/// </summary>
	static GameObject Make(string name, float x, float y, float z, string tag = null, GameObject parent = null)
	{
		var g = new GameObject(name);
		made.Add(g);
		if (tag != null) g.tag = tag;
		if (parent != null) g.transform.parent = parent.transform;
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	/// <summary>An object with a renderer showing a blank texture.</summary>
	static GameObject Sprite(string name, float x, float y, float z, string tag = null, GameObject parent = null)
	{
		GameObject g = Make(name, x, y, z, tag, parent);
		// The placeholder texture takes the object's name, so one object's art can be told from
		// another's.
		g.AddComponent<Renderer>().material.mainTexture = new Texture2D(name);
		return g;
	}

	/// <summary>A sprite with a box of the given size, to be hit by taps and other boxes.</summary>
	static GameObject Box(string name, float x, float y, float z, float sx, float sy, float sz, string tag = null, GameObject parent = null)
	{
		GameObject g = Sprite(name, x, y, z, tag, parent);
		// The size is given before scaling: BoxCollider multiplies it by the transform's
		// localScale and then turns it by the transform's rotation.
		g.AddComponent<BoxCollider>().size = new Vector3(sx, sy, sz);
		return g;
	}

	/// <summary>Made a template outside the scene once the scene is built, children with it.</summary>
	static GameObject Prefab(GameObject g)
	{
		// A marked object stays in made, so Wire still fills its scripts' fields. It is handed to
		// Engine.MakePrefab only at the end of Build.
		prefabs.Add(g);
		return g;
	}

	static GameObject Camera(float x, float y, float z, Quaternion rotation, float size)
	{
		// Camera.main looks for the MainCamera tag, and Program reads the view through
		// Camera.main.
		GameObject g = Make("Main Camera", x, y, z, "MainCamera");
		g.transform.rotation = rotation;
		// This is half the height the camera shows: a size of 30 shows 60 units from top to
		// bottom.
		g.AddComponent<UnityEngine.Camera>().orthographicSize = size;
		g.AddComponent<AudioSource>();
		return g;
	}

	static TextMesh Text(string name, float x, float y, float z, GameObject parent = null)
	{
		// A text object gets no renderer and no collider, only the TextMesh, which is what this
		// returns.
		return Make(name, x, y, z, null, parent).AddComponent<TextMesh>();
	}

	// Scene 0: the menu, with the options and shop screens that the camera moves to.
	static void Menu()
	{
		// A single camera serves all three menu screens, and MenuScript and Backmenu receive it as
		// cameraz.
		GameObject cam = Camera(MenuView.x, MenuView.y, MenuView.z, Quaternion.identity, 30f);
		GameObject splash = Sprite("Ethereal", 0f, 1f, -5f);
		splash.AddComponent<Ethereal>().ethereallogo = splash;
		GameObject logo = Sprite("aleanim", 0f, 22f, 0f);
		logo.AddComponent<AudioSource>();
		logo.AddComponent<aleanim>();
		Make("AdMobGarriza2", 0f, 0f, 0f).AddComponent<AdMobGarriza2>();
		Sprite("Shoparrow", 22f, -14.8f, 0f).AddComponent<Shoparrow>();
		// The three buttons share one script type and the same camera, so only their tag, which
		// equals their name, and their y tell them apart.
		foreach (var (tag, y) in new[] { ("Start", 8f), ("Options", -4f), ("Shop", -16f) })
			Box(tag, 0f, y, 0f, 30f, 8f, 2f, tag).AddComponent<MenuScript>().cameraz = cam;
		// Program.Screen takes the presence of this object as the sign that the menu scene is
		// loaded.
		TextMesh goldtext = Text("Goldcountermenu", -40f, 25f, 0f);
		goldtext.gameObject.AddComponent<Goldcountermenu>().goldtext = goldtext;

		float ox = OptionsView.x, oy = OptionsView.y;
		GameObject back = Box("backtomenu", ox - 40f, oy + 20f, 0f, 16f, 8f, 2f, "backtomenu");
		back.AddComponent<Backmenu>().cameraz = cam;
		GameObject tutoactive = Box("tutoactive", ox - 20f, oy + 12f, 0f, 16f, 8f, 2f, "tutoactive");
		tutoactive.AddComponent<TutorialActivate>();
		tutoactive.AddComponent<AudioSource>();
		Box("bugs", ox + 20f, oy + 12f, 0f, 16f, 8f, 2f).AddComponent<bugs>();
		Box("Optiongo", ox - 20f, oy - 3f, 0f, 16f, 8f, 2f).AddComponent<Optiongo>();
		// Quit and Optiongo carry the same script, and only the isQuit flag set here tells them
		// apart.
		Box("Quit", ox + 20f, oy - 3f, 0f, 16f, 8f, 2f).AddComponent<Optiongo>().isQuit = true;
		Box("Exit", ox, oy - 16f, 0f, 16f, 8f, 2f).AddComponent<Exit>();

		float sx = ShopView.x, sy = ShopView.y;
		Box("shopbacktomenu", sx - 45f, sy + 22f, -2f, 12f, 8f, 2f, "backtomenu");
		// This is the parent of every shop item. Its x of -183.3085 lies 40 to the right of where
		// item 0 sits.
		GameObject scroll = Make("mainupgradescroll", -183.3085f, sy, 0f);
		// It is tagged OAlienoriginal, the same tag that the alien template carries in scene 1.
		GameObject tick = Sprite("setaverde", sx, sy + 60f, 0f, "OAlienoriginal");
		GameObject confirmobj = Make("confirmobj", 0f, 500f, 0f);
		confirmobj.SetActive(false);
		GameObject healthfixer = Make("healthfixer", 0f, -692f, -845f);
		// The dialog starts at the same position Buyconfirm puts it back to. Program shows the
		// dialog as open only while its y is above 0, and here its y is -172.4818.
		GameObject dialog = Sprite("confirmpurchase", -178.0668f, -172.4818f, -6.569173f);
		// The text is a child of the dialog, 6 units above it, so it moves with it. Program reads
		// this text as the confirm line.
		TextMesh upgrade = Text("upgrade", -178.0668f, -166.4818f, -7f, dialog);
		// fbyes, below, holds a reference to this gold-screen template.
		GameObject screengold = Prefab(Box("ScreenFBGold", sx, sy, -12f, 40f, 30f, 2f));
		screengold.AddComponent<ScreenFBGold>();
		// The prompt is marked now but becomes a template only at the end of Build. By then fbyes
		// and fbno have been parented to it, so both go into the template.
		GameObject prompt = Prefab(Box("Facebookprompt", sx, sy, -8f, 50f, 36f, 2f));
		Box("fbyes", sx - 10f, sy - 6f, -9f, 12f, 8f, 2f, null, prompt).AddComponent<Facebookyes>().screengold = screengold;
		Box("fbno", sx + 10f, sy - 6f, -9f, 12f, 8f, 2f, null, prompt).AddComponent<Facebookno>().prefaboriginal = prompt;
		var items = new Dictionary<string, GameObject>();
		for (int i = 0; i < ShopTags.Length; i++)
			items[ShopTags[i]] = Box(ShopTags[i], -223.3085f + 14f * i, sy, 0f, 12f, 12f, 2f, ShopTags[i], scroll);
		// The items are wired in a second pass so that all 24 boxes exist first, because every
		// Upgradesscroll points at the Rageup, Dinoup and lhamaup boxes.
		foreach (GameObject item in items.Values)
		{
			var u = item.AddComponent<Upgradesscroll>();
			u.mainupgradescroll = scroll; u.setaverde = tick; u.confirmpurchase = dialog; u.healthfixer = healthfixer; u.upgrade = upgrade;
			u.cameraz = cam; u.screenfb = prompt; u.rageupgrade = items["Rageup"]; u.dinoupgrade = items["Dinoup"]; u.lhamaupgrade = items["lhamaup"];
			u.confirmobj = confirmobj;
		}
		// Yes sits 10 units left of the dialog and no 10 units right of it, both 6 units below it
		// and one unit nearer the camera.
		foreach (var (name, yes, x) in new[] { ("yes", true, -10f), ("no", false, 10f) })
		{
			var b = Box(name, -178.0668f + x, -178.4818f, -7.569173f, 12f, 8f, 2f, null, dialog).AddComponent<Buyconfirm>();
			// Both buttons buy through the healthx2 item's script and put back the dialog they sit
			// in.
			b.isYes = yes; b.Upgradesscroll = items["healthx2"].GetComponent<Upgradesscroll>(); b.confirmpurchase = dialog;
		}
	}

	// Scene 1: the run. The camera looks down on the x/z plane; y is depth, nearer the camera is higher.
	static void Game()
	{
		Make("AdMobGarriZa", 0f, 0f, 0f).AddComponent<AdMobGarriZa>();
		// A size of 44 shows 88 units of z from top to bottom. Turned 90 degrees about x, the
		// camera's right is world x and its up is world z, so screen x follows x and screen y
		// follows z.
		GameObject cam = Camera(-106.0086f, -640f, -835f, Quaternion.Euler(90f, 0f, 0f), 44f);
		GameObject hud = Make("HUD", 0f, 0f, 0f), hud2 = Make("HUD2", 0f, 0f, 0f);
		// Program.Screen finds the hero by this name and reads the run's state from its
		// LindomarMovement.
		GameObject hero = Box("Lindomarsprite", -300f, -685f, -859.674f, 10f, 20f, 10f);
		hero.AddComponent<AudioSource>();
		var lm = hero.AddComponent<LindomarMovement>();
		// The punch box sits 10 units ahead of the hero in x and is larger than the hero's box on
		// every axis: 24, 40 and 30 against 10, 20 and 10.
		var hb = Box("LindopunchHitbox", -290f, -685f, -855f, 24f, 40f, 30f).AddComponent<Hitboxdetection>();
		Make("Elementos", 0f, 0f, 0f).AddComponent<Elementos>();
		Make("Carneporco", 0f, 0f, 0f).AddComponent<Carneporco>();
		// The audio source and Musica share one object.
		Make("Musica", 0f, 0f, 0f).AddComponent<AudioSource>().gameObject.AddComponent<Musica>();

		// the tutorial, its comic and the popups that pause the first run
		GameObject tutorial = Box("Tutorial", -106f, -645f, -835f, 160f, 2f, 90f, "Tutorial");
		// The box just made spans 160 units in x and 90 in z, which is more than the 88 units of z
		// the camera shows.
		var ts = tutorial.AddComponent<Tutorialscript>();
		ts.tutorial = tutorial;
		// The comic is a child of the tutorial and sits one unit higher in y, so it is nearer the
		// camera.
		ts.quadrinhos = Box("Quadrinhos", -106f, -644f, -835f, 160f, 2f, 90f, "Quadrinhos", tutorial);
		// Each popup is a template at y -642, nearer the camera than the comic, and carries
		// Tutorialclose. Program.Screen reports a popup by finding an object with Tutorialclose.
		GameObject Popup(string name)
		{
			GameObject p = Prefab(Box(name, -106f, -642f, -835f, 120f, 2f, 80f));
			p.AddComponent<Tutorialclose>();
			return p;
		}
		lm.plattutorial = Popup("plattutorial"); lm.esttutorial = Popup("esttutorial");
		lm.colettutprefab = Popup("colettutprefab"); lm.ragetutorialp = Popup("ragetutorialp");

		// the world that scrolls past
		lm.camera = cam; lm.HUD = hud; lm.HUD2 = hud2; lm.lindomarsprite = hero;
		// The backgrounds have no script of their own; only LindomarMovement holds references to
		// them.
		lm.backgroundimage = Sprite("background", 0f, -699f, -843f);
		lm.background2 = Sprite("background2", 0f, -702f, -836.8f);
		lm.background3 = Sprite("background3", 0f, -701f, -839f);
		lm.backgroundskyimage = Sprite("backgroundsky", 0f, -705f, -789.6f);
		lm.planefiltropreto = Sprite("planefiltropreto", -175f, -660f, -835f);
		// The shadow made below is a child of the statue, so it moves with it.
		GameObject statue = Box("ESTATUA", -244f, -686f, -851.05f, 20f, 30f, 30f);
		Sprite("Estatuasombra", -249f, -687f, -854f, null, statue).AddComponent<Estatuasombra>();
		lm.estatuasprite = statue;
		lm.coletavelsprite = Sprite("coletavel", -244f, -674f, -860f);
		// The spawn point copies the alien template's position and rotation exactly.
		GameObject spawn = Make("alienspawnpoint", 30f, -691.8f, -841f);
		spawn.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
		lm.alienspawnpoint = spawn;
		Sprite("Lindosombra", -305f, -686f, -864.4448f).AddComponent<Lindosombra>();
		Sprite("Barril", -180f, -694f, -860f).AddComponent<Barril>();
		GameObject smoke = Make("particlespeed", 0f, -670.8026f, -855.6501f);
		var ps = smoke.AddComponent<particlespeed>();
		ps.smoke = smoke.AddComponent<ParticleEmitter>(); ps.smokecolor = smoke.AddComponent<ParticleAnimator>();
		GameObject ship = Sprite("NaveBG", 160f, -701.9296f, -810.7678f, "NaveBGOriginal");
		ship.AddComponent<NaveBG>().navebg = ship;

		// aliens: the template that the spawner copies, and what their deaths leave
		GameObject alien = Box("Alienoriginal", 30f, -691.8f, -841f, 0.25f, 1f, 50f, "OAlienoriginal");
		alien.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
		// With a size of 0.25, 1 and 50 and this scale, the box is 5 by 18 by 50 before turning.
		// Turned 90 degrees about x, its y and z swap, so it spans 5 in x, 50 in y and 18 in z.
		alien.transform.localScale = new Vector3(20f, 18f, 1f);
		var am = alien.AddComponent<Alienmovement>();
		alien.AddComponent<Alienimpact>();
		// The death and score effects are templates reached only through the alien's script.
		am.Alienmorteprefab = Prefab(Sprite("Alienmorte", 0f, -691.8f, 0f));
		am.Alienmorteprefab.AddComponent<Alienmorte>();
		am.pontuacaoprefab = Prefab(Sprite("Alienpontuacao", 0f, -660f, 0f));
		am.pontuacaoprefab.AddComponent<Alienpontuacao>();
		// The alien template is this scene object itself; it never goes through Prefab, so it also
		// remains in the scene.
		lm.Alientesteprefab = alien;
		// Each effect is a template at the view's centre, x -106 and z -835, with its scale set to
		// 1.
		GameObject Effect(string name)
		{
			GameObject e = Prefab(Sprite(name, -106f, -655f, -835f));
			e.transform.localScale = new Vector3(1f, 1f, 1f);
			e.AddComponent<Reliquiaanimation>();
			return e;
		}
		// This one explosion template is shared by Hitboxdetection and Energybarpower.
		hb.coletavelexplosionprefab = Effect("coletavelexplosion");

		// the HUD
		lm.hpbarsprite = Sprite("hpbar", -223f, -650f, -732f);
		GameObject energybar = Sprite("energybar", -160f, -650f, -800f);
		lm.energybarsprite = energybar;
		var eb = energybar.AddComponent<Energybarpower>();
		lm.Score = Text("Score", -114.2f, -660f, -800f);
		lm.scoresave = Text("scoresave", -120.3757f, -670f, -950f);
		lm.goldcountplayagain = Text("goldcountplayagain", -100f, -670f, -950f);
		lm.playagain = Text("playagain", 131f, -670f, -811f);
		// The collider is added directly instead of through Box, so the text can be tapped but has
		// no renderer.
		lm.playagain.gameObject.AddComponent<BoxCollider>().size = new Vector3(30f, 2f, 10f);
		GameObject lapide = Sprite("lapide", -120f, -685f, -730f);
		var pa = lm.playagain.gameObject.AddComponent<playagainsc>();
		pa.playagain = lm.playagain; pa.objectt = lm.Score; pa.lapide = lapide;
		TextMesh bonus = Text("Healthbonus", -175f, -650f, -805f);
		bonus.gameObject.AddComponent<Healthbonusgui>().thistext = bonus;
		Sprite("GameoverHUD", -106.2831f, -21.25092f, -735.2185f).AddComponent<GameoverHUD>();
		hb.scorebox = Sprite("scorebox", -91.7f, -650f, -810.1f);
		hb.thorgameobject = Sprite("Thor", -160f, -650f, -805f);
		hb.thorshieldobject = Sprite("thorshield", -500f, -682f, -860f);
		hb.Lindomar = hero; hb.estatua = statue;
		GameObject mute = Box("Mute", -52f, -650f, -800f, 10f, 2f, 10f, "Mute");
		mute.AddComponent<Button_Mutar>();
		lm.Mute = mute;
		GameObject pause = Box("Pause", -38f, -650f, -800f, 10f, 2f, 10f, "Pause");
		var bp = pause.AddComponent<Button_pause>();
		bp.Menuscreen = Sprite("Menuscreen", -107.073f, -670f, -700f);
		// Restart and this scene's backtomenu are children of Menuscreen, so they move with the
		// pause menu.
		GameObject restart = Box("Restart", -127.073f, -665f, -700f, 16f, 2f, 10f, "Restart", bp.Menuscreen);
		restart.AddComponent<Restartbutton>().restartbtn = restart;
		Box("backtomenu", -87.073f, -665f, -700f, 16f, 2f, 10f, "backtomenu", bp.Menuscreen).AddComponent<Menuback>();
		Box("Atacar", -45f, -650f, -868f, 20f, 2f, 16f, "Atacar").AddComponent<Button_atacar>();
		Box("Pular", -170f, -650f, -868f, 20f, 2f, 16f, "Pular").AddComponent<Button_pular>();
		// Especial gets a box and a tag here but no script.
		Box("Especial", -75f, -650f, -868f, 20f, 2f, 16f, "Especial");
		lm.fakemorteobj = Sprite("fakemorte", -136.7951f, -670f, -700f);
		Box("diebutton", -136.7951f, -665f, -700f, 20f, 2f, 12f, null, lm.fakemorteobj).AddComponent<diebutton>();
		// The rate menu is a template at the origin, and its four buttons are placed relative to
		// it. A copy of it is what Program reports as the ratemenu popup.
		GameObject rate = Prefab(Sprite("ratemenu", 0f, 0f, 0f));
		foreach (var (tag, x, z) in new[] { ("ratefun", 0f, 15f), ("raterate", 0f, 5f), ("rateyes", -15f, -10f), ("rateno", 15f, -10f) })
		{
			GameObject t = Box(tag, x, 1f, z, 20f, 2f, 8f, tag, rate);
			// Each button's text starts out as its own tag.
			t.AddComponent<TextMesh>().text = tag;
			t.AddComponent<Ratethegametranslation>();
			if (tag == "rateyes") t.AddComponent<rateyesscript>();
			// rateno holds the template itself as prefabobj.
			if (tag == "rateno") t.AddComponent<Noratescript>().prefabobj = rate;
		}
		lm.ratemenu = rate;

		// obstacles, statues' powers and the specials
		var pf = Box("Plataforma", -500f, -692f, -843f, 10f, 40f, 10f).AddComponent<Plataforma>();
		Sprite("Warningplataforma", 0f, -680f, -950f).AddComponent<Warningplataforma>();
		Sprite("Jumpsign", 0f, -660f, -845f).AddComponent<Jumpsign>();
		var loki = Sprite("Lokiscreen", -106f, -641f, -835f).AddComponent<Lokiscreen>();
		GameObject sword = Box("freyrsword", -133.974f, -708.5719f, -855.7925f, 20f, 40f, 20f);
		sword.AddComponent<Freyrhitbox>();
		hb.freyrsword = sword;
		hb.heimdallseta = Prefab(Sprite("Seta Heimdall", 0f, -660f, 0f));
		hb.Corvoprefab = Prefab(Box("Corvo", 0f, -686f, 0f, 10f, 10f, 10f));
		hb.Corvoprefab.AddComponent<AnimatedTextureUV>();
		hb.Corvoprefab.AddComponent<Corvo>();
		GameObject horse = Box("Horse", -200f, -684f, -853f, 20f, 40f, 20f);
		horse.AddComponent<Horseanimation>().dinoobject = horse;
		// Horse and Fenrir share one position and box size. Fenrir's script derives from
		// Horseanimation, but Wire matches exact types, so a Horseanimation field still resolves
		// only to the Horse's script.
		GameObject fenrir = Box("Fenrir", -200f, -684f, -853f, 20f, 40f, 20f);
		fenrir.AddComponent<Dinoanimation>().dinoobject = fenrir;
		eb.dino = fenrir;
		GameObject hammer = Sprite("Mjolnir", -200f, -684f, -840f);
		hammer.AddComponent<Thorult>().thorultobj = hammer;
		eb.thorultexplosion = Effect("thorultexplosion");
		eb.whiteshit = Effect("whiteshit");
		eb.coletavelexplosion = hb.coletavelexplosionprefab;
		// Horsetap carries a tag as well as being kept as a template.
		GameObject tap = Prefab(Sprite("Horsetap", -106f, -648f, -810f, "Horsetap"));
		tap.AddComponent<Horsetap>();
		eb.horsetap = tap;
		GameObject laser = Sprite("Laseroriginal", 300f, -652.863f, -850f, "laseroriginal");
		laser.AddComponent<Horselaser>();
		eb.laser = laser;

		// the laser alien and the slime boss
		GameObject laserAlien = Sprite("laseralien", 29f, -690f, -825f);
		// The beam, a box of 150 by 40 by 8, is a child of the laser alien and lies 85 units to
		// its left in x.
		GameObject beam = Box("laserbeam", -56f, -690f, -825f, 150f, 40f, 8f, null, laserAlien);
		var bs = beam.AddComponent<bossSpawn>();
		bs.alien = laserAlien; bs.laser = beam;
		GameObject bossSpawner = Make("bossgosmaspawn", 0f, -695f, -845f);
		var gb = bossSpawner.AddComponent<gosmaboss>();
		// The spawner's target is its own object.
		gb.target = bossSpawner;
		gb.bloq = Sprite("bloq", -106f, -643f, -835f);
		// One explosion template is shared by the meteor and the boss.
		GameObject explosion = Prefab(Sprite("Meteorexpanim", 0f, -660f, 0f));
		explosion.AddComponent<Meteorexpanim>();
		GameObject meteor = Prefab(Box("meteoro", 0f, -690f, 0f, 1f, 1f, 40f));
		// The meteor is not rotated, so after scaling its box comes to 10 by 10 by 40.
		meteor.transform.localScale = new Vector3(10f, 10f, 1f);
		meteor.AddComponent<meteormove>().explosion = explosion;
		// The boss is a template at the spawner's position, tagged gosmatag.
		GameObject boss = Prefab(Box("gosma", 0f, -695f, -845f, 0.5f, 0.5f, 300f, "gosmatag"));
		var bm = boss.AddComponent<bossgosmamove>();
		bm.explosion = explosion; bm.meteoro = meteor;
		boss.AddComponent<Alienbigtreme>();
		gb.gosmaobj = boss;
	}

	// Scene 2: the screen that Optiongo opens.
	static void Second()
	{
		// Program.Screen recognises this scene by the Optionback object.
		Camera(0f, 0f, -35f, Quaternion.identity, 30f);
		Box("Optionback", 0f, 0f, 0f, 20f, 8f, 2f).AddComponent<Optionback>();
	}

	/// <summary>
	/// Wires what the inspector would: a field of a script's type gets the one such script in the scene, a
	/// texture, clip or texture array gets blank placeholders. Fields set above are kept.
	/// </summary>
	static void Wire()
	{
		// Only scripts on objects in made are visited, including those marked as prefabs. The list
		// is taken before any field is set.
		var scripts = made.SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList();
		foreach (MonoBehaviour mb in scripts)
			for (Type t = mb.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					// A value already set is kept. A value-type field boxes to non-null, so it is
					// always skipped.
					if (f.GetValue(mb) != null) continue;
					// Texture arrays are sized from lengths, keyed by the declaring type's name
					// and the field name: Upgradesscroll.dinotex gives 8 placeholders, named
					// Upgradesscroll.dinotex[0] to [7]. An array with no entry stays null. A
					// single texture gets one placeholder of that name, and a clip is named by the
					// field name alone.
					Type ft = f.FieldType;
					if (ft.IsSubclassOf(typeof(MonoBehaviour)))
					{
						// The search runs over Engine.objects, not made, and matches the exact
						// type, so a subclass does not count.
						var found = Engine.objects.SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(c => c.GetType() == ft).ToList();
						// With no match, or with more than one, the field stays null.
						if (found.Count == 1) f.SetValue(mb, found[0]);
					}
					else if (ft == typeof(Texture2D[]) && lengths.TryGetValue(t.Name + "." + f.Name, out int n))
						f.SetValue(mb, Enumerable.Range(0, n).Select(i => new Texture2D(t.Name + "." + f.Name + "[" + i + "]")).ToArray());
					else if (ft == typeof(Texture2D) || ft == typeof(Texture))
						f.SetValue(mb, new Texture2D(t.Name + "." + f.Name));
					else if (ft == typeof(AudioClip))
						f.SetValue(mb, new AudioClip(f.Name));
				}
		// The statue's power is told by its texture, so both scripts hold the same ones.
		var lm = scripts.OfType<LindomarMovement>().FirstOrDefault();
		// This runs after the loop, so it replaces Hitboxdetection's own placeholder array with
		// the very array LindomarMovement holds. It relies on lm.Hitboxdetection having been
		// wired. In scenes 0 and 2 there is no LindomarMovement, so this step is skipped.
		if (lm != null) lm.Hitboxdetection.estatuatexture = lm.texturaestatua;
	}
}
