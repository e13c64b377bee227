/*
 * Tests the dress-up flow. A group button shows one item group, and a clicked item sends a carried
 * copy toward its slot. A carried item dropped on the character or on a slot sets that slot's
 * sprite and is destroyed. It also checks which scene loads remove the kept character, and how the
 * dog is kept and pinned. character() wires eight sprite slots onto AliceController in a fixed
 * order that the drop tests index by.
 */
using UnityEngine;
using Xunit;

public class DressUpTests : Scene
{
	AliceController alice;
	SpriteRenderer[] slots = new SpriteRenderer[8];

	void character()
	{
		managers();
		alice = add<AliceController>();
		// Every slot starts with sprite "old", so a changed or null sprite after a drop shows
		// which slot took it.
		for (int i = 0; i < 8; i++) slots[i] = sprite("slot" + i, "old").GetComponent<SpriteRenderer>();
		alice.kinh = slots[0].gameObject; alice.vong = slots[1].gameObject; alice.mu = slots[2].gameObject;
		alice.tui_left = slots[3].gameObject; alice.tui_right = slots[4].gameObject; alice.ao = slots[5].gameObject;
		alice.giay = slots[6].gameObject; alice.tui_tay = slots[7].gameObject;
		frame();
	}

	static Item_Carry item(paraGlobal.ITEM_TAG tag)
	{
		Item_Carry c = add<Item_Carry>(sprite("item", tag.ToString()));
		c.setTag(tag);
		return c;
	}

	[Fact]
	public void choosing_a_group_shows_only_its_items()
	{
		Items_Choise_Container container = add<Items_Choise_Container>();
		container.items = new GameObject[8];
		for (int i = 0; i < 8; i++) container.items[i] = obj("group" + i);
		add<Items_choiseMNG>();
		Item_choise choise = add<Item_choise>();
		choise.tag = paraGlobal.ITEM_TAG.ao;
		frame();
		Host.click(choise.gameObject);
		// Tag ao must show group 4 and hide the other seven.
		for (int i = 0; i < 8; i++) Assert.Equal(i == 4, container.items[i].activeSelf);
	}

	[Fact]
	public void an_item_sends_a_carried_copy_with_its_tag_and_sprite_to_its_slot()
	{
		BigHero hero = add<BigHero>();
		hero.alice_items = new Transform[8];
		// Place i sits at (i, 1, 0), so the copy's final x gives the slot index chosen for
		// tui_right: 6.
		for (int i = 0; i < 8; i++) (hero.alice_items[i] = obj("place" + i).transform).position = new Vector3(i, 1, 0);
		GameObject carry = Host.prefab("carry");
		carry.AddComponent<SpriteRenderer>();
		carry.AddComponent<Item_Carry>();
		item_return_sprite source = add<item_return_sprite>(sprite("bag"));
		source.carry = carry;
		source.tag = paraGlobal.ITEM_TAG.tui_right;
		frame();
		Host.click(source.gameObject);
		Item_Carry copy = GameObject.Find("carry(Clone)").GetComponent<Item_Carry>();
		Assert.Equal(paraGlobal.ITEM_TAG.tui_right, copy.getTag());
		Assert.Same(source.GetComponent<SpriteRenderer>().sprite, copy.getSprite());
		// After one second the copy is expected at its place.
		Host.run(1f);
		at(new Vector3(6, 1, 0), copy.transform.position);
	}

	[Fact]
	public void a_dropped_item_dresses_its_slot_and_is_used_up()
	{
		character();
		Item_Carry glasses = item(paraGlobal.ITEM_TAG.kinh);
		enter(alice, glasses);
		Assert.Same(glasses.getSprite(), slots[0].sprite);
		Assert.True(shown("p0(Clone)"));
		Assert.True(sounds[2].isPlaying);
		// Unity's overloaded == reports a destroyed object as null, so this shows the dropped item
		// was destroyed.
		Assert.True(glasses == null);
	}

	[Fact]
	public void the_three_bag_slots_clear_each_other_and_no_particle_shows_while_particles_are_off()
	{
		character();
		// Particles are disabled here, so the last assertion checks that no p0 was spawned.
		paraGlobal.EnableParticle = false;
		enter(alice, item(paraGlobal.ITEM_TAG.tui_left));
		// tuitay clears both side bag slots, and tui_right later clears tuitay, so only one of the
		// three bag slots keeps a sprite.
		enter(alice, item(paraGlobal.ITEM_TAG.tuitay));
		Assert.Null(slots[3].sprite);
		Assert.Null(slots[4].sprite);
		Assert.Equal("tuitay", slots[7].sprite.name);
		enter(alice, item(paraGlobal.ITEM_TAG.tui_right));
		Assert.Null(slots[7].sprite);
		Assert.Equal("tui_right", slots[4].sprite.name);
		Assert.False(shown("p0(Clone)"));
	}

	[Fact]
	public void a_slot_takes_only_items_of_its_own_tag()
	{
		managers();
		item_set_sprite slot = add<item_set_sprite>(sprite("hat", "old"));
		slot.tag = paraGlobal.ITEM_TAG.mu;
		frame();
		Item_Carry shoes = item(paraGlobal.ITEM_TAG.giay), hat = item(paraGlobal.ITEM_TAG.mu);
		enter(slot, shoes);
		Assert.Equal("old", slot.GetComponent<SpriteRenderer>().sprite.name);
		// An item with the wrong tag is left alive and the slot keeps "old".
		Assert.False(shoes == null);
		enter(slot, hat);
		Assert.Equal("mu", slot.GetComponent<SpriteRenderer>().sprite.name);
		Assert.True(hat == null);
	}

	[Theory]
	[InlineData("home")]
	[InlineData("man1")]
	public void the_kept_character_removes_itself_on_home_and_man1(string scene)
	{
		character();
		alice.gameObject.AddComponent<DontDS>();
		frame();
		// Loading man2 keeps the character, while home or man1 makes it destroy itself by the next
		// frame.
		Application.LoadLevel("man2");
		frame();
		Assert.False(alice == null);
		Application.LoadLevel(scene);
		frame();
		Assert.True(alice == null);
	}

	[Fact]
	public void dog_is_kept_over_loads_and_pinned_at_man6()
	{
		GameObject dog = obj("dog"), other = obj("other");
		dog.AddComponent<DontDS>();
		dog.AddComponent<DogMan3>();
		frame();
		Application.LoadLevel("man5");
		frame();
		// Without DontDS, other goes with the load.
		Assert.True(other == null);
		Assert.NotNull(dog.GetComponent<DogMan3>());
		Application.LoadLevel("man6");
		frame();
		// At man6 the dog is moved to (-0.1, -0.4, 0) and both its scripts are removed.
		at(new Vector3(-0.1f, -0.4f, 0), dog.transform.position);
		Assert.Null(dog.GetComponent<DontDS>());
		Assert.Null(dog.GetComponent<DogMan3>());
	}
}
