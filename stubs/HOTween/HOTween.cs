// Stand-in for the HOTween tween library: a small working replacement with only the calls the game makes,
// written from those calls. Each frame of the engine stand-in moves the named Vector3 properties toward their
// end values by the eased fraction, in game time (unscaled for TimeScaleIndependentUpdate), then lands on them and calls the completion callbacks.
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Core;
using UnityEngine;

namespace Holoville.HOTween.Core
{
	public class TweenDelegate
	{
		public delegate void TweenCallback();
	}
}

namespace Holoville.HOTween
{
	public enum EaseType { EaseInOutBack, EaseOutBounce }

	public enum CallbackType { OnComplete }

	public enum UpdateType { Update, TimeScaleIndependentUpdate }

	public class TweenParms
	{
		internal Dictionary<string, Vector3> props = new Dictionary<string, Vector3>();
		internal EaseType ease;
		internal UpdateType update;
		internal TweenDelegate.TweenCallback complete;

		public TweenParms Prop(string propName, object endValue) { props[propName] = (Vector3)endValue; return this; }
		public TweenParms Ease(EaseType easeType) { ease = easeType; return this; }
		public TweenParms UpdateType(UpdateType updateType) { update = updateType; return this; }
		public TweenParms OnComplete(TweenDelegate.TweenCallback function) { complete += function; return this; }
	}

	public class Tweener
	{
		object target;
		float duration, elapsed;
		TweenParms parms;
		List<PropertyInfo> props = new List<PropertyInfo>();
		List<Vector3> from = new List<Vector3>();

		internal Tweener(object target, float duration, TweenParms parms)
		{
			this.target = target;
			this.duration = duration;
			this.parms = parms;
			foreach (string name in parms.props.Keys)
			{
				PropertyInfo p = target.GetType().GetProperty(name);
				props.Add(p);
				from.Add((Vector3)p.GetValue(target));
			}
		}

		public Tweener ApplyCallback(CallbackType callbackType, TweenDelegate.TweenCallback callback)
		{
			parms.complete += callback;
			return this;
		}

		/// <summary>Advances the tween; true once it has ended (or its target is gone).</summary>
		internal bool step()
		{
			UnityEngine.Object o = target as UnityEngine.Object;
			if (!ReferenceEquals(o, null) && o == null) return true;
			elapsed += parms.update == UpdateType.TimeScaleIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime;
			bool done = elapsed >= duration;
			float k = done ? 1 : eased(parms.ease, elapsed / duration);
			for (int i = 0; i < props.Count; i++)
				props[i].SetValue(target, done ? parms.props[props[i].Name] : from[i] + (parms.props[props[i].Name] - from[i]) * k);
			if (done && parms.complete != null) parms.complete();
			return done;
		}

		static float eased(EaseType ease, float t)
		{
			if (ease == EaseType.EaseInOutBack)
			{
				float s = 1.70158f * 1.525f;
				t *= 2;
				if (t < 1) return 0.5f * (t * t * ((s + 1) * t - s));
				t -= 2;
				return 0.5f * (t * t * ((s + 1) * t + s) + 2);
			}
			if (t < 1 / 2.75f) return 7.5625f * t * t;
			if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}

	public static class HOTween
	{
		public static Tweener To(object target, float duration, TweenParms parms)
		{
			Tweener t = new Tweener(target, duration, parms);
			TweenRunner.get().tweens.Add(t);
			return t;
		}
	}

	/// <summary>The hidden object whose Update drives the tweens, kept over scene loads.</summary>
	class TweenRunner : MonoBehaviour
	{
		static TweenRunner current;
		internal List<Tweener> tweens = new List<Tweener>();

		internal static TweenRunner get()
		{
			if (current == null)
			{
				GameObject g = new GameObject("HOTween");
				DontDestroyOnLoad(g);
				current = g.AddComponent<TweenRunner>();
			}
			return current;
		}

		void Update()
		{
			foreach (Tweener t in tweens.ToArray()) if (t.step()) tweens.Remove(t);
		}
	}
}
