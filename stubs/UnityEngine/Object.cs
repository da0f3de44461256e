// Plain stand-in for the Unity engine (not Unity's code): objects, components and what the scripts read off them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static void Destroy(Object obj)
		{
			if (obj == null)
				return;
			obj.destroyed = true;
			var go = obj as GameObject;
			if (go != null)
			{
				Host.objects.Remove(go);
				foreach (var c in go.components)
					c.destroyed = true;
			}
			var component = obj as Component;
			if (component != null)
				component.gameObject.components.Remove(component);
		}
	}

	public class GameObject : Object
	{
		public string tag;
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		/// <summary>
		/// The first live object with exactly this name, else null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Host.objects.Find(o => o.name == name);
		}

		/// <summary>
		/// Scripts are looked up by class name in Assembly-CSharp, as Unity does; an unknown name adds nothing.
		/// </summary>
		public Component AddComponent(string className)
		{
			var type = Assembly.Load("Assembly-CSharp").GetType(className);
			return type == null ? null : AddComponent(type);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour)
				Host.starting.Add((MonoBehaviour)c);
			return c;
		}

		public Component GetComponent(string className)
		{
			return components.Find(c => c.GetType().Name == className);
		}

		public T GetComponent<T>() where T : Component
		{
			return GetComponents<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
	}

	public class MonoBehaviour : Component
	{
		public void StopAllCoroutines()
		{
			Host.Stop(this);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 right = new Vector3(1, 0, 0), up = new Vector3(0, 1, 0), forward = new Vector3(0, 0, 1);

		/// <summary>
		/// Moves along this transform's own axes.
		/// </summary>
		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z), this);
		}

		/// <summary>
		/// Moves along the axes of relativeTo.
		/// </summary>
		public void Translate(Vector3 translation, Transform relativeTo)
		{
			position = position + relativeTo.right * translation.x + relativeTo.up * translation.y + relativeTo.forward * translation.z;
		}

		/// <summary>
		/// Turns forward to the target, keeping right level with the world's up.
		/// </summary>
		public void LookAt(Transform target)
		{
			forward = (target.position - position).normalized;
			right = Cross(new Vector3(0, 1, 0), forward).normalized;
			up = Cross(forward, right);
		}

		static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}
	}

	public class Camera : Component
	{
		/// <summary>
		/// The camera of the live object tagged "MainCamera".
		/// </summary>
		public static Camera main
		{
			get
			{
				var go = Host.objects.Find(o => o.tag == "MainCamera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}
	}

	public class GUITexture : Component
	{
		public Texture texture;
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	/// <summary>
	/// Plays nothing: each start, one-shot and stop is printed with the object and clip.
	/// </summary>
	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Host.print("sound: " + gameObject.name + " plays " + (clip == null ? null : clip.name));
		}

		public void PlayOneShot(AudioClip clip)
		{
			Host.print("sound: " + gameObject.name + " plays " + clip.name + " once");
		}

		public void Stop()
		{
			isPlaying = false;
			Host.print("sound: " + gameObject.name + " stops " + (clip == null ? null : clip.name));
		}
	}
}
