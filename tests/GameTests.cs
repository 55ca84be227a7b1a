using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Scene 1: the run, then the rules the run rests on.</summary>
public class GameTests
{
	/// <summary>
	/// Read on every use, so it always follows the hero of the most recent load.
	/// </summary>
	static Hitboxdetection Hitbox { get { return Play.Hero.Hitboxdetection; } }

	[Fact]
	public void Intro_tutorial_pages_then_comic_then_play()
	{
		Play.Load(1);
		Assert.True(Play.Hero.pause);
		// Twelve taps step through the tutorial pages, and three more pass the comic. One frame is
		// then needed before the flag is saved.
		for (int i = 0; i < 12; i++) Play.Click("Tutorial");
		Assert.NotNull(Play.Find("Quadrinhos"));
		for (int i = 0; i < 3; i++) Play.Click("Quadrinhos");
		Play.Frames(1);
		Assert.Equal(1, PlayerPrefs.GetInt("tutorialcheck"));
		Assert.False(Play.Hero.pause);
		Assert.Null(Play.Find("Tutorial"));
		Play.Click("Pause");
		Assert.True(Play.Hero.pause);
		// With tutorialcheck already 1, a fresh load skips the tutorial and starts unpaused.
		Play.Load(1, 1, ("tutorialcheck", 1));
		Assert.False(Play.Hero.pause);
	}

	[Fact]
	public void Run_moves_the_hero_in_and_grows_speed_and_score()
	{
		LindomarMovement lm = Play.Run();
		float background = lm.backgroundimage.transform.position.x;
		Play.Frames(420);
		// After 420 frames the hero has settled 32 units right of the HUD, within two decimals.
		Assert.Equal(lm.HUD.transform.position.x + 32f, lm.lindomarsprite.transform.position.x, 2);
		Assert.True(lm.gamespeed > 60f && lm.score > 100f, Program.Screen());
		Assert.True(lm.backgroundimage.transform.position.x < background);
		Assert.NotEmpty(GameObject.FindGameObjectsWithTag("Alien"));
		Assert.Equal(new Vector2(1f / 7, 1f / 4), lm.renderer.material.GetTextureScale("_MainTex"));
	}

	[Fact]
	public void First_obstacle_pauses_once_with_a_popup_and_a_tap_resumes()
	{
		// The other tutorial counters are preset, so only the platform popup can pause the run.
		// The large HP keeps a hit from ending it.
		Play.Load(1, 3, ("tutorialcheck", 1), ("estatuatutorial", 6), ("coletaveltutorial", 3), ("ragetutorial", 1));
		LindomarMovement lm = Play.Hero;
		lm.HP = 100000;
		Assert.True(Play.Until(() => lm.pause, 6000), Program.Screen());
		Assert.NotNull(Play.Find("plattutorial"));
		Play.Frames(30);
		Assert.Equal(0f, lm.gamespeed);
		float speed = lm.tutspeedbackup;
		Play.Click("plattutorial");
		Assert.False(lm.pause);
		Assert.Null(Play.Find("plattutorial"));
		// The tap restores tutspeedbackup, and one frame of growth keeps the speed under 0.1 above
		// it.
		Assert.True(lm.gamespeed >= speed && lm.gamespeed < speed + 0.1f);
		Assert.Equal(4, PlayerPrefs.GetInt("plataformatutorial"));
	}

	[Fact]
	public void Jump_and_double_jump_from_key_and_touch()
	{
		LindomarMovement lm = Play.Run();
		Play.Frames(150);
		float ground = lm.lindomar.z;
		Play.Key(KeyCode.UpArrow);
		float top = ground;
		// Tracks the peak height over 60 frames. By the end the hero must be back on the ground.
		for (int i = 0; i < 60; i++) { Play.Frames(1); top = System.Math.Max(top, lm.lindomar.z); }
		Assert.True(top > ground + 20f && lm.lindomar.z == ground);
		// The touch jump is followed by a key press ten frames later, in the air, so the second
		// peak must clear the first by more than 10.
		Play.Touch("Pular");
		Play.Frames(10);
		Play.Key(KeyCode.UpArrow);
		float top2 = ground;
		for (int i = 0; i < 90; i++) { Play.Frames(1); top2 = System.Math.Max(top2, lm.lindomar.z); }
		Assert.True(top2 > top + 10f);
	}

	[Fact]
	public void Punch_kills_the_alien_in_reach_scores_and_fills_energy()
	{
		LindomarMovement lm = Play.Run();
		Play.Frames(150);
		GameObject alien = Play.Alien(lm.lindomar.x + 18f, -855f);
		Play.Frames(1);
		float score = lm.score;
		Play.Key(KeyCode.Space);
		Play.Frames(2);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Alien"));
		// The first combo tier pays 100. Up to 3 more comes from the run's own score during the
		// two frames.
		Assert.InRange(lm.score - score, 100f, 103f);
		Assert.Equal(1, Hitbox.energy);
		Assert.Equal(1, Hitbox.contador);
		Assert.Equal(1, Play.Count("Alienpontuacao(Clone)"));
		Assert.Equal(1, Play.Dead);
		// Waits 40 frames so the second punch is a new attack. It takes the combo from 1 to 2.
		Play.Alien(lm.lindomar.x + 18f, -855f);
		Play.Frames(40);
		Play.Touch("Atacar");
		Play.Frames(2);
		Assert.Equal(2, Hitbox.contador);
	}

	[Fact]
	public void A_touching_alien_costs_25_HP_and_one_landed_on_dies()
	{
		LindomarMovement lm = Play.Run();
		Play.Frames(150);
		Play.Alien(lm.lindomar.x + 14f, -855f);
		// An alien 14 units ahead at ground height touches at once. 100 - 25 = 75.
		Assert.True(Play.Until(() => lm.HP < 100, 10));
		Play.Frames(1);
		Assert.Equal(75, lm.HP);
		Assert.True(lm.perdeuvida);
		Assert.Same(lm.hpbartexture[1], lm.hpbarsprite.renderer.material.mainTexture);
		Assert.Equal(Color.red.g, lm.lindomarsprite.renderer.material.color.g);
		Play.Frames(30);
		Play.Key(KeyCode.UpArrow);
		Play.Frames(14);
		// Fourteen frames into the jump, an alien 15 units below the hero is landed on. It dies
		// without costing HP.
		Play.Alien(lm.lindomar.x + 12f, lm.lindomar.z - 15f);
		Play.Frames(4);
		Assert.Equal(75, lm.HP);
		Assert.Equal(1, Play.Dead);
	}

	static Plataforma Obstacle() { return Play.Find("Plataforma").GetComponent<Plataforma>(); }

	[Fact]
	public void Obstacle_warns_and_a_jump_onto_the_big_wall_raises_the_ground()
	{
		LindomarMovement lm = Play.Run(3);
		lm.HP = 100000;
		Plataforma pf = Obstacle();
		Assert.True(Play.Until(() => pf.plataformanatela, 1000));
		// Seed 3 always yields obstacle type 2.
		Assert.Equal(2, pf.randomobs);
		bool blink = false;
		Play.Until(() => (blink |= Play.Find("Warningplataforma").transform.position.z == -840f) && pf.obstaculos.x - lm.lindomar.x < 28f, 600);
		Assert.True(blink);
		Assert.Equal(pf.obstaculos.x - 2f, Play.Find("Jumpsign").transform.position.x);
		Play.Key(KeyCode.UpArrow);
		// The exact ground value reached only by landing on this obstacle.
		Assert.True(Play.Until(() => lm.ground == -839.1335f, 60));
		Play.Until(() => pf.obstaculos.x < lm.lindomar.x - 40f, 300);
		Assert.False(lm.mortoporplataforma);
		Assert.NotEqual(0, lm.HP);
	}

	[Theory]
	[InlineData(1, 0)]
	[InlineData(3, 2)]
	public void An_unjumped_obstacle_kills_a_hole_drops_the_ground_a_wall_shakes_the_camera(int seed, int type)
	{
		LindomarMovement lm = Play.Run(seed);
		lm.HP = 100000;
		Plataforma pf = Obstacle();
		Play.Until(() => pf.plataformanatela, 1000);
		float shake = lm.cameravector.x;
		Assert.True(Play.Until(() => (shake = System.Math.Max(shake, lm.cameravector.x)) > 0f || lm.HP == 0, 600));
		Play.Frames(5);
		// Also takes the peak over the five extra frames, since the shake may start as the run
		// ends.
		shake = System.Math.Max(shake, lm.cameravector.x);
		Assert.Equal(type, pf.randomobs);
		Assert.True(lm.mortoporplataforma && lm.gameover);
		Assert.Equal(type == 0, lm.ground == -900f);
		Assert.Equal(type != 0, shake > -106f);
	}

	[Fact]
	public void Punching_a_statue_grants_its_power()
	{
		LindomarMovement lm = Play.Run(6);
		lm.HP = 100000;
		Assert.True(Play.Until(() => Hitbox.estatuanova, 1000));
		// Seed 6 always brings statue 1 first.
		Assert.Equal(1, lm.randomestatua);
		Play.Until(() => lm.estatua.x - lm.lindomar.x < 22f, 600);
		float speed = lm.gamespeed;
		Play.Key(KeyCode.Space);
		Play.Frames(3);
		Assert.False(Hitbox.estatuanova);
		Assert.True(Hitbox.loki && lm.Hitboxdetection.Lokiscreen.Lokiscreenactivate);
		Assert.True(lm.gamespeed > speed + 4f);
		// Hides the obstacle so the 40 frames of waiting cannot end the run.
		Play.Find("Plataforma").SetActive(false);
		Play.Frames(40);
		// Forces a second statue in reach to end the power early. Speed must then fall back to
		// within 10 of its value before the power.
		Hitbox.estatuanova = true;
		lm.estatua.x = lm.lindomar.x + 15f;
		Play.Key(KeyCode.Space);
		Assert.True(Play.Until(() => !Hitbox.loki, 1200));
		Assert.True(lm.gamespeed > speed && lm.gamespeed < speed + 10f, Program.Screen());
	}

	[Theory]
	[InlineData(0)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	public void Each_statue_texture_gives_its_own_power(int god)
	{
		LindomarMovement lm = Play.Run(6);
		lm.HP = 100000;
		Play.Until(() => Hitbox.estatuanova, 1000);
		// Swapping the texture before the punch picks the power. Index 1 is covered by the test
		// above.
		lm.estatuasprite.renderer.material.mainTexture = lm.texturaestatua[god];
		Play.Until(() => lm.estatua.x - lm.lindomar.x < 22f, 600);
		Play.Key(KeyCode.Space);
		Play.Alien(20f, -850f);
		if (god == 0) Assert.True(Play.Until(() => Play.Count("Seta Heimdall") > 0, 30));
		if (god == 2) Assert.True(Play.Until(() => Play.Count("Corvo(Clone)") > 0 && lm.desativador, 60));
		if (god == 3) Assert.True(Play.Until(() => Hitbox.thor, 5));
		if (god == 4)
		{
			Assert.True(Play.Until(() => lm.freyrativado, 5));
			Play.Key(KeyCode.Space);
			Assert.True(Play.Until(() => !lm.freyrativado, 60));
		}
	}

	[Fact]
	public void Odin_ravens_fly_right_and_kill_the_aliens_on_their_lane()
	{
		LindomarMovement lm = Play.Run(6);
		lm.HP = 100000;
		Play.Until(() => Hitbox.estatuanova, 1000);
		lm.estatuasprite.renderer.material.mainTexture = lm.texturaestatua[2];
		Play.Until(() => lm.estatua.x - lm.lindomar.x < 22f, 600);
		Play.Key(KeyCode.Space);
		Assert.True(Play.Until(() => Play.Count("Corvo(Clone)") > 0, 60));
		GameObject raven = Play.Find("Corvo");
		Vector3 start = raven.transform.position;
		Play.Frames(10);
		Assert.True(raven.transform.position.x > start.x + 5f);
		GameObject alien = Play.Alien(raven.transform.position.x + 15f, start.z);
		Assert.True(Play.Until(() => !alien.activeInHierarchy, 20));
		Assert.True(Play.Dead > 0);
	}

	[Theory]
	[InlineData("thorbonus")]
	[InlineData("lokibonus")]
	public void Bought_bonuses_fire_at_run_start_once(string bonus)
	{
		Play.Run(1, (bonus, 1));
		Play.Frames(30);
		Assert.True(bonus == "thorbonus" ? Hitbox.thor : Hitbox.loki);
		Assert.Equal(0, PlayerPrefs.GetInt(bonus));
	}

	/// <summary>A run at full energy, two and a half seconds in.</summary>
	static LindomarMovement Charged(params (string key, int value)[] prefs)
	{
		LindomarMovement lm = Play.Run(1, prefs);
		Play.Frames(150);
		// 26 is the cap shown in Energy_rises_by_kill_and_stops_at_26, so any special can fire.
		Hitbox.energy = 26;
		Play.Frames(1);
		return lm;
	}

	[Fact]
	public void Rage_special_drains_the_bar_then_restores_HP_and_kills_aliens()
	{
		LindomarMovement lm = Charged();
		Play.Touch("Especial");
		Play.Frames(2);
		// During rage HP is held at 90000. Only after the timer ends is it set back to 100.
		Assert.Equal(90000, lm.HP);
		Assert.True(Play.Until(() => Hitbox.energy < 20, 200));
		Assert.True(Play.Until(() => !lm.Energybarpower.timer, 400));
		Play.Frames(1);
		Assert.Equal(100, lm.HP);
		Assert.Equal(0, Hitbox.energy);
		Assert.True(Play.Dead > 0);
	}

	[Fact]
	public void Fenrir_special_quadruples_speed_and_its_mount_kills_and_scores()
	{
		LindomarMovement lm = Charged(("dinoup", 1));
		float speed = lm.gamespeed;
		Play.Key(KeyCode.S);
		Assert.True(lm.Dinoanimation.dinoobject.active);
		// With one decimal of tolerance, e.g. 61.2 becomes 244.8.
		Assert.Equal(speed * 4f, lm.gamespeed, 1);
		int combo = Hitbox.contador;
		Play.Alien(lm.lindomar.x + 14f, lm.lindomar.z + 22f);
		Play.Frames(3);
		Assert.Equal(combo + 1, Hitbox.contador);
		Play.Until(() => !lm.Energybarpower.timer, 400);
		Assert.False(lm.Dinoanimation.dinoobject.active);
		Assert.InRange(lm.gamespeed, speed, speed + 1f);
	}

	[Fact]
	public void Robot_horse_special_fires_lasers_that_score_on_the_big_alien()
	{
		LindomarMovement lm = Charged(("lhamaup", 1));
		Play.Key(KeyCode.S);
		Assert.NotNull(Play.Find("Alienbigman"));
		Assert.NotNull(GameObject.FindGameObjectWithTag("Horsetap"));
		Play.Frames(2);
		float score = lm.score;
		Play.Key(KeyCode.Space);
		Assert.Single(GameObject.FindGameObjectsWithTag("laser"));
		Play.Frames(20);
		Assert.True(lm.score - score >= 100f);
		Play.Until(() => !lm.Energybarpower.timer, 400);
		Play.Frames(1);
		Assert.Null(Play.Find("Alienbigman"));
	}

	[Fact]
	public void Mjolnir_special_jumps_and_pays_80000_on_landing()
	{
		LindomarMovement lm = Charged(("thorhammerup", 1));
		float score = lm.score;
		Play.Key(KeyCode.S);
		Assert.True(lm.Energybarpower.Thorult.thorultobj.active && lm.Energybarpower.invincible);
		Assert.True(Play.Until(() => !lm.Energybarpower.timer, 120));
		Assert.True(lm.score - score >= 80000f);
		Assert.False(lm.Energybarpower.invincible);
	}

	[Fact]
	public void Laser_alien_glides_in_and_its_laser_costs_300_HP()
	{
		LindomarMovement lm = Play.Run(1);
		lm.HP = 100000;
		Play.Find("Plataforma").SetActive(false);
		GameObject alien = Play.Find("laseralien");
		Assert.True(Play.Until(() => alien.transform.position.x < 0f, 4000));
		int hp = lm.HP;
		Assert.True(Play.Until(() => lm.HP <= hp - 300, 200));
	}

	[Fact]
	public void Slime_boss_throws_meteors_charges_and_takes_punches()
	{
		LindomarMovement lm = Play.Run(1);
		lm.HP = 100000;
		Play.Find("Plataforma").SetActive(false);
		Play.Frames(150);
		gosmaboss spawner = Play.Find("bossgosmaspawn").GetComponent<gosmaboss>();
		// Raising the score to 500000 brings the boss within two frames.
		lm.score = 500000f;
		Play.Frames(2);
		GameObject boss = GameObject.FindGameObjectWithTag("gosmatag");
		Assert.True(spawner.pauseboss && spawner.bloq.active);
		var meteors = new System.Collections.Generic.HashSet<GameObject>();
		Assert.True(Play.Until(() =>
		{
			meteors.UnionWith(GameObject.FindGameObjectsWithTag("meteorotag"));
			return boss.transform.position.x <= lm.lindomar.x + 34.5f;
		}, 3000));
		// Exactly four distinct meteors fall before the boss comes within 34.5 of the hero.
		Assert.Equal(4, meteors.Count);
		bossgosmamove move = boss.GetComponent<bossgosmamove>();
		float score = lm.score;
		// Five punches 40 frames apart leave the boss at 10 life. At least 500 score must come
		// from them.
		for (int i = 0; i < 5; i++)
		{
			Play.Key(KeyCode.Space);
			Play.Frames(40);
		}
		Assert.Equal(10, move.vida);
		Assert.True(lm.score - score >= 500f);
		float stop = boss.transform.position.x;
		Assert.True(Play.Until(() => boss.transform.position.x > stop, 300));
		// A punch while the boss charges back must not lower its life.
		Play.Key(KeyCode.Space);
		Play.Frames(40);
		Assert.Equal(10, move.vida);
		Assert.True(Play.Until(() => !spawner.pauseboss, 1500));
		Play.Frames(1);
		Assert.Null(GameObject.FindGameObjectWithTag("gosmatag"));
	}

	[Fact]
	public void Pause_resume_mute_restart_and_back_to_menu()
	{
		LindomarMovement lm = Play.Run(1);
		Play.Frames(150);
		GameObject menu = Play.Find("Pause").GetComponent<Button_pause>().Menuscreen;
		float speed = lm.gamespeed;
		Play.Click("Pause");
		Assert.True(lm.pause);
		Play.Frames(30);
		Assert.Equal(0f, lm.gamespeed);
		Assert.Equal(-841f, menu.transform.position.z);
		Play.Click("Pause");
		Assert.False(lm.pause);
		Assert.InRange(lm.gamespeed - speed, -0.5f, 0.5f);
		Play.Key(KeyCode.S);
		Play.Frames(1);
		// The S key toggles mute, and the Mute button toggles it back.
		Assert.True(lm.Musica.audio.mute);
		Play.Click("Mute");
		Play.Frames(1);
		Assert.False(lm.Musica.audio.mute);
		Play.Click("Pause");
		Play.Click("Restart");
		Assert.False(lm.pause);
		Assert.True(lm.score < 5f);
		Play.Click("Pause");
		Play.Click("backtomenu");
		Assert.NotNull(Play.Find("Shoparrow"));
	}

	/// <summary>Brings HP to 0 with an alien, as the run does.</summary>
	static void Die(LindomarMovement lm)
	{
		// One alien hit costs 25, so this brings HP to exactly 0.
		lm.HP = 25;
		Play.Alien(lm.lindomar.x + 14f, -855f);
		Play.Until(() => lm.HP == 0, 30);
		Play.Frames(2);
	}

	[Fact]
	public void Death_saves_gold_hiscore_and_deaths_then_play_again_restarts()
	{
		LindomarMovement lm = Play.Run(1, ("gold", 3));
		Play.Frames(150);
		lm.score = 9000f;
		Die(lm);
		Assert.True(lm.gameover);
		// 3 + 9000 / 4000 = 3 + 2 = 5, using integer division.
		Assert.Equal(5, PlayerPrefs.GetInt("gold"));
		Assert.Equal(1, PlayerPrefs.GetInt("morreu"));
		Assert.Equal(lm.score, PlayerPrefs.GetFloat("scoremaxsave"));
		Assert.Equal("HISCORE " + lm.score.ToString("#0"), lm.scoresave.text);
		Play.Frames(120);
		Assert.Equal(-858f, Play.Find("lapide").transform.position.z, 2);
		Assert.Equal("2", lm.goldcountplayagain.text);
		Transform panel = Play.Find("GameoverHUD").transform;
		// After 1000 frames the panel has stopped. A further 100 frames must not move it.
		Play.Frames(1000);
		float end = panel.position.z;
		Play.Frames(100);
		Assert.Equal(end, panel.position.z);
		Play.Click("playagain");
		Assert.False(lm.gameover);
		Assert.True(lm.score < 5f && lm.HP == 100);
	}

	[Fact]
	public void Resurrection_freezes_the_run_until_the_give_up_button()
	{
		LindomarMovement lm = Play.Run(1, ("ressup", 1));
		Play.Frames(150);
		Die(lm);
		Assert.False(lm.gameover);
		// With ressup the death freezes the run rather than ending it.
		Assert.True(lm.mortelindo && lm.gamespeed < 0.1f);
		Play.Click("diebutton");
		Play.Frames(1);
		Assert.True(lm.gameover);
	}

	[Fact]
	public void The_twentieth_death_shows_the_rate_prompt_and_no_closes_it()
	{
		LindomarMovement lm = Play.Run(1, ("morreu", 19));
		Play.Frames(150);
		Die(lm);
		// 19 + 1 = 20 deaths is the count that shows the prompt.
		Assert.Equal(20, PlayerPrefs.GetInt("morreu"));
		Assert.NotNull(Play.Find("ratemenu"));
		Play.Click("rateyes");
		Assert.Contains("OpenURL: market://details?id=", Play.output.ToString());
		Play.Click("rateno");
		Assert.Null(Play.Find("ratemenu"));
	}

	[Theory]
	[InlineData(0, 9000f, 0f, 2, 9000f)]
	[InlineData(1, 9000f, 0f, 4, 9000f)]
	[InlineData(0, 9000f, 20000f, 2, 20000f)]
	public void Gold_at_game_over_is_score_over_4000_or_2000_and_the_hiscore_is_kept(int goldint, float score, float hiscore, int gold, float kept)
	{
		Play.Load(1, 1, ("tutorialcheck", 1), ("goldint", goldint));
		PlayerPrefs.SetFloat("scoremaxsave", hiscore);
		LindomarMovement lm = Play.Hero;
		lm.score = score;
		lm.HP = 0;
		Play.Frames(2);
		Assert.Equal(gold, PlayerPrefs.GetInt("gold"));
		Assert.Equal(kept, PlayerPrefs.GetFloat("scoremaxsave"));
	}

	[Theory]
	[InlineData(150, 100)]
	[InlineData(200, 200)]
	[InlineData(300, 300)]
	public void Max_health_takes_only_200_or_300_and_lasts_one_run(int pref, int hp)
	{
		LindomarMovement lm = Play.Run(1, ("maxhealth", pref));
		Assert.Equal(hp, lm.HP);
		Assert.Equal(100, PlayerPrefs.GetInt("maxhealth"));
	}

	[Theory]
	[InlineData(0, new[] { 100, 100, 100, 300, 300, 300, 300, 500, 500, 500, 500, 900, 900, 900 })]
	[InlineData(1, new[] { 100, 100, 100, 300, 300, 300, 300, 500, 500, 500, 500, 900, 900, 900, 900, 1300, 1300 })]
	public void Combo_tiers_add_to_each_hit_and_stop_at_12_without_pts12up(int pts12up, int[] gains)
	{
		LindomarMovement lm = Play.Run(1, ("pts12up", pts12up));
		foreach (int gain in gains)
		{
			float before = lm.score;
			Hitbox.Addscore();
			Assert.Equal(gain, lm.score - before);
		}
		Assert.Equal(pts12up == 1 ? 17 : 12, Hitbox.contador);
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 2)]
	public void Energy_rises_by_kill_and_stops_at_26(int fastrage, int step)
	{
		Play.Run(1, ("fastrage", fastrage));
		Hitbox.Mataralien(new GameObject("target"));
		Assert.Equal(step, Hitbox.energy);
		for (int i = 0; i < 30; i++) Hitbox.Mataralien(new GameObject("target"));
		Assert.Equal(26, Hitbox.energy);
	}

	[Fact]
	public void An_escaped_alien_resets_the_combo()
	{
		LindomarMovement lm = Play.Run(1);
		Play.Frames(150);
		Hitbox.contador = 5;
		// Placed 50 units behind the hero, the alien escapes instead of touching. That clears a
		// combo of 5.
		Play.Alien(lm.lindomar.x - 50f, -822f);
		Play.Frames(120);
		Assert.Equal(0, Hitbox.contador);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void A_run_shows_its_one_in_six_interstitial_at_game_over_unless_ads_are_removed(int removeads)
	{
		int seed = 0;
		// Reloads with new seeds until a run draws interstrandom 1. The loop ends only if some
		// seed does.
		do Play.Run(++seed, ("removeads", removeads)); while (Play.Hero.interstrandom != 1);
		Play.Hero.HP = 0;
		Play.Frames(2);
		Assert.Equal(removeads == 0, Play.output.ToString().Contains("Interstitial shown"));
	}
}
