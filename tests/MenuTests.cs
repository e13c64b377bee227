/*
 * Tests the menu-side scripts. They cover the terms screen stored in PlayerPrefs, scene buttons,
 * intro and waiting delays, and the sound switch shared through the "Sound" key. They also cover
 * Escape handling, the exit dialog that pauses time and audio, and the cross-promotion sprites and
 * feed images. Objects are built through Scene's helpers and driven by clicks, mouse messages,
 * keys and timed runs. Tests that need a restart call Host.reset and rebuild, relying on
 * PlayerPrefs values that outlast it.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The start, the intro, the menus' buttons, sound, the exit dialog and cross-promotion.</summary>
public class MenuTests : Scene
{
	GameObject game, terms;

	/// <summary>
	/// Builds the first-run layout: CheckRun on game chooses between game and terms, and the accept
	/// button has ok set so it accepts instead of opening a link.
	/// </summary>
	TermsOfUse start()
	{
		game = obj("game");
		terms = obj("terms");
		TermsOfUse accept = add<TermsOfUse>(obj("accept", terms));
		accept.ok = true;
		game.AddComponent<CheckRun>().intro = terms;
		frame();
		return accept;
	}

	[Fact]
	public void first_run_shows_the_terms_and_accepting_them_loads_intro_and_hides_them_later()
	{
		TermsOfUse accept = start();
		// With no stored CheckTermsOfUse, the terms show and the game is hidden.
		Assert.True(terms.activeSelf);
		Assert.False(game.activeSelf);
		Host.click(accept.gameObject);
		Assert.Equal(1, PlayerPrefs.GetInt("CheckTermsOfUse"));
		Assert.Equal("Intro", Application.loadedLevelName);
		// After the reset, the stored flag of 1 makes CheckRun hide the terms and show the game.
		Host.reset();
		start();
		Assert.False(terms.activeSelf);
		Assert.True(game.activeSelf);
	}

	[Fact]
	public void terms_button_without_ok_opens_its_url()
	{
		TermsOfUse link = add<TermsOfUse>();
		link.url = "https://terms";
		Host.click(link.gameObject);
		Assert.Equal("https://terms", Application.openedURL);
		// With ok false only the URL opens; the empty level name means no scene was loaded.
		Assert.Equal("", Application.loadedLevelName);
	}

	[Fact]
	public void intro_sound_plays_one_and_a_half_seconds_after_start()
	{
		GameObject g = obj();
		AudioSource src = g.AddComponent<AudioSource>();
		g.AddComponent<intro>();
		frame();
		// 1.25 s falls short of the 1.5 s delay, and the next 0.25 s reaches it.
		Host.run(1.25f);
		Assert.False(src.isPlaying);
		Host.run(0.25f);
		Assert.True(src.isPlaying);
	}

	[Theory]
	[InlineData(2, 3)]
	[InlineData(1, 1)]
	public void waiting_control_loads_its_scene_after_its_time(int level, int after)
	{
		// Level 2 becomes 3 while level 1 stays 1, and Scene is set to 3 in both cases.
		PlayerPrefs.SetInt("Level", level);
		WaitingControl w = add<WaitingControl>();
		w.time = 2;
		w.nameScene = "home";
		Host.run(2f);
		Assert.Equal(after, PlayerPrefs.GetInt("Level"));
		Assert.Equal(3, PlayerPrefs.GetInt("Scene"));
		// The load does not happen within the run but on the following frame.
		Assert.Equal("", Application.loadedLevelName);
		frame();
		Assert.Equal("home", Application.loadedLevelName);
	}

	[Fact]
	public void scene_buttons_load_their_scenes()
	{
		Host.click(add<btn_play>().gameObject);
		Assert.Equal("man1", Application.loadedLevelName);
		btn_next next = add<btn_next>();
		next.id = 3;
		Host.click(next.gameObject);
		Assert.Equal("man3", Application.loadedLevelName);
		// btn_home hides a shown banner before loading home.
		Admob.bannerShown = true;
		Host.click(add<btn_home>().gameObject);
		Assert.False(Admob.bannerShown);
		Assert.Equal("home", Application.loadedLevelName);
	}

	[Fact]
	public void load_scene_button_shows_its_press_then_loads_the_enum_scene_with_particles_on()
	{
		btn_loadScene b = add<btn_loadScene>();
		b.scene = btn_loadScene.SCENE.GAME2;
		paraGlobal.EnableParticle = false;
		frame();
		Host.mouse(b.gameObject, "OnMouseDown");
		// Press scales to 0.9 and release back to 1; only OnMouseUpAsButton loads game2, and it
		// turns particles back on.
		Assert.Equal(0.9f, b.transform.localScale.x, 3);
		Host.mouse(b.gameObject, "OnMouseUp");
		Assert.Equal(1f, b.transform.localScale.x, 3);
		Host.mouse(b.gameObject, "OnMouseUpAsButton");
		Assert.Equal("game2", Application.loadedLevelName);
		Assert.True(paraGlobal.EnableParticle);
	}

	[Fact]
	public void more_button_opens_the_developer_page()
	{
		Host.click(add<btn_more>().gameObject);
		// Only the prefix is checked, not the id after it.
		Assert.StartsWith("https://play.google.com/store/apps/developer?id=", Application.openedURL);
	}

	[Fact]
	public void sound_button_switches_the_sound_and_the_background_music_follows()
	{
		btn_sound button = add<btn_sound>();
		button.soundoff = obj("soundoff");
		SoundBackground music = add<SoundBackground>();
		music.source = music.gameObject.AddComponent<AudioSource>();
		frame();
		// Sound starts on, with soundoff hidden and the music playing.
		Assert.False(button.soundoff.activeSelf);
		Assert.True(music.source.isPlaying);
		Host.click(button.gameObject);
		frame();
		Assert.True(button.soundoff.activeSelf);
		// Turning sound off mutes AudioListener, stores 1 in "Sound" and stops the music; the
		// second click reverses each of these.
		Assert.Equal(0f, AudioListener.volume);
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
		Assert.False(music.source.isPlaying);
		Host.click(button.gameObject);
		frame();
		Assert.Equal(1f, AudioListener.volume);
		Assert.True(music.source.isPlaying);
		// A second SoundBackground is destroyed as soon as it is added, leaving the first in
		// place.
		Assert.True(add<SoundBackground>() == null);
		Host.click(button.gameObject);
		// A restart keeps "Sound" at 1 while the statics start anew.
		Host.reset();
		// paraGlobal.sound is set again as Scene's constructor does; btn_sound then reads "Sound"
		// = 1 and starts muted.
		paraGlobal.sound = true;
		button = add<btn_sound>();
		button.soundoff = obj("soundoff");
		frame();
		Assert.True(button.soundoff.activeSelf);
		Assert.Equal(0f, AudioListener.volume);
	}

	[Theory]
	[InlineData(0, true)]
	[InlineData(1, false)]
	public void play_sound_controller_plays_once_after_its_time_unless_sound_is_off(int sound, bool plays)
	{
		// "Sound" = 1 means off, so the clip waits its second and stays silent; either way
		// isNowPlay is cleared afterward.
		PlayerPrefs.SetInt("Sound", sound);
		PlaySoundController p = add<PlaySoundController>();
		p.source = p.gameObject.AddComponent<AudioSource>();
		p.time = 1;
		p.isNowPlay = true;
		Host.run(0.75f);
		Assert.False(p.source.isPlaying);
		Host.run(0.25f);
		Assert.Equal(plays, p.source.isPlaying);
		Assert.False(p.isNowPlay);
	}

	[Fact]
	public void camera_sets_its_aspect_and_escape_toggles_the_action()
	{
		add<Camera>();
		CameraFollow follow = add<CameraFollow>();
		frame();
		// The first Escape runs while action is still null.
		Host.key(KeyCode.Escape);
		frame();
		Assert.Equal(1.6666666f, Camera.main.aspect);
		follow.action = obj("exit");
		Host.key(KeyCode.Escape);
		frame();
		// Each later Escape flips action's active state: hidden, then shown.
		Assert.False(follow.action.activeSelf);
		Host.key(KeyCode.Escape);
		frame();
		Assert.True(follow.action.activeSelf);
	}

	[Fact]
	public void exit_dialog_pauses_the_game_while_it_shows()
	{
		GameObject root = obj("dialog");
		StartDialog d = add<StartDialog>(root);
		d.sub = obj("sub", root);
		d.sub.transform.localPosition = new Vector3(0, 5, 0);
		d.checkbanner = true;
		Admob.bannerShown = true;
		frame();
		// Showing the dialog sets timeScale to 0, pauses audio and, with checkbanner set, hides
		// the banner.
		Assert.Equal(0f, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.False(Admob.bannerShown);
		Host.run(1f);
		// Over one second sub slides from (0, 5, 0) to zero; disabling the root puts it back and
		// undoes the pause and the banner change.
		at(Vector3.zero, d.sub.transform.localPosition);
		root.SetActive(false);
		at(new Vector3(0, 5, 0), d.sub.transform.localPosition);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(AudioListener.pause);
		Assert.True(Admob.bannerShown);
		// Once checkShow is assigned, closing the dialog no longer brings the banner back.
		d.checkShow = obj("shows");
		root.SetActive(true);
		frame();
		root.SetActive(false);
		Assert.False(Admob.bannerShown);
	}

	[Fact]
	public void yes_no_buttons_grow_on_hover_quit_or_close_the_dialog()
	{
		GameObject root = obj("dialog");
		YesNoController no = add<YesNoController>(obj("no", obj("panel", root)));
		YesNoController yes = add<YesNoController>();
		yes.yes = true;
		Host.mouse(no.gameObject, "OnMouseEnter");
		// Hover scales to 1.2 and exit returns to 1.
		Assert.Equal(1.2f, no.transform.localScale.x, 3);
		Host.mouse(no.gameObject, "OnMouseExit");
		Assert.Equal(1f, no.transform.localScale.x, 3);
		Host.click(no.gameObject);
		// Clicking no leaves the dialog root inactive without asking to quit.
		Assert.False(root.activeSelf);
		Assert.False(Application.quitAsked);
		Host.click(yes.gameObject);
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void no_button_reenables_presses_and_the_popup_animates_out()
	{
		PopupAni popup = add<PopupAni>(obj("popup"));
		btn_no no = add<btn_no>();
		no.popup = popup;
		paraGlobal.enablePress = false;
		Host.click(no.gameObject);
		Assert.True(paraGlobal.enablePress);
		frame();
		// The popup stays active for one frame while it closes, then is hidden with its scale back
		// at 1.
		Assert.True(popup.gameObject.activeSelf);
		frame();
		Assert.False(popup.gameObject.activeSelf);
		Assert.Equal(1f, popup.transform.localScale.x, 3);
		Host.click(add<btn_yes>().gameObject);
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void promo_escape_steps_through_the_sprites_and_a_click_opens_the_shown_one()
	{
		xmlBehavier promo = add<xmlBehavier>(sprite("promo"));
		promo.texture = new Sprite[] { new Sprite("a"), new Sprite("b"), new Sprite("c") };
		frame();
		// url is private, so reflection reads it to compare with the opened link.
		string[] url = (string[])typeof(xmlBehavier).GetField("url", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(promo);
		for (int i = 1; i <= 3; i++)
		{
			Host.key(KeyCode.Escape);
			frame();
			// Each Escape advances the shown sprite cyclically, b, c, a; a fourth shows b, whose
			// url[1] the click opens.
			Assert.Same(promo.texture[i % 3], promo.GetComponent<SpriteRenderer>().sprite);
		}
		Host.key(KeyCode.Escape);
		frame();
		Host.click(promo.gameObject);
		Assert.Equal(url[1], Application.openedURL);
	}

	[Theory]
	[InlineData(true, false, true, "a.first", false)]
	[InlineData(true, true, false, "a.first", false)]
	[InlineData(true, true, true, "", false)]
	[InlineData(true, true, true, "a.first", true)]
	[InlineData(false, true, true, "a.end", true)]
	public void feed_image_shows_only_a_connected_feed_sprite_and_links_to_its_market_page(bool isFirst, bool internet, bool connected, string id, bool shows)
	{
		// The first three cases each break one condition, internet, connection or a non-empty id,
		// and the image hides; the last two show the first or end sprite with its id.
		GameObject feed = obj("LoadAdsApp");
		TestConnect test = feed.AddComponent<TestConnect>();
		test.internet = internet;
		test.Connected = connected;
		LoadXmlImage load = feed.AddComponent<LoadXmlImage>();
		load.mySprite = new Sprite("first");
		load.mySpriteEnd = new Sprite("end");
		load.GooglePlayId = isFirst ? id : "a.first";
		load.GooglePlayIdEnd = isFirst ? "a.end" : id;
		GameObject g = sprite("image", "none");
		// XmlImage is added while inactive so its fields are set before activation runs its check.
		g.SetActive(false);
		XmlImage image = g.AddComponent<XmlImage>();
		image.isFirst = isFirst;
		image.myXmlImage = g.GetComponent<SpriteRenderer>();
		g.SetActive(true);
		Assert.Equal(shows, g.activeSelf);
		if (!shows) return;
		Assert.Same(isFirst ? load.mySprite : load.mySpriteEnd, image.myXmlImage.sprite);
		g.SendMessage("gotoLink");
		Assert.Equal("market://details?id=" + id, Application.openedURL);
		// Following the link destroys the image object.
		Assert.True(g == null);
	}
}
