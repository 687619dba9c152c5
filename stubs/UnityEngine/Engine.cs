// Stand-in for the Unity engine's player loop, which the host program (the example, the tests)
// drives: it builds the loaded scene with the builder registered for its index and runs frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		internal static bool building;
		internal static int? pendingLevel;

		/// <summary>The objects of the loaded scene.</summary>
		public static List<GameObject> objects { get; private set; } = new List<GameObject>();

		public static void AddScene(int index, Action build)
		{
			scenes[index] = build;
		}

		/// <summary>
		/// One frame: a pending LoadLevel first, then Start where it is due, FixedUpdate while time
		/// runs, and Update, on the enabled behaviours of active objects.
		/// </summary>
		public static void Frame()
		{
			if (pendingLevel is int level)
				Load(level);
			Input.NextFrame();
			Each(null);
			if (Time.timeScale > 0)
				Each("FixedUpdate");
			Each("Update");
		}

		static void Load(int index)
		{
			pendingLevel = null;
			objects = new List<GameObject>();
			Application.loadedLevel = index;
			building = true;
			if (scenes.TryGetValue(index, out var build))
				build();
			building = false;
			foreach (var o in objects.ToArray())
			{
				if (o.activeSelf)
					foreach (var b in o.components.OfType<Behaviour>().ToArray())
						b.Wake();
			}
		}

		static void Each(string method)
		{
			foreach (var b in objects.ToArray().SelectMany(o => o.components.OfType<Behaviour>()).ToArray())
			{
				if (!b.gameObject.activeSelf || !b.enabled)
					continue;
				if (!b.started)
				{
					b.started = true;
					Call(b, "Start");
				}
				if (method != null)
					Call(b, method);
			}
		}

		/// <summary>
		/// Calls a script's method by name, as the engine sends its messages; an exception is
		/// printed and the caller goes on.
		/// </summary>
		public static void Call(Component target, string method, params object[] args)
		{
			var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null)
				return;
			try
			{
				m.Invoke(target, m.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}
}
