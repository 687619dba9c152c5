// Stand-in for the Unity engine's scene objects: GameObject, its components and the script
// lifecycle that the engine drives (see Engine.cs). Only the members that the game calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
		}

		public void SetActive(bool value)
		{
			if (activeSelf == value)
				return;
			activeSelf = value;
			if (Engine.building)
				return;
			foreach (var b in components.OfType<Behaviour>().ToArray())
			{
				if (value)
					b.Wake();
				else if (b.enabled)
					Engine.Call(b, "OnDisable");
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(required.type) == null)
					AddComponent(required.type);
			}
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is Behaviour b && activeSelf && !Engine.building)
				b.Wake();
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>
		/// Nothing is reported when no behaviour has the method, whereas Unity's SendMessage by
		/// default logs an error for a missing receiver.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (var b in components.OfType<Behaviour>().ToArray())
				Engine.Call(b, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// This is a plain field, so setting it calls neither OnEnable nor OnDisable here, unlike
		/// Unity's enabled property.
		/// </summary>
		public bool enabled = true;
		internal bool awoken, started;

		internal void Wake()
		{
			if (!awoken)
			{
				awoken = true;
				Engine.Call(this, "Awake");
			}
			if (enabled)
				Engine.Call(this, "OnEnable");
		}
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 right => rotation * Vector3.right;
	}

	/// <summary>
	/// Here a RectTransform is added as a second component beside the object's own Transform, so
	/// gameObject.transform stays the plain one; in Unity a RectTransform takes the Transform's
	/// place.
	/// </summary>
	public class RectTransform : Transform
	{
		public Rect rect;
	}

	public static class RectTransformUtility
	{
		/// <summary>
		/// For a screen-space canvas with no camera: the point relative to the rect's position.
		/// </summary>
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = new Vector2(screenPoint.x - rect.position.x, screenPoint.y - rect.position.y);
			return true;
		}
	}
}
