// Plain stand-in for the Unity engine (not Unity's code): time, input, levels, sound volume, log and GUI.
namespace UnityEngine
{
	public static class Time
	{
		public const float deltaTime = 1 / 60f;
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// Fire1 is down in the frame of a press only; a touch is there in the frame of a moved touch only.
	/// </summary>
	public static class Input
	{
		public static bool GetButtonDown(string buttonName)
		{
			return buttonName == "Fire1" && Host.pressing;
		}

		public static int touchCount { get { return Host.touch == null ? 0 : 1; } }

		public static Touch GetTouch(int index)
		{
			return Host.touch.Value;
		}
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public enum TouchPhase
	{
		Moved,
	}

	public static class Application
	{
		/// <summary>
		/// Destroys every object, then builds the level.
		/// </summary>
		public static void LoadLevel(string name)
		{
			foreach (var o in Host.objects.ToArray())
				Object.Destroy(o);
			Load(name, "level: ");
		}

		public static void LoadLevelAdditive(string name)
		{
			Load(name, "level added: ");
		}

		public static void LoadLevelAdditiveAsync(string name)
		{
			LoadLevelAdditive(name);
		}

		static void Load(string name, string how)
		{
			System.Action build;
			Host.level = name;
			if (Host.levels.TryGetValue(name, out build))
			{
				Host.print(how + name);
				build();
			}
			else
				Host.print(how + name + " (no builder: nothing in it)");
		}

		public static void OpenURL(string url)
		{
			Host.print("url: " + url);
		}

		public static void Quit()
		{
			Host.quit = true;
			Host.print("quit");
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.print("log: " + message);
		}
	}

	public static class GUI
	{
		public static void Label(Rect position, string text)
		{
			Host.labels.Add(text);
		}
	}
}
