// Plain stand-in for the Unity engine (not Unity's code): the host side, which runs frames on simulated time
// and sends the scripts taps, drags, touches and pauses, for the example program and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>
		/// The labels drawn in the last frame.
		/// </summary>
		public static readonly List<string> labels = new List<string>();
		public static string level;
		public static bool quit;

		internal static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
		internal static bool pressing;
		internal static Touch? touch;
		static readonly List<Routine> routines = new List<Routine>();
		static GameObject held;
		static long frame;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double at;
		}

		static double time { get { return frame * (double)Time.deltaTime; } }

		public static void AddLevel(string name, Action build)
		{
			levels[name] = build;
		}

		public static void Wait(float seconds)
		{
			Frames((int)Math.Round(seconds / Time.deltaTime));
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++)
				Frame(null);
		}

		/// <summary>
		/// One frame with the pointer going down on target: OnMouseDown, with Fire1 down.
		/// </summary>
		public static void Press(GameObject target)
		{
			held = target;
			pressing = true;
			Frame("OnMouseDown");
			pressing = false;
		}

		/// <summary>
		/// Frames with the pointer held on the pressed object: OnMouseDrag each.
		/// </summary>
		public static void Drag(int frames)
		{
			for (int i = 0; i < frames; i++)
				Frame("OnMouseDrag");
		}

		/// <summary>
		/// One held frame with one touch moved by (dx, dy).
		/// </summary>
		public static void MoveTouch(float dx, float dy)
		{
			touch = new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(dx, dy) };
			Frame("OnMouseDrag");
			touch = null;
		}

		/// <summary>
		/// Released over the pressed object: OnMouseUpAsButton.
		/// </summary>
		public static void Release()
		{
			Frame("OnMouseUpAsButton");
			held = null;
		}

		/// <summary>
		/// The pointer slides off the pressed object: OnMouseExit.
		/// </summary>
		public static void SlideOff()
		{
			Frame("OnMouseExit");
			held = null;
		}

		/// <summary>
		/// OnApplicationPause to every behaviour, then one frame.
		/// </summary>
		public static void Pause(bool paused)
		{
			foreach (var b in Behaviours())
				Send(b, "OnApplicationPause", paused);
			Frame(null);
		}

		static MonoBehaviour[] Behaviours()
		{
			return objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToArray();
		}

		/// <summary>
		/// Main and Start for new behaviours, the pointer's message, Update, due coroutines, then OnGUI.
		/// </summary>
		static void Frame(string pointerMessage)
		{
			frame++;
			foreach (var b in starting.ToArray())
			{
				starting.Remove(b);
				Send(b, "Main");
				Send(b, "Start");
			}
			if (held != null && pointerMessage != null)
				foreach (var b in held.GetComponents<MonoBehaviour>())
					Send(b, pointerMessage);
			foreach (var b in Behaviours())
				if (!starting.Contains(b))
					Send(b, "Update");
			foreach (var r in routines.ToArray())
				if (r.at <= time + 1e-9)
					Step(r);
			labels.Clear();
			foreach (var b in Behaviours())
				Send(b, "OnGUI");
		}

		/// <summary>
		/// Calls the message by name, private ones too; one that returns IEnumerator runs as a coroutine.
		/// </summary>
		static void Send(MonoBehaviour b, string message, params object[] args)
		{
			if (b.destroyed)
				return;
			var method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try
			{
				var steps = method.Invoke(b, args) as IEnumerator;
				if (steps != null)
					Step(new Routine { owner = b, steps = steps });
			}
			catch (TargetInvocationException e)
			{
				print("exception: " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}

		/// <summary>
		/// Runs a coroutine to its next yield; a destroyed behaviour's coroutines stop.
		/// </summary>
		static void Step(Routine r)
		{
			routines.Remove(r);
			try
			{
				if (r.owner.destroyed || !r.steps.MoveNext())
					return;
			}
			catch (Exception e)
			{
				print("exception: " + e.GetType().Name + ": " + e.Message);
				return;
			}
			var wait = r.steps.Current as WaitForSeconds;
			r.at = time + (wait == null ? 0 : wait.seconds);
			routines.Add(r);
		}

		internal static void Stop(MonoBehaviour owner)
		{
			routines.RemoveAll(r => r.owner == owner);
		}

		internal static void print(string line)
		{
			Console.WriteLine(line);
		}
	}
}
