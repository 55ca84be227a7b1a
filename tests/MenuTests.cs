/*
 * Drives scene 0 through the Play helpers by loading it with a seed and preset prefs, tapping
 * named objects and stepping frames, then checking camera position, PlayerPrefs, printed output
 * and spawned markers. Tap and Buy drag the shop strip until an item can be pointed at, then tap
 * it and confirm. The tests share global engine state, so each one starts with Play.Load or
 * Engine.Reset.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Scene 0: the menu, the options and the shop, then the shop's rules.</summary>
public class MenuTests
{
	/// <summary>
	/// Read fresh on each use, so it reflects camera moves made by earlier clicks.
	/// </summary>
	static Vector3 CameraAt { get { return UnityEngine.Camera.main.transform.position; } }

	static Upgradesscroll Shop(string item) { return Play.Find(item).GetComponent<Upgradesscroll>(); }

	/// <summary>Drags the item strip until the item shows, then taps it.</summary>
	static void Tap(string item)
	{
		// The drag sign depends on which side of the camera the item lies, so repeated drags bring
		// it toward view.
		float toward = Play.Find(item).transform.position.x < CameraAt.x ? 600f : -600f;
		// Makes at most 10 drags and stops once the item can be pointed at. Each drag starts on
		// the first shop tag that currently has a point; First throws if none has one.
		for (int i = 0; i < 10 && Program.Point(item) == null; i++)
			Program.Press(Program.Point(Scenes.ShopTags.First(t => Program.Point(t) != null)).Value, toward);
		// If the item is still unreachable after 10 drags, Click reads Value of a null point and
		// throws, which fails the test.
		Play.Click(item);
	}

	/// <summary>Taps an item of the shop and confirms it.</summary>
	static void Buy(string item)
	{
		Tap(item);
		Play.Click("yes");
	}

	[Fact]
	public void Main_menu_moves_between_screens_and_starts_a_run()
	{
		Play.Load(0, 1, ("gold", 7));
		Assert.Equal(": 7", Play.Find("Goldcountermenu").GetComponent<TextMesh>().text);
		float arrow = Play.Find("Shoparrow").transform.position.y;
		Play.Frames(5);
		Assert.NotEqual(arrow, Play.Find("Shoparrow").transform.position.y);
		Material logo = Play.Find("aleanim").renderer.material;
		// Samples the logo alpha once per frame for 300 frames. It must stay between 0.6 and 1
		// throughout and pass 0.85 at least once after frame 150.
		float[] alpha = Enumerable.Range(0, 300).Select(i => { Play.Frames(1); return logo.color.a; }).ToArray();
		Assert.True(alpha.Min() > 0.6f && alpha.Max() < 1f && alpha.Skip(150).Max() > 0.85f, alpha.Min() + " " + alpha.Max());
		Play.Click("Options");
		Assert.Equal(Scenes.OptionsView.x, CameraAt.x);
		Play.Click("backtomenu");
		Play.Click("Shop");
		Assert.Equal(Scenes.ShopView.x, CameraAt.x);
		// Opening the shop stores 6 in showpnew. The reload below with that value then moves the
		// arrow to x = -80 within two frames.
		Assert.Equal(6, PlayerPrefs.GetInt("showpnew"));
		Play.Click("shopbacktomenu");
		Assert.Equal(Scenes.MenuView.x, CameraAt.x);
		Texture loading = Play.Find("Start").GetComponent<MenuScript>().loadingTexture;
		Play.Click("Start");
		Assert.NotNull(Play.Find("Lindomarsprite"));
		Play.Load(0, 1, ("showpnew", 6));
		Play.Frames(2);
		Assert.Equal(-80f, Play.Find("Shoparrow").transform.position.x);
	}

	[Fact]
	public void Portuguese_system_gets_Portuguese_art_and_text()
	{
		// Done by hand instead of Play.Load because the system language must be set after Reset
		// and before the scene loads.
		Engine.Reset();
		Application.systemLanguage = SystemLanguage.Portuguese;
		Engine.loadScene = Scenes.Build;
		Engine.Load(0);
		Engine.Frame();
		Shoparrow arrow = Play.Find("Shoparrow").GetComponent<Shoparrow>();
		Assert.Same(arrow.traducao[2], Play.Find("Start").renderer.material.mainTexture);
		Assert.Same(arrow.shopptbr[0], Play.Find("healthx2").renderer.material.mainTexture);
		Play.Click("Shop");
		Play.Click("healthx2");
		Assert.Equal("VIDA x2", Play.Find("upgrade").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void Options_reenable_the_tutorial_mail_quit_and_open_scene_2()
	{
		Play.Load(0, 1, ("tutorialcheck", 1));
		Play.Click("Options");
		Play.Click("tutoactive");
		Assert.Equal(0, PlayerPrefs.GetInt("tutorialcheck"));
		Assert.Single(Play.Find("tutoactive").audio.played);
		Play.Click("bugs");
		Play.Click("Quit");
		Play.Click("Exit");
		string printed = Play.output.ToString();
		Assert.Contains("OpenURL: mailto:", printed);
		// Split gives n + 1 pieces for n matches, so this asserts exactly two Application.Quit
		// prints, one each for Quit and Exit.
		Assert.Equal(2, printed.Split("Application.Quit").Length - 1);
		Play.Click("Optiongo");
		Assert.NotNull(Play.Find("Optionback"));
		Play.Click("Optionback");
		Assert.NotNull(Play.Find("Shoparrow"));
	}

	[Fact]
	public void Shop_drags_confirms_and_spends_gold()
	{
		Play.Load(0, 1, ("gold", 100), ("pts8up", 1));
		Assert.Equal(1, Play.Count("setaverde(Clone)"));
		Play.Click("Shop");
		GameObject strip = Play.Find("mainupgradescroll");
		// A 100 drag left moves the strip from its rest x of -183.3085 to a value within [-460,
		// -183.31). The drag back restores it to two decimals.
		Program.Press(Program.Point("healthx2").Value, -100f);
		Assert.True(strip.transform.position.x < -183.31f && strip.transform.position.x >= -460f);
		Assert.True(Play.Find("confirmpurchase").transform.position.y < 0f);
		Program.Press(Program.Point("healthx2").Value, 100f);
		Assert.Equal(-183.3085f, strip.transform.position.x, 2);
		Buy("healthx2");
		// 100 gold falls to 70, so healthx2 costs 30. That is why 29 gold is refused in the health
		// test.
		Assert.Equal(70, PlayerPrefs.GetInt("gold"));
		Assert.Equal(200, PlayerPrefs.GetInt("maxhealth"));
		// One marker already exists for the owned pts8up, and buying healthx2 adds a second.
		Assert.Equal(2, Play.Count("setaverde(Clone)"));
		Assert.True(Play.Find("confirmpurchase").transform.position.y < 0f);
		// Without pts12up, pts12up is refused: gold stays at 70 and the camera's last sound is
		// errorsound.
		Buy("pts12up");
		Assert.Equal(70, PlayerPrefs.GetInt("gold"));
		Assert.Equal("errorsound", UnityEngine.Camera.main.audio.played.Last().name);
		Tap("thorup");
		Play.Click("no");
		Assert.Equal(70, PlayerPrefs.GetInt("gold"));
		Assert.True(Play.Find("confirmpurchase").transform.position.y < 0f);
	}

	[Fact]
	public void Money_purchases_answer_unpaid_unless_a_test_completes_them()
	{
		Play.Load(0, 1, ("gold", 10));
		Play.Click("Shop");
		Buy("gold2d");
		Assert.Contains("Purchase failed: com.velberia.alerush.500gold", Play.output.ToString());
		Assert.Equal(10, PlayerPrefs.GetInt("gold"));
		// Only the next purchase completes, so 10 gold becomes 510 with the 500-gold pack.
		Unibiller.CompleteNextPurchase();
		Buy("gold2d");
		Assert.Equal(510, PlayerPrefs.GetInt("gold"));
		Unibiller.CompleteNextPurchase();
		Buy("shopremoveads");
		Assert.Equal(1, PlayerPrefs.GetInt("removeads"));
		Vector3 item = Play.Find("shopremoveads").transform.position;
		// The owned marker sits at the item's x, one unit nearer on z.
		Assert.Contains(Engine.objects, g => g.name == "setaverde(Clone)" && g.transform.position.x == item.x && g.transform.position.z == item.z - 1f);
	}

	[Fact]
	public void Free_gold_prompt_opens_the_page_then_grants_50_gold_once()
	{
		Play.Load(0, 1, ("gold", 5));
		Play.Click("Shop");
		Buy("shopfb");
		Play.Click("fbyes");
		Assert.Contains("OpenURL: fb://page/", Play.output.ToString());
		Assert.Null(Play.Find("ScreenFBGold"));
		// The gold screen is absent right after the page opens and can be clicked after 60 frames,
		// giving 5 + 50 = 55.
		Play.Frames(60);
		Play.Click("ScreenFBGold");
		Assert.Equal(55, PlayerPrefs.GetInt("gold"));
		Assert.Equal(1, PlayerPrefs.GetInt("facebookfree"));
		Assert.Null(Play.Find("ScreenFBGold"));
		Play.Click("fbno");
		Assert.Null(Play.Find("Facebookprompt"));
	}

	[Fact]
	public void Interstitial_requested_at_menu_start_and_shown_when_the_shop_opens()
	{
		Play.Load(0);
		Play.Click("Shop");
		Assert.Contains("Interstitial shown", Play.output.ToString());
		Play.Load(0, 1, ("removeads", 1));
		Play.Click("Shop");
		Play.Click("shopbacktomenu");
		Play.Click("Shop");
		Assert.DoesNotContain("Interstitial shown", Play.output.ToString());
	}

	[Theory]
	[InlineData("pts24up", 30000, 0f, "pts12up", 0)]
	[InlineData("pts24up", 30000, 0f, "pts12up", 1)]
	[InlineData("Dinoup", 300, 99999f, null, 0)]
	[InlineData("Dinoup", 300, 100000f, null, 0)]
	[InlineData("lhamaup", 600, 199999f, null, 0)]
	[InlineData("lhamaup", 600, 200000f, null, 0)]
	public void Upgrades_with_a_condition_are_refused_until_it_holds(string item, int gold, float hiscore, string pref, int value)
	{
		// A null pref is stored under "none" so the tuple list stays uniform.
		Play.Load(0, 1, ("gold", gold), (pref ?? "none", value));
		// The score is a float pref, so it is set after Load and the scene is reloaded to read it.
		PlayerPrefs.SetFloat("scoremaxsave", hiscore);
		Engine.Load(0);
		Engine.Frame();
		Play.Click("Shop");
		Buy(item);
		// && binds before ||. For example, Dinoup with 99999 gives false on every term, so gold
		// must stay at 300.
		bool allowed = value == 1 || hiscore >= 100000f && item == "Dinoup" || hiscore >= 200000f && item == "lhamaup";
		Assert.Equal(allowed, PlayerPrefs.GetInt("gold") < gold);
		if (item == "Dinoup" && allowed) Assert.Equal(0, PlayerPrefs.GetInt("lhamaup") + PlayerPrefs.GetInt("thorhammerup"));
	}

	[Fact]
	public void Health_upgrades_refuse_short_gold_and_a_second_one_in_the_same_visit()
	{
		Play.Load(0, 1, ("gold", 29));
		Play.Click("Shop");
		Buy("healthx2");
		Assert.Equal(29, PlayerPrefs.GetInt("gold"));
		PlayerPrefs.SetInt("gold", 100);
		Play.Frames(1);
		Buy("healthx2");
		// The second healthx2 in the same visit is refused, so 100 only drops once to 70.
		Buy("healthx2");
		Assert.Equal(70, PlayerPrefs.GetInt("gold"));
		// healthx3 is refused in that visit too, leaving maxhealth at 200.
		Buy("healthx3");
		Assert.Equal(70, PlayerPrefs.GetInt("gold"));
		Assert.Equal(200, PlayerPrefs.GetInt("maxhealth"));
	}
}
