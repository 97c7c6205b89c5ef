// Stand-in for the Unity engine, not Unity itself: objects, game objects and their components.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum HideFlags { None, DontSave }

	public class Object
	{
		public string name;
		public HideFlags hideFlags;

		// Clones a game object with its components and their field values into the running scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			clone.components.Clear();
			foreach (Component component in source.components)
				clone.components.Add(component.CloneFor(clone));
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		// Removed from the scene at the end of the frame.
		public static void Destroy(Object obj) => Engine.destroyed.Add(obj);

		public static void DestroyImmediate(Object obj) => Engine.objects.Remove(obj as GameObject);
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform => GetComponent<Transform>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		internal Component CloneFor(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class MonoBehaviour : Component
	{
		// Calls that method of this script after that much scaled game time.
		public void Invoke(string methodName, float time) => Engine.Schedule(this, methodName, time);
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		// Moves along the object's own axes.
		public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	public sealed class ExecuteInEditMode : System.Attribute { }

	public sealed class AddComponentMenu : System.Attribute
	{
		public readonly string menuName;

		public AddComponentMenu(string menuName) => this.menuName = menuName;
	}
}
