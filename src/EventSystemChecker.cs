/*
 * Ensures UI input by creating an EventSystem with a StandaloneInputModule in Awake whenever the
 * scene has none.
 */
using UnityEngine;
using UnityEngine.EventSystems;

    public class EventSystemChecker : MonoBehaviour
    {
		private void Awake()
		{
			if (!FindObjectOfType<EventSystem>())
			{
				var eventSystem = new GameObject("EventSystem");
				eventSystem.AddComponent<EventSystem>();
				eventSystem.AddComponent<StandaloneInputModule>().forceModuleActive = true;
			}
		}
	}
