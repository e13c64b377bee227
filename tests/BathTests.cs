using UnityEngine;
using Xunit;

public class BathTests : Scene
{
	dungcu tools;
	Transform pet;

	/// <summary>The bath: managers, the tool gate with five tools and the pet, started.</summary>
	void bath()
	{
		managers();
		tools = add<dungcu>();
		tools.coli = new BoxCollider2D[5];
		tools.pos = new Transform[5];
		for (int i = 0; i < 5; i++)
		{
			tools.coli[i] = add<BoxCollider2D>(obj("tool" + i));
			(tools.pos[i] = tools.coli[i].transform).position = new Vector3(i, 0, 0);
		}
		pet = obj("pet").transform;
		pet.position = new Vector3(0, 2, 0);
		frame();
	}

	void only(int tool, int hintStyle)
	{
		for (int i = 0; i < 5; i++) Assert.Equal(i == tool, tools.coli[i].enabled);
		hinted(hintStyle, new Vector3(tool, 0, 0));
	}

	static T on<T>(GameObject tool) where T : Component, new()
	{
		tool.tag = "meo";
		return add<T>(tool);
	}

	[Fact]
	public void pet_start_hands_the_first_tool_after_a_second()
	{
		bath();
		add<meo>();
		Host.run(1.25f);
		only(0, 2);
	}

	[Fact]
	public void shower_shows_water_and_hands_the_next_tool_after_each_accepted_tap()
	{
		bath();
		xanuoc shower = add<xanuoc>();
		shower.pos = pet;
		frame();
		hinted(1, pet.position);
		Host.click(shower.gameObject);
		Assert.False(hints[1].activeSelf);
		Assert.True(shown("p0(Clone)"));
		Assert.True(sounds[0].isPlaying);
		Host.run(1f);
		Assert.False(nuoc.isShow);
		Host.click(shower.gameObject);
		Host.run(2f);
		only(0, 0);
		paraGlobal.enableVoiHoasen = true;
		Host.click(shower.gameObject);
		Host.run(3f);
		only(1, 0);
	}

	[Theory]
	[InlineData(0, 0, "khanlau")]
	[InlineData(1, 1, "chaidau")]
	[InlineData(2, -1, null)]
	[InlineData(3, 3, "bong_phan")]
	[InlineData(4, 2, "boikem")]
	public void a_tool_dropped_on_the_pet_plays_its_animation(int id, int animator, string state)
	{
		bath();
		meo m = add<meo>(obj("meo"));
		m.tag = "meo";
		m.anni = new Animator[4];
		m.ob = new GameObject[5];
		for (int i = 0; i < 5; i++) m.ob[i] = hidden("ob" + i);
		for (int i = 0; i < 4; i++) (m.anni[i] = obj("anim" + i).AddComponent<Animator>()).enabled = false;
		on<ItemCarry>(obj("tool")).id = id;
		enter(m, GameObject.Find("tool").GetComponent<ItemCarry>());
		Assert.True(m.ob[id].activeSelf);
		for (int i = 0; i < 4; i++) Assert.Equal(i == animator ? state : null, m.anni[i].state);
	}

	[Fact]
	public void animation_events_give_particle_sound_and_the_next_tool()
	{
		bath();
		add<khanlau>().meo = pet;
		GameObject.Find("khanlau").SendMessage("RunComple");
		Host.run(1f);
		only(1, 2);
		Assert.True(sounds[2].isPlaying);
		add<bong_phan>().meo = pet;
		GameObject.Find("bong_phan").SendMessage("RunCompleBong");
		only(2, 2);
		add<bt_xoakem>().meo = pet;
		GameObject.Find("bt_xoakem").SendMessage("RunComple");
		only(4, 2);
		add<macquan>().meo = pet;
		Host.run(2.25f);
		only(3, 2);
		Assert.True(shown("p0(Clone)"));
	}

	[Fact]
	public void animation_events_start_the_next_animation_or_screen()
	{
		bath();
		boikem b = add<boikem>();
		b.anni = b.gameObject.AddComponent<Animator>();
		b.gameObject.SendMessage("RunComple");
		Assert.Equal("xoaphan", b.anni.state);
		luoc l = add<luoc>();
		l.meo = pet;
		l.gui1 = obj("gui1");
		l.gui2 = hidden("gui2");
		l.gameObject.SendMessage("RunComple");
		Host.run(2f);
		Assert.False(l.gui1.activeSelf);
		Assert.True(l.gui2.activeSelf);
		Assert.True(shown("p1(Clone)"));
		add<bantay>().gameObject.SendMessage("RunBotXP");
		paraGlobal.enableVoiHoasen = false;
		Assert.False(Giotnuoc.isModan);
		Host.run(3f);
		Assert.True(paraGlobal.enableVoiHoasen);
	}

	[Fact]
	public void soap_hints_the_head_sprays_and_then_hints_the_shower()
	{
		bath();
		keovao soap = on<keovao>(obj("soap"));
		soap.daumeo = pet;
		soap.pos = tools.pos[4];
		soap.botxp = hidden("bubbles");
		soap.anni = obj("spray").AddComponent<Animator>();
		soap.anni_xoa = obj("hands").AddComponent<Animator>();
		frame();
		Host.mouse(soap.gameObject, "OnMouseDown");
		Assert.True(soap.botxp.activeSelf);
		hinted(0, pet.position);
		enter(soap, tools.coli[0]);
		Assert.Null(soap.anni.state);
		tools.coli[1].tag = "meo";
		enter(soap, tools.coli[1]);
		Assert.Equal("xitxp", soap.anni.state);
		soap.gameObject.SendMessage("RunWhenComplete");
		Assert.Equal("bantay", soap.anni_xoa.state);
		Host.run(3f);
		hinted(1, tools.pos[4].position);
	}

	[Fact]
	public void sponge_bottle_towel_and_dryer_run_their_chains()
	{
		bath();
		GameObject wet = obj("wet");
		wet.tag = "meo";
		BoxCollider2D touch = add<BoxCollider2D>(wet);
		cotam sponge = on<cotam>(obj("sponge"));
		sponge.anni = sponge.gameObject.AddComponent<Animator>();
		sponge.bungmeo = sponge.pos = pet;
		sponge.botxp1 = obj("xp1");
		sponge.botxp2 = obj("xp2");
		frame();
		Host.mouse(sponge.gameObject, "OnMouseDown");
		Assert.False(sponge.botxp2.activeSelf);
		hinted(0, pet.position);
		paraGlobal.enableVoiHoasen = false;
		enter(sponge, touch);
		Assert.Equal("bongtam", sponge.anni.state);
		Host.run(2f);
		Assert.True(paraGlobal.enableVoiHoasen);
		hinted(1, pet.position);
		Host.mouse(sponge.gameObject, "OnMouseUp");
		Assert.False(hints[1].activeSelf);

		xp_banh bottle = on<xp_banh>(obj("bottle"));
		bottle.anni = bottle.gameObject.AddComponent<Animator>();
		enter(bottle, touch);
		Host.run(2f);
		only(2, 0);

		khantam towel = on<khantam>(obj("towel"));
		towel.anni = towel.gameObject.AddComponent<Animator>();
		towel.bungmeo = pet;
		nuoc.isShow = false;
		enter(towel, touch);
		Assert.True(nuoc.isShow);
		Host.run(4f);
		only(4, 0);

		maysay dryer = on<maysay>(obj("dryer"));
		dryer.anni = dryer.gameObject.AddComponent<Animator>();
		dryer.bungmeo = pet;
		dryer.particle = obj("wind");
		dryer.gui1 = obj("gui1");
		dryer.gui2 = hidden("gui2");
		enter(dryer, touch);
		Assert.Equal("maysay", dryer.anni.state);
		Assert.True(sounds[1].isPlaying);
		Host.run(3f);
		Assert.False(shown("p2(Clone)"));
		Host.run(3f);
		Assert.True(shown("p2(Clone)"));
		Assert.True(dryer.gui2.activeSelf);
		Assert.False(dryer.gui1.activeSelf);
	}

	[Fact]
	public void water_fades_in_and_out_by_a_hundredth_a_frame()
	{
		SpriteRenderer water = add<nuoc>(sprite("water")).GetComponent<SpriteRenderer>();
		SpriteRenderer drops = add<Giotnuoc>(sprite("drops")).GetComponent<SpriteRenderer>();
		nuoc.isShow = Giotnuoc.isModan = false;
		Host.run(2.5f);
		Assert.Equal(0.1f, water.material.color.a, 3);
		Assert.Equal(0.1f, drops.material.color.a, 3);
		Host.run(30f);
		Assert.Equal(1f, water.material.color.a);
		nuoc.isShow = Giotnuoc.isModan = true;
		Host.run(30f);
		Assert.Equal(0f, water.material.color.a);
		Assert.Equal(0f, drops.material.color.a);
	}
}
