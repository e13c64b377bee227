/*
 * Tests three chore flows. A washer is started by a button and finished by a "complete" message,
 * which frees the clothes for dragging into a basket. Hats are counted into a static level tally.
 * A bin takes items one by one until a finish object shows. Each test calls managers() first, so
 * the particles, sounds and hints these scripts use exist before the first frame.
 */
using UnityEngine;
using Xunit;

/// <summary>Laundry and litter sorting.</summary>
public class ChoreTests : Scene
{
	[Fact]
	public void washer_runs_frees_the_clothes_and_the_basket_takes_them()
	{
		managers();
		btn_giatdo start = add<btn_giatdo>();
		// The Animator is added by hand so the button has something to switch; the state name it
		// ends in is then checked.
		start.anni = start.gameObject.AddComponent<Animator>();
		start.on = obj("on");
		start.off = obj("off");
		Host.click(start.gameObject);
		Assert.Equal("quaytron", start.anni.state);
		Assert.False(start.off.activeSelf);
		giatxong washer = add<giatxong>();
		washer.on = start.on; washer.off = start.off; washer.cua1 = obj("open"); washer.cua2 = obj("shut");
		move clothes = add<move>(obj("clothes"));
		clothes.tag = "basket";
		// The collider starts off, so the later assertion proves that "complete" is what turns
		// dragging back on.
		clothes.gameObject.collider2D.enabled = false;
		washer.ob = clothes.gameObject;
		washer.gameObject.SendMessage("complete");
		Assert.True(clothes.gameObject.collider2D.enabled && start.off.activeSelf && !start.on.activeSelf && !washer.cua2.activeSelf);
		gioquanao basket = add<gioquanao>(obj("basket"));
		basket.tag = "basket";
		// Both star and vitri point at the basket, so the hint shown on mouse-down is expected at
		// the basket's position.
		basket.star = clothes.vitri = basket.transform;
		basket.quanao = clothes.gameObject; basket.ob = obj("folded"); basket.gui1 = obj("gui1"); basket.gui2 = obj("gui2");
		frame();
		Host.mouse(clothes.gameObject, "OnMouseDown");
		hinted(0, basket.transform.position);
		enter(basket, clothes);
		Assert.False(clothes.gameObject.activeSelf);
		// Two seconds let the basket's delayed steps run before gui1 is checked hidden and the
		// third sound and p1 checked shown.
		Host.run(2f);
		Assert.False(basket.gui1.activeSelf);
		Assert.True(sounds[2].isPlaying && shown("p1(Clone)"));
	}

	[Theory]
	[InlineData(7, false)]
	[InlineData(8, true)]
	public void hats_count_into_the_level_which_swaps_its_gui_at_eight(int hats, bool swapped)
	{
		managers();
		GM4 level = add<GM4>();
		level.gui1 = obj("gui1");
		level.gui2 = hidden("gui2");
		mu1 hat = add<mu1>(obj("hat"));
		hat.tag = "hat";
		hat.ob1 = obj("on"); hat.ob2 = obj("off"); hat.star = hat.transform;
		frame();
		// The same hat is entered repeatedly and each entry counts: 7 leave gui1 up, while 8 swap
		// to gui2 by the end of the five-second wait.
		for (int i = 0; i < hats; i++) enter(hat, hat);
		Assert.Equal(hats, GM4.dem);
		Host.run(5f);
		Assert.Equal(swapped, level.gui2.activeSelf);
		Assert.Equal(!swapped, level.gui1.activeSelf);
	}

	[Fact]
	public void the_bin_takes_each_item_and_the_last_shows_the_finish()
	{
		managers();
		boxContainer box = add<boxContainer>();
		greenbox bin = add<greenbox>(obj("bin"));
		box.greenbox = box.vitri = bin.vitri = bin.transform;
		bin.transform.position = new Vector3(0, -3, 0);
		box.ob = add<BoxCollider2D>(hidden("finish")).gameObject;
		bin.cua1 = obj("open"); bin.cua2 = obj("shut");
		bin.star = Host.prefab("star");
		bin.rac = Host.prefab("rac");
		bin.rac.AddComponent<SpriteRenderer>();
		bin.rac.AddComponent<vutrac>().render = bin.rac.GetComponent<SpriteRenderer>();
		greenitem[] items = { add<greenitem>(sprite("can")), add<greenitem>(sprite("cup")) };
		box.items = new GameObject[] { items[0].gameObject, items[1].gameObject };
		foreach (greenitem g in items) g.tag = "greenitem";
		frame();
		Host.mouse(items[0].gameObject, "OnMouseDown");
		Host.run(5f);
		hinted(0, bin.transform.position);
		// The sprite is cleared before the drop, yet the rac copy still shows "can", so that
		// sprite is not read from the item's renderer at entry.
		items[0].GetComponent<SpriteRenderer>().sprite = null;
		enter(bin, items[0]);
		Assert.False(items[0].gameObject.activeSelf || hints[0].activeSelf);
		Assert.Equal("can", GameObject.Find("rac(Clone)").GetComponent<SpriteRenderer>().sprite.name);
		// These waits trace the bin's sequence: 0.75 s after the drop the star, p1, third sound
		// and open door show, 0.5 s later the door is shut, and 3.75 s after that the hint moves
		// to the next item.
		Host.run(0.75f);
		Assert.True(shown("star(Clone)") && shown("p1(Clone)") && sounds[2].isPlaying && bin.cua1.activeSelf);
		Host.run(0.5f);
		Assert.True(bin.cua2.activeSelf && !bin.cua1.activeSelf);
		Host.run(3.75f);
		hinted(0, items[1].transform.position);
		enter(bin, items[1]);
		Host.run(1f);
		// Dropping the last item shows the finish object with its collider disabled.
		Assert.True(box.ob.activeSelf);
		Assert.False(box.ob.collider2D.enabled);
		hinted(0, bin.transform.position);
	}
}
