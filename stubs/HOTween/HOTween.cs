// Stands in for HOTween (Holoville's tween engine): tweens run on the engine's frame loop through a hidden
// DontDestroyOnLoad MonoBehaviour, set the target's properties or fields by name through reflection (float, Vector3,
// Color values), with ease, delay, loops, OnStart/OnComplete and sequences. A tween whose target is destroyed is dropped.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Holoville.HOTween.Core;
using Holoville.HOTween.Core.Easing;
using Holoville.HOTween.Plugins;

namespace Holoville.HOTween
{
	/// <summary>
	/// Only these ease types exist in this stub, while HOTween's EaseType also has others, such as
	/// the sine, expo, elastic and in-bounce curves.
	/// </summary>
	public enum EaseType { Linear, EaseInQuad, EaseOutQuad, EaseInCubic, EaseOutCubic, EaseInOutCubic, EaseInOutQuart, EaseInBack, EaseOutBack, EaseOutBounce }

	/// <summary>
	/// Yoyo is the only loop type in this stub, so Loops always sets yoyo, while HOTween also
	/// offers Restart and Incremental looping.
	/// </summary>
	public enum LoopType { Yoyo }

	public class TweenEvent
	{
		public object[] parms;
	}

	public interface IHOTweenComponent
	{
	}

	public class HOTween
	{
		internal static readonly List<ABSTweenComponent> live = new List<ABSTweenComponent>();
		static Runner runner;

		public static Tweener To(object target, float duration, TweenParms parms) { return Start(new Tweener(target, duration, parms, false)); }
		public static Tweener From(object target, float duration, TweenParms parms) { return Start(new Tweener(target, duration, parms, true)); }
		public static Tweener To(object target, float duration, string propName, object endVal, bool isRelative, EaseType easeType, float delay)
		{
			return To(target, duration, new TweenParms().Prop(propName, endVal, isRelative).Ease(easeType).Delay(delay));
		}

		// Brings every live tween that can end to its end, with its callbacks; returns how many.
		public static int Complete()
		{
			List<ABSTweenComponent> all = live.Where(c => !c.Endless).ToList();
			foreach (ABSTweenComponent c in all)
				if (c.Dead) c.Kill(); else c.Run(1e9f);
			return all.Count;
		}

		// Stops every live tween of the target where it stands, without its callbacks; returns how many.
		public static int Kill(object target) { return live.RemoveAll(c => c is Tweener t && t.target == target); }

		static Tweener Start(Tweener t)
		{
			Play(t);
			return t;
		}

		internal static void Play(ABSTweenComponent c)
		{
			if (!runner) {
				// A new runner (first use, or the engine was reset) starts with no live tweens.
				live.Clear();
				GameObject go = new GameObject("HOTween");
				UnityEngine.Object.DontDestroyOnLoad(go);
				runner = go.AddComponent<Runner>();
			}
			if (!live.Contains(c)) live.Add(c);
		}

		internal class Runner : MonoBehaviour
		{
			void Update()
			{
				foreach (ABSTweenComponent c in live.ToArray())
					if (live.Contains(c)) {
						if (c.Dead) c.Kill(); else c.Run(Time.deltaTime);
					}
			}
		}
	}

	public class ABSTweenComponentParms
	{
		internal Action onComplete;
	}

	public class TweenParms : ABSTweenComponentParms
	{
		internal Dictionary<string, (object val, bool rel)> props = new Dictionary<string, (object, bool)>();
		internal float delay;
		internal int loops = 1;
		internal bool yoyo;
		internal EaseType ease = EaseType.EaseOutQuad;
		internal Action onStart;

		public TweenParms Prop(string p_propName, object p_endVal) { return Prop(p_propName, p_endVal, false); }
		public TweenParms Prop(string p_propName, object p_endVal, bool p_isRelative) { props[p_propName] = (p_endVal, p_isRelative); return this; }
		public TweenParms Ease(EaseType p_easeType) { ease = p_easeType; return this; }
		public TweenParms Delay(float p_delay) { delay = p_delay; return this; }
		public TweenParms Loops(int p_loops, LoopType p_loopType) { loops = p_loops; yoyo = p_loopType == LoopType.Yoyo; return this; }
		public TweenParms OnStart(TweenDelegate.TweenCallback p_function) { onStart = p_function.Invoke; return this; }
		public TweenParms OnComplete(TweenDelegate.TweenCallback p_function) { onComplete = p_function.Invoke; return this; }
	}

	public class SequenceParms : ABSTweenComponentParms
	{
		[OverloadResolutionPriority(1)]
		public SequenceParms OnComplete(TweenDelegate.TweenCallback p_function) { onComplete = p_function.Invoke; return this; }
		public SequenceParms OnComplete(TweenDelegate.TweenCallbackWParms p_function, params object[] p_funcParms)
		{
			onComplete = () => p_function(new TweenEvent { parms = p_funcParms });
			return this;
		}
	}

	public class Tweener : ABSTweenComponent
	{
		class Prop
		{
			public object val, from, to;
			public bool rel;
			public MemberInfo member;
			public EaseType? ease;
		}

		internal object target;
		float duration, delay, elapsed;
		int loops;
		bool yoyo, isFrom, started;
		EaseType ease;
		Action onStart;
		List<Prop> props;

		// The parms are copied, so the caller may change and reuse them.
		internal Tweener(object p_target, float p_duration, TweenParms p, bool p_isFrom)
		{
			target = p_target;
			duration = p_duration;
			isFrom = p_isFrom;
			delay = p.delay;
			loops = p.loops;
			yoyo = p.yoyo;
			ease = p.ease;
			onStart = p.onStart;
			onComplete = p.onComplete;
			props = p.props.Select(kv => new Prop {
				val = kv.Value.val, rel = kv.Value.rel, ease = (kv.Value.val as ABSTweenPlugin)?.ease,
				member = (MemberInfo)p_target.GetType().GetProperty(kv.Key) ?? p_target.GetType().GetField(kv.Key)
			}).ToList();
			// A From tween sets its start values at once; a To tween reads its start values when it starts.
			if (isFrom) {
				Capture();
				Apply(0);
			}
		}

		internal override bool Dead { get { return target is UnityEngine.Object o && !o; } }
		internal override bool Endless { get { return loops < 0; } }
		internal override float Duration { get { return Endless ? float.PositiveInfinity : delay + duration * Math.Max(loops, 1); } }

		void Capture()
		{
			foreach (Prop p in props) {
				object cur = p.member is PropertyInfo ? ((PropertyInfo)p.member).GetValue(target) : ((FieldInfo)p.member).GetValue(target);
				object end = p.rel ? Mix(cur, p.val, 1, 1) : p.val;
				ABSTweenPlugin plug = p.val as ABSTweenPlugin;
				if (plug != null) {
					Vector3 v = (Vector3)cur;
					float a = plug.end + (p.rel ? (plug.axis == 0 ? v.x : v.y) : 0);
					end = plug.axis == 0 ? new Vector3(a, v.y, v.z) : new Vector3(v.x, a, v.z);
				}
				p.from = isFrom ? end : cur;
				p.to = isFrom ? cur : end;
			}
		}

		void Apply(float t)
		{
			foreach (Prop p in props) {
				float e = Curves.Apply(p.ease ?? ease, t);
				object v = Mix(p.from, p.to, 1 - e, e);
				if (p.member is PropertyInfo) ((PropertyInfo)p.member).SetValue(target, v); else ((FieldInfo)p.member).SetValue(target, v);
			}
		}

		/// <summary>
		/// Only float, Color and Vector3 values are blended in this stub, and any other value type
		/// fails the Vector3 cast, while HOTween also tweens types such as int, Vector2 and
		/// Quaternion.
		/// </summary>
		static object Mix(object a, object b, float x, float y)
		{
			if (a is float) return (float)a * x + (float)b * y;
			if (a is Color) {
				Color c = (Color)a, d = (Color)b;
				return new Color(c.r * x + d.r * y, c.g * x + d.g * y, c.b * x + d.b * y, c.a * x + d.a * y);
			}
			Vector3 v = (Vector3)a, w = (Vector3)b;
			return new Vector3(v.x * x + w.x * y, v.y * x + w.y * y, v.z * x + w.z * y);
		}

		internal override float Run(float dt)
		{
			elapsed += dt;
			if (elapsed < delay) return -1;
			if (!started) {
				started = true;
				if (!isFrom) Capture();
				if (onStart != null) onStart();
			}
			int n = Math.Max(loops, 1);
			float t = elapsed - delay, total = duration * n;
			bool end = loops >= 0 && t >= total;
			int k = end ? n - 1 : duration > 0 ? (int)(t / duration) : 0;
			float f = end || duration <= 0 ? 1 : t / duration - k;
			Apply(yoyo && k % 2 == 1 ? 1 - f : f);
			return end ? Done(t - total) : -1;
		}

		internal override void Rewind()
		{
			if (started) Apply(0);
			elapsed = 0;
		}
	}

	public class Sequence : ABSTweenComponent
	{
		List<ABSTweenComponent> items = new List<ABSTweenComponent>();
		int cur;

		public Sequence() { }
		public Sequence(SequenceParms p_parms) { onComplete = p_parms.onComplete; }

		// The tween leaves the live list and runs as this sequence's next step. Returns the sequence's length.
		public float Append(IHOTweenComponent p_twMember)
		{
			ABSTweenComponent c = (ABSTweenComponent)p_twMember;
			c.Kill();
			items.Add(c);
			return Duration;
		}

		public float AppendInterval(float p_duration) { return Append(new Tweener(null, p_duration, new TweenParms(), false)); }

		internal override bool Dead { get { return items.Skip(cur).Any(c => c.Dead); } }
		internal override bool Endless { get { return items.Any(c => c.Endless); } }
		internal override float Duration { get { return items.Sum(c => c.Duration); } }

		internal override float Run(float dt)
		{
			for (; cur < items.Count; cur++) {
				dt = items[cur].Run(dt);
				if (dt < 0) return -1;
			}
			return Done(dt);
		}

		internal override void Rewind()
		{
			for (int i = items.Count - 1; i >= 0; i--) items[i].Rewind();
			cur = 0;
		}
	}
}

namespace Holoville.HOTween.Core
{
	public class TweenDelegate
	{
		public delegate void TweenCallback();
		public delegate void TweenCallbackWParms(TweenEvent p_callbackData);
	}

	public abstract class ABSTweenComponent : IHOTweenComponent
	{
		internal Action onComplete;

		public void Kill() { HOTween.live.Remove(this); }
		public void Play() { HOTween.Play(this); }
		public void Restart()
		{
			Rewind();
			Play();
		}

		internal abstract bool Dead { get; }
		internal abstract bool Endless { get; }
		internal abstract float Duration { get; }
		internal abstract void Rewind();
		// Advances by dt; returns the time left over once it has ended, or -1 while it runs.
		internal abstract float Run(float dt);

		internal float Done(float left)
		{
			HOTween.live.Remove(this);
			if (onComplete != null) onComplete();
			return left;
		}
	}
}

namespace Holoville.HOTween.Core.Easing
{
	public static class Curves
	{
		public static float Apply(EaseType e, float t)
		{
			const float s = 1.70158f;
			float u = t - 1;
			switch (e) {
				case EaseType.EaseInQuad: return t * t;
				case EaseType.EaseOutQuad: return t * (2 - t);
				case EaseType.EaseInCubic: return t * t * t;
				case EaseType.EaseOutCubic: return u * u * u + 1;
				case EaseType.EaseInOutCubic: return t < 0.5f ? 4 * t * t * t : 4 * u * u * u + 1;
				case EaseType.EaseInOutQuart: return t < 0.5f ? 8 * t * t * t * t : 1 - 8 * u * u * u * u;
				case EaseType.EaseInBack: return t * t * ((s + 1) * t - s);
				case EaseType.EaseOutBack: return u * u * ((s + 1) * u + s) + 1;
				case EaseType.EaseOutBounce:
					if (t < 1 / 2.75f) return 7.5625f * t * t;
					if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
					if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
					t -= 2.625f / 2.75f;
					return 7.5625f * t * t + 0.984375f;
				default: return t;
			}
		}
	}
}

namespace Holoville.HOTween.Plugins
{
	public class ABSTweenPlugin
	{
		internal float end;
		internal int axis;
		internal EaseType? ease;
	}

	// Tweens only the x of a Vector3 property.
	public class PlugVector3X : ABSTweenPlugin
	{
		public PlugVector3X(float p_endVal, EaseType p_easeType)
		{
			end = p_endVal;
			ease = p_easeType;
		}
	}

	// Tweens only the y of a Vector3 property.
	public class PlugVector3Y : ABSTweenPlugin
	{
		public PlugVector3Y(float p_endVal)
		{
			end = p_endVal;
			axis = 1;
		}
	}
}
