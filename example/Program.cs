using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the engine's part: loads scene 0, then reads one command a line until the game quits or
/// the input ends. "Type.Method" taps the button bound to that method of that script, "key Escape"
/// presses a key for one frame, "hit TAG" drives the Player into a trigger tagged TAG. Each
/// command runs one frame and prints the loaded scene, Time.timeScale, the Player's position and
/// the scene's active objects.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Start();
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null)
			Run(line);
	}

	public static void Start()
	{
		Scenes.Register();
		Application.LoadLevel(0);
		Engine.Frame();
		Console.WriteLine(Status());
	}

	public static string Run(string command)
	{
		var words = command.Trim().Split(' ', 2);
		if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
			Input.PressKey(key);
		else if (words[0] == "hit" && words.Length == 2)
			Hit(words[1]);
		else
			Tap(command.Trim());
		Engine.Frame();
		var status = Status();
		Console.WriteLine(status);
		return status;
	}

	static void Tap(string command)
	{
		var parts = command.Split('.');
		var script = Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>())
			.FirstOrDefault(s => s.GetType().Name == parts[0]);
		if (parts.Length != 2 || script == null || script.GetType().GetMethod(parts[1]) == null)
			Console.WriteLine(command + ": no such script or method in this scene");
		else if (Scenes.buttons.TryGetValue(command, out var button) && !button.interactable)
			Console.WriteLine(command + ": " + button.name + " is not interactable");
		else
			Engine.Call(script, parts[1]);
	}

	static void Hit(string tag)
	{
		var player = GameObject.Find("Player");
		if (!player)
		{
			Console.WriteLine("no Player in this scene");
			return;
		}
		var trigger = new GameObject(tag) { tag = tag };
		player.SendMessage("OnTriggerEnter", trigger.AddComponent<Collider>());
		trigger.SetActive(false);
	}

	static string Status()
	{
		var player = GameObject.Find("Player");
		return "scene " + Application.loadedLevel + " | timeScale " + Time.timeScale
			+ (player ? " | Player " + player.transform.position : "")
			+ " | active: " + string.Join(" ", Engine.objects.Where(o => o.activeSelf).Select(o => o.name));
	}
}
