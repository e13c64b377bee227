using UnityEngine;
using Xunit;

// The game keeps statics, so its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the engine stand-in anew and builds its objects in code, as a scene would hold them.
/// </summary>
public abstract class Scene
{
	protected AudioSource[] sounds;
	protected GameObject[] hints;

	protected Scene()
	{
		Host.reset();
		PlayerPrefs.DeleteAll();
		Admob.bannerShown = false;
		paraGlobal.sound = paraGlobal.EnableParticle = paraGlobal.enableVoiHoasen = paraGlobal.enablePress = true;
		paraGlobal.NADMOB = GM4.dem = 0;
		nuoc.isShow = Giotnuoc.isModan = true;
	}

	protected static GameObject obj(string name = "ob", GameObject parent = null)
	{
		GameObject g = new GameObject(name);
		if (parent != null) g.transform.parent = parent.transform;
		return g;
	}

	protected static GameObject hidden(string name)
	{
		GameObject g = obj(name);
		g.SetActive(false);
		return g;
	}

	protected static void frame() { Host.frame(0.25f); }

	/// <summary>A script on a new (or given) object with a collider, so that it takes clicks and triggers.</summary>
	protected static T add<T>(GameObject g = null) where T : Component, new()
	{
		g = g ?? obj(typeof(T).Name);
		if (g.collider2D == null) g.AddComponent<BoxCollider2D>();
		return g.AddComponent<T>();
	}

	protected static GameObject sprite(string name, string sprite = null)
	{
		GameObject g = obj(name);
		g.AddComponent<SpriteRenderer>().sprite = new Sprite(sprite ?? name);
		return g;
	}

	protected static void enter(Component target, Component other) { target.gameObject.SendMessage("OnTriggerEnter2D", other.gameObject.collider2D); }

	protected static bool shown(string name) { return GameObject.Find(name) != null; }

	protected static void at(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}

	/// <summary>GM with particles p0..p2, AudioContainer with three sounds and HintController with its three hints, started.</summary>
	protected void managers()
	{
		GameObject[] particles = new GameObject[3];
		for (int i = 0; i < 3; i++) particles[i] = Host.prefab("p" + i);
		add<GM>().particle = particles;
		AudioContainer audio = add<AudioContainer>();
		sounds = new AudioSource[] { audio.gameObject.AddComponent<AudioSource>(), audio.gameObject.AddComponent<AudioSource>(), audio.gameObject.AddComponent<AudioSource>() };
		audio.sounds = sounds;
		hints = new GameObject[] { obj("hint0"), obj("hint1"), obj("hint2") };
		add<HintController>().hint = hints;
		frame();
	}

	protected void hinted(int style, Vector3 pos)
	{
		for (int i = 0; i < 3; i++) Assert.Equal(i == style, hints[i].activeSelf);
		at(pos, hints[style].transform.position);
	}
}
