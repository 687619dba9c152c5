using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects, the part that Unity's scene files play: objects are named as the
/// scripts' fields name them, and each script's GameObject fields are wired to the objects of
/// those names.
/// </summary>
public static class Scenes
{
	/// <summary>The buttons that a tap goes through, by the script method that they are bound to.</summary>
	public static readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();

	public static void Register()
	{
		Engine.AddScene(0, Menu);
		Engine.AddScene(2, () => DayTrack(false));
		Engine.AddScene(3, () => DayTrack(true));
		Engine.AddScene(4, NightTrack);
		Engine.AddScene(5, NightTrack);
	}

	static void Menu()
	{
		foreach (var name in new[] { "MainPanel", "settingpanel", "CarSelection", "ModesPanel", "DayLevel", "NightLevel", "Quitpanel", "Loading", "lockedText", "additionalText", "btnAdCar2", "btnAdCar3" })
			new GameObject(name).SetActive(name == "MainPanel");
		foreach (var name in new[] { "Car1", "Car2", "Car3" })
			new GameObject(name);
		buttons["SelectCar.next"] = new GameObject("selectButton").AddComponent<Button>();
		Named("DayLevel").AddComponent<SecondLevelUnoclImages>().lockimages = Locks("DayLock");
		Named("NightLevel").AddComponent<LevelUnoclImages>().lockimages = Locks("NightLock");
		Script<MenuScript>(true);
		Script<MainMenuDay>(true, ("LevelSelection", "DayLevel"));
		Script<MainMenuNight>(true, ("NightLevels", "NightLevel"), ("modepanel", "ModesPanel"));
		Script<SelectCar>();
		Script<EventSystemChecker>();
	}

	/// <summary>Scene 2 is entered from the day menu, scene 3 from CanvasControlDay.Next.</summary>
	static void DayTrack(bool fromCanvasDay)
	{
		for (int i = 1; i <= 15; i++)
			new GameObject("Lev_" + i);
		Track();
		Named("Com").AddComponent<SecondLevelUnlock>();
		Script<GameplyDay>();
		if (fromCanvasDay)
		{
			Wire(Named("Player").AddComponent<CompfailDay>());
			Script<CanvasControlDay>(true);
		}
		else
		{
			Wire(Named("Player").AddComponent<Compfail>());
			Script<CanvasControl>();
		}
	}

	static void NightTrack()
	{
		Track();
		Named("Com").AddComponent<LevelUnlock>();
		Wire(Named("Player").AddComponent<CompfailNight>());
		Script<CanvasControlNight>();
	}

	static void Track()
	{
		foreach (var name in new[] { "car1", "car2", "car3", "Player" })
			new GameObject(name);
		new GameObject("Checkpoint").transform.position = new Vector3(20, 0, 150);
		foreach (var name in new[] { "Com", "Fail", "PausePanel" })
			new GameObject(name).SetActive(false);
		Script<DataHandler>();
		Script<PositionCheckpoint>(false, ("checkpoint", "Checkpoint"), ("car", "Player"));
	}

	static GameObject Named(string name)
	{
		return Engine.objects.First(o => o.name == name);
	}

	static GameObject[] Locks(string prefix)
	{
		return Enumerable.Range(1, 15).Select(i => new GameObject(prefix + i)).ToArray();
	}

	static T Script<T>(bool sound = false, params (string field, string name)[] aliases) where T : Component
	{
		var holder = new GameObject(typeof(T).Name);
		if (sound)
			holder.AddComponent<AudioSource>();
		return Wire(holder.AddComponent<T>(), aliases);
	}

	/// <summary>Sets each GameObject field to the object of its name, or of the name given for it.</summary>
	static T Wire<T>(T script, params (string field, string name)[] aliases) where T : Component
	{
		foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			string name = aliases.FirstOrDefault(a => a.field == field.Name).name ?? field.Name;
			field.SetValue(script, Engine.objects.FirstOrDefault(o => o.name == name));
		}
		return script;
	}
}
