/*
 * Tests the supporting scripts. They cover the menu slide-in and timed stars, ad counting,
 * dragging with a return on release, and timed removal. They also cover layer-filtered pooling,
 * scale tweens and score, fading items driven by trigger stays, and the tag-to-slot id table. Time
 * is stepped with frame and Host.run.
 */
using Holoville.HOTween;
using UnityEngine;
using Xunit;

/// <summary>The menu, ads, the drag, and the small scripts the levels rest on.</summary>
public class RestTests : Scene
{
	[Fact]
	public void menu_slides_in_and_shows_its_stars_at_one_one_and_a_half_and_two_seconds()
	{
		GameObject g = obj("menu");
		g.transform.localPosition = new Vector3(1, 1, 0);
		g.AddComponent<MoveIn>();
		menuBase menu = g.AddComponent<menuBase>();
		menu.bg = hidden("bg");
		menu.star = new GameObject[] { hidden("s0"), hidden("s1"), hidden("s2") };
		frame();
		Assert.True(menu.bg.activeSelf);
		// After one frame MoveIn has placed the menu 10 units up at (1, 11, 0); it is back at (1,
		// 1, 0) once the stars are shown.
		at(new Vector3(1, 11, 0), g.transform.localPosition);
		for (int i = 0; i < 3; i++)
		{
			// Each star is hidden at 1, 1.5 and 2 s of total time, counting frame's 0.25 s, and
			// shown 0.25 s later.
			Host.run(i == 0 ? 0.75f : 0.25f);
			Assert.False(menu.star[i].activeSelf);
			Host.run(0.25f);
			Assert.True(menu.star[i].activeSelf);
		}
		at(new Vector3(1, 1, 0), g.transform.localPosition);
		starShow star = add<starShow>(sprite("star"));
		star.sprite = new Sprite[] { new Sprite("off"), new Sprite("on") };
		frame();
		star.show();
		Assert.Equal("on", star.GetComponent<SpriteRenderer>().sprite.name);
	}

	[Theory]
	[InlineData(0, 1, false)]
	[InlineData(4, 4, true)]
	public void ads_under_four_are_counted_and_shown_after_a_wait(int before, int after, bool atOnce)
	{
		paraGlobal.NADMOB = before;
		Gamemanag ads = add<Gamemanag>();
		ads.other = obj("other");
		Admob.bannerShown = true;
		ads.showAd();
		// Below 4, NADMOB rises by one and the banner and other are not both shown until a second
		// has passed; at 4 the count stays and both show at once.
		Assert.Equal(after, paraGlobal.NADMOB);
		Assert.Equal(atOnce, Admob.bannerShown && ads.other.activeSelf);
		Host.run(1f);
		Assert.True(Admob.bannerShown && ads.other.activeSelf);
	}

	[Fact]
	public void a_held_item_follows_the_pointer_and_goes_back_on_release_while_its_collider_is_on()
	{
		managers();
		add<Camera>();
		move item = add<move>();
		item.vitri = item.transform;
		item.transform.position = new Vector3(1, 2, 5);
		frame();
		Host.mouse(item.gameObject, "OnMouseDown");
		Host.drag(item.gameObject, new Vector3(3, 4, 0));
		// The drag keeps the item's z of 5 and takes x and y from the pointer; release sends it
		// back to vitri within half a second.
		at(new Vector3(3, 4, 5), item.transform.position);
		Host.mouse(item.gameObject, "OnMouseUp");
		Host.run(0.5f);
		at(new Vector3(1, 2, 5), item.transform.position);
		// With the collider off, the drag no longer moves the item.
		item.gameObject.collider2D.enabled = false;
		Host.drag(item.gameObject, new Vector3(3, 4, 0));
		at(new Vector3(1, 2, 5), item.transform.position);
	}

	[Theory]
	[InlineData(0, 1.5f)]
	[InlineData(2, 2f)]
	public void time_life_removes_its_object_after_its_time(float time, float after)
	{
		TimeLife life = add<TimeLife>();
		life.time = time;
		// With time 0 the object still exists after 1.5 s, and with time 2 after 2 s; in each case
		// it is gone one frame later.
		Host.run(after);
		Assert.False(life == null);
		frame();
		Assert.True(life == null);
	}

	[Fact]
	public void destroy_area_pools_only_objects_of_the_object_layer()
	{
		add<ObjectPool>();
		DestroyArea area = add<DestroyArea>();
		GameObject rock = add<BoxCollider2D>(obj("rock")).gameObject, bird = add<BoxCollider2D>(obj("bird")).gameObject;
		// Only rock is on layer 8; it is deactivated by the pool, while bird on the default layer
		// stays active.
		rock.layer = 8;
		frame();
		enter(area, rock.transform);
		enter(area, bird.transform);
		Assert.False(rock.activeSelf);
		Assert.True(bird.activeSelf);
	}

	[Fact]
	public void tween_scales_over_a_second_and_manager_adds_to_the_score()
	{
		Tween tween = add<Tween>();
		frame();
		Tween.current.ScaleTo(tween.transform, new Vector3(2, 2, 2), EaseType.EaseOutBounce);
		Host.run(0.75f);
		// The scale is short of 2 at 0.75 s and exactly 2 at one second.
		Assert.NotEqual(2f, tween.transform.localScale.x);
		Host.run(0.25f);
		at(new Vector3(2, 2, 2), tween.transform.localScale);
		Manager score = add<Manager>();
		frame();
		Manager.current.addScore(5);
		Assert.Equal(5, score.getScore());
	}

	class Fade : CanTransItem
	{
		public int finished;
		public override void Finish() { finished++; }
	}

	[Theory]
	[InlineData(CanTransItem.STYLE.XOA_MO, 0.5f, 0f)]
	[InlineData(CanTransItem.STYLE.LAM_SANG, 0.5f, 1f)]
	public void fading_item_fades_while_its_tag_stays_and_finishes_at_the_end(CanTransItem.STYLE style, float half, float end)
	{
		Fade fade = add<Fade>(sprite("stain"));
		fade.style = style;
		fade.init = true;
		fade.time = 0;
		fade.colliderWithTag = "sponge";
		GameObject sponge = add<BoxCollider2D>(obj("sponge")).gameObject, hand = add<BoxCollider2D>(obj("hand")).gameObject;
		sponge.tag = "sponge";
		frame();
		for (int i = 0; i < 4; i++)
		{
			// Stays alternate sponge and hand, and only the two sponge stays count: each moves
			// alpha by 0.25, reaching 0.5 in either style.
			fade.gameObject.SendMessage("OnTriggerStay2D", (i % 2 == 0 ? sponge : hand).collider2D);
			frame();
		}
		Assert.Equal(half, fade.GetComponent<SpriteRenderer>().material.color.a, 3);
		Assert.Equal(0, fade.finished);
		// Two more sponge stays reach the end alpha, call Finish once and disable the collider.
		for (int i = 0; i < 2; i++) fade.gameObject.SendMessage("OnTriggerStay2D", sponge.collider2D);
		Assert.Equal(end, fade.GetComponent<SpriteRenderer>().material.color.a);
		Assert.Equal(1, fade.finished);
		Assert.True(fade.getClear() && !fade.GetComponent<BoxCollider2D>().enabled);
	}

	[Fact]
	public void slots_follow_get_ids_order()
	{
		// Tags 0 to 3 and 7 keep their index, while tag 4 maps to 6, tag 5 to 4 and tag 6 to 5.
		int[] slot = { 0, 1, 2, 3, 6, 4, 5, 7 };
		for (int t = 0; t < 8; t++) Assert.Equal(slot[t], paraGlobal.getID(paraGlobal.SCENE.cute, (paraGlobal.ITEM_TAG)t));
	}
}
