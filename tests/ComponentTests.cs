/*
 * Tests the scripts that no scene holds, each on an object built by hand. Every test first loads
 * an empty scene, then adds the components, feeds input through Input and steps Engine.Frame.
 * Reloading is what clears Engine.objects between tests, and the attribute below keeps xunit from
 * running these tests alongside SceneTests on the same statics.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.Characters.ThirdPerson;
using Xunit;

// The engine stand-in's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The components that no menu or track holds.</summary>
public class ComponentTests
{
	/// <summary>A scene index with no builder loads an empty scene.</summary>
	static void EmptyScene()
	{
		// timeScale carries over from earlier tests, and at 0 Engine.Frame would skip FixedUpdate,
		// so it is reset here.
		Time.timeScale = 1;
		Application.LoadLevel(99);
		Engine.Frame();
	}

	/// <summary>A 100 by 100 button at (100, 100); its rect starts at -pivot times its size.</summary>
	static AlphaButtonClickMask Mask(Texture2D texture, float pivot = 1)
	{
		var button = new GameObject("Button");
		button.AddComponent<RectTransform>().position = new Vector3(100, 100, 0);
		button.GetComponent<RectTransform>().rect = new Rect(-100 * pivot, -100 * pivot, 100, 100);
		button.AddComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, 2, 1), new Vector2());
		return button.AddComponent<AlphaButtonClickMask>();
	}

	[Fact]
	public void AlphaButtonClickMaskTakesClicksOnOpaquePixelsOnly()
	{
		EmptyScene();
		var texture = new Texture2D(2, 1);
		texture.SetPixels32(new[] { new Color32(255, 0, 0, 255), new Color32(255, 0, 0, 0) });
		var mask = Mask(texture);
		Engine.Frame();
		// With pivot 1 the rect spans -100..0 about (100, 100). (10, 50) maps to local x -90, a
		// tenth of the way across over the opaque left pixel. (90, 50) maps to nine tenths, over
		// the transparent right pixel.
		Assert.True(mask.IsRaycastLocationValid(new Vector2(10, 50), null));
		Assert.False(mask.IsRaycastLocationValid(new Vector2(90, 50), null));
		var centred = Mask(texture, 0.5f);
		Engine.Frame();
		// Centred, the rect spans -50..50: (80, 100) is local x -20, three tenths across, and
		// (140, 100) is local x 40, nine tenths across.
		Assert.True(centred.IsRaycastLocationValid(new Vector2(80, 100), null));
		Assert.False(centred.IsRaycastLocationValid(new Vector2(140, 100), null));
	}

	[Fact]
	public void AlphaButtonClickMaskLogsAnUnreadableTexture()
	{
		EmptyScene();
		var texture = new Texture2D(2, 1);
		texture.Apply(false, true);
		Mask(texture);
		var output = SceneTests.Output(Engine.Frame);
		Assert.Contains("is not readable", output);
		Assert.Contains("This script need an Image with a readbale Texture2D to work.", output);
	}

	[Fact]
	public void EventSystemCheckerAddsAForcedEventSystemOnlyWhereThereIsNone()
	{
		EmptyScene();
		new GameObject("Checker").AddComponent<EventSystemChecker>();
		var system = Object.FindObjectOfType<EventSystem>();
		// No frame runs after AddComponent, so the EventSystem must already come from the Awake or
		// OnEnable that adding the checker calls.
		Assert.True(system.GetComponent<StandaloneInputModule>().forceModuleActive);
		new GameObject("Checker2").AddComponent<EventSystemChecker>();
		Assert.Single(Engine.objects, o => o.GetComponent<EventSystem>() != null);
	}

	static GameObject Character()
	{
		var player = new GameObject("Player");
		player.AddComponent<ThirdPersonUserControl>();
		return player;
	}

	[Fact]
	public void ThirdPersonUserControlMovesRelativeToTheCameraElseAlongWorldAxes()
	{
		EmptyScene();
		var camera = new GameObject("Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		// Forward (0, -0.6, 0.8).
		camera.transform.rotation = Quaternion.Euler(36.87f, 0, 0);
		var player = Character();
		Input.SetAxis("Vertical", 1);
		Engine.Frame();
		// A step of (0, 0, 1) matches the camera's forward with its height dropped and rescaled to
		// length 1, even though the camera looks down.
		Assert.True((player.transform.position - Vector3.forward).magnitude < 1e-4f);

		EmptyScene();
		player = Character();
		Input.SetAxis("Horizontal", 1);
		Engine.Frame();
		Assert.True((player.transform.position - Vector3.right).magnitude < 1e-4f);
	}

	[Fact]
	public void ThirdPersonUserControlPassesOneJumpPerPress()
	{
		EmptyScene();
		var character = Character().GetComponent<ThirdPersonCharacter>();
		Input.PressButton("Jump");
		// Engine.Frame runs FixedUpdate before Update. A press seen in the first frame's Update
		// can reach the character no sooner than the second frame's FixedUpdate, and the third
		// frame checks that the jump is not passed again.
		Engine.Frame();
		Engine.Frame();
		Assert.True(character.jump);
		Engine.Frame();
		Assert.False(character.jump);
	}
}
