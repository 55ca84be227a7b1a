using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Scene 1: the run (J7 to J18), then the rules the run rests on.</summary>
public class GameTests
{
	static Hitboxdetection Hitbox { get { return Play.Hero.Hitboxdetection; } }

	[Fact]
	public void J07_Intro_tutorial_pages_then_comic_then_play()
	{
		Play.Load(1);
		Assert.True(Play.Hero.pause);
		for (int i = 0; i < 12; i++) Play.Click("Tutorial");
		Assert.NotNull(Play.Find("Quadrinhos"));
		for (int i = 0; i < 3; i++) Play.Click("Quadrinhos");
		Play.Frames(1);
		Assert.Equal(1, PlayerPrefs.GetInt("tutorialcheck"));
		Assert.False(Play.Hero.pause);
		Assert.Null(Play.Find("Tutorial"));
		Play.Load(1, 1, ("tutorialcheck", 1));
		Assert.False(Play.Hero.pause);
	}

	[Fact]
	public void J08_Run_moves_the_hero_in_and_grows_speed_and_score()
	{
		LindomarMovement lm = Play.Run();
		float background = lm.backgroundimage.transform.position.x;
		Play.Frames(420);
		Assert.Equal(lm.HUD.transform.position.x + 32f, lm.lindomarsprite.transform.position.x, 2);
		Assert.True(lm.gamespeed > 60f && lm.score > 100f, Program.Screen());
		Assert.True(lm.backgroundimage.transform.position.x < background);
		Assert.NotEmpty(GameObject.FindGameObjectsWithTag("Alien"));
	}

	[Fact]
	public void J08_First_obstacle_pauses_once_with_a_popup_and_a_tap_resumes()
	{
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
		Assert.True(lm.gamespeed >= speed && lm.gamespeed < speed + 0.1f);
		Assert.Equal(4, PlayerPrefs.GetInt("plataformatutorial"));
	}

	[Fact]
	public void J09_Jump_and_double_jump_from_key_and_touch()
	{
		LindomarMovement lm = Play.Run();
		Play.Frames(150);
		float ground = lm.lindomar.z;
		Play.Key(KeyCode.UpArrow);
		float top = ground;
		for (int i = 0; i < 60; i++) { Play.Frames(1); top = System.Math.Max(top, lm.lindomar.z); }
		Assert.True(top > ground + 20f && lm.lindomar.z == ground);
		Play.Touch("Pular");
		Play.Frames(10);
		Play.Key(KeyCode.UpArrow);
		float top2 = ground;
		for (int i = 0; i < 90; i++) { Play.Frames(1); top2 = System.Math.Max(top2, lm.lindomar.z); }
		Assert.True(top2 > top + 10f);
	}

	[Fact]
	public void J10_Punch_kills_the_alien_in_reach_scores_and_fills_energy()
	{
		LindomarMovement lm = Play.Run();
		Play.Frames(150);
		GameObject alien = Play.Alien(lm.lindomar.x + 18f, -855f);
		Play.Frames(1);
		float score = lm.score;
		Play.Key(KeyCode.Space);
		Play.Frames(2);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Alien"));
		Assert.InRange(lm.score - score, 100f, 103f);
		Assert.Equal(1, Hitbox.energy);
		Assert.Equal(1, Hitbox.contador);
		Assert.Equal(1, Play.Count("Alienpontuacao(Clone)"));
		Assert.Equal(1, Play.Dead);
		Play.Alien(lm.lindomar.x + 18f, -855f);
		Play.Frames(40);
		Play.Touch("Atacar");
		Play.Frames(2);
		Assert.Equal(2, Hitbox.contador);
	}

	[Fact]
	public void J11_A_touching_alien_costs_25_HP_and_one_landed_on_dies()
	{
		LindomarMovement lm = Play.Run();
		Play.Frames(150);
		Play.Alien(lm.lindomar.x + 14f, -855f);
		Assert.True(Play.Until(() => lm.HP < 100, 10));
		Play.Frames(1);
		Assert.Equal(75, lm.HP);
		Assert.True(lm.perdeuvida);
		Assert.Same(lm.hpbartexture[1], lm.hpbarsprite.renderer.material.mainTexture);
		Assert.Equal(Color.red.g, lm.lindomarsprite.renderer.material.color.g);
		Play.Frames(30);
		Play.Key(KeyCode.UpArrow);
		Play.Frames(14);
		Play.Alien(lm.lindomar.x + 12f, lm.lindomar.z - 15f);
		Play.Frames(4);
		Assert.Equal(75, lm.HP);
		Assert.Equal(1, Play.Dead);
	}
}
