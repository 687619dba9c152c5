// Stand-in for Unity's UI, event system, social and advertisement modules: only the members that
// the game's scripts use. The last two are declared so that their usings compile.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
		public RectTransform rectTransform => GetComponent<RectTransform>();
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour
	{
	}

	public class StandaloneInputModule : Behaviour
	{
		public bool forceModuleActive;
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}
