// Stand-in for the Unity engine's runtime services and built-in components: time, scene loading,
// saved preferences, input, the log, the camera, colliders and audio.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Set by Quit; the host program stops when it is.</summary>
		public static bool hasQuit { get; private set; }

		/// <summary>Takes effect at the next frame, as in Unity.</summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL: " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("Application quit");
			hasQuit = true;
		}
	}

	/// <summary>Kept in PlayerPrefs.txt beside the program, so progress outlasts a run.</summary>
	public static class PlayerPrefs
	{
		static readonly string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, int> values;

		static Dictionary<string, int> Values => values ??= File.Exists(path)
			? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
			: new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Values.TryGetValue(key, out var value) ? value : defaultValue;
		}

		/// <summary>
		/// Writes the file on every call, whereas Unity keeps changes in memory until
		/// PlayerPrefs.Save or a normal quit.
		/// </summary>
		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			File.WriteAllLines(path, Values.Select(p => p.Key + "=" + p.Value));
		}

		public static void DeleteAll()
		{
			Values.Clear();
			File.Delete(path);
		}
	}

	public enum KeyCode
	{
		C,
		Escape
	}

	/// <summary>Reports the keys, buttons and axes that the host set for this frame.</summary>
	public static class Input
	{
		static HashSet<string> down = new HashSet<string>(), nextDown = new HashSet<string>();
		static Dictionary<string, float> axes = new Dictionary<string, float>(), nextAxes = new Dictionary<string, float>();

		/// <summary>
		/// True only in the single frame of a press, the same as GetKeyDown, whereas Unity's GetKey
		/// stays true while the key is held.
		/// </summary>
		public static bool GetKey(KeyCode key) => down.Contains(key.ToString());
		public static bool GetKeyDown(KeyCode key) => down.Contains(key.ToString());
		public static bool GetButtonDown(string buttonName) => down.Contains(buttonName);
		/// <summary>
		/// Returns the set value unsmoothed for one frame and 0 afterwards, whereas Unity eases
		/// keyboard axes toward their targets.
		/// </summary>
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

		public static void PressKey(KeyCode key) => nextDown.Add(key.ToString());
		public static void PressButton(string buttonName) => nextDown.Add(buttonName);
		public static void SetAxis(string axisName, float value) => nextAxes[axisName] = value;

		internal static void NextFrame()
		{
			(down, nextDown) = (nextDown, down);
			nextDown.Clear();
			(axes, nextAxes) = (nextAxes, axes);
			nextAxes.Clear();
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogWarning(object message, Object context = null) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine("Error: " + message);
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message)
		{
		}
	}

	public interface ICanvasRaycastFilter
	{
		bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type requiredComponent)
		{
			type = requiredComponent;
		}
	}

	public class ExecuteInEditMode : Attribute
	{
	}

	public class Camera : Behaviour
	{
		/// <summary>The first active camera tagged "MainCamera".</summary>
		public static Camera main => Engine.objects.Where(o => o.activeSelf && o.tag == "MainCamera")
			.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Behaviour
	{
		public void Play()
		{
		}
	}
}
