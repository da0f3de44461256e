/*
 * Registers a builder per level name with the host; Application.LoadLevel later runs it to create
 * that level's GameObjects, attach their scripts and fill their inspector fields. Scripts and
 * tests reach these objects through GameObject.Find, so each name here must match theirs exactly,
 * spaces and case included. Added scripts get Main and Start only on the host's next frame, so the
 * builders just create objects and set fields.
 */
using UnityEngine;

/// <summary>
/// The host's part in place of Unity's scenes: one builder a level, making the objects that the scripts
/// look up by name, with blank placeholders, named for their role, in the inspector's fields.
/// </summary>
public static class Levels
{
	/// <summary>
	/// The first twelve names get a pad script by index, and the last three (Bass, Guitar, Timbal
	/// fill) get their own scripts after the loop; the tests also walk this array to check every
	/// piece.
	/// </summary>
	public static readonly string[] kit = { "Ride", "Bombo", "Caja", "Caja2", "Charles abierto", "Charles cerrado", "Crash", "Crash2",
		"Splash", "Timbal Base", "Timbal1", "Timbal2", "Bass", "Guitar", "Timbal fill" };
	/// <summary>
	/// Picked with i % 4, so Ride gets DrumStrike, Bombo DrumPadGrey, Caja DrumPadBlue, Caja2
	/// DrumPadYellow, and Charles abierto starts the cycle again.
	/// </summary>
	static readonly string[] pads = { "DrumStrike", "DrumPadGrey", "DrumPadBlue", "DrumPadYellow" };

	public static void Register()
	{
		Host.AddLevel("intro", () => MainCamera(0, 0.6098785f, -30).AddComponent<zoom>());
		Host.AddLevel("Drum Quality Sound", Room);
		Host.AddLevel("Menu", () =>
		{
			new GameObject("menu");
			// This camera has no tag, so when the menu is built over the room, Camera.main still
			// finds the room's Main Camera.
			new GameObject("Camera").AddComponent<Camera>();
			new GameObject("go to room").AddComponent<TouchModeSwitch>();
			new GameObject("learning").AddComponent<Learning>();
			new GameObject("Quit app").AddComponent<QuitButton>();
			new GameObject("Reset").AddComponent<Reset>();
			new GameObject("Credits").AddComponent<Credits>();
		});
		Host.AddLevel("Credits", () =>
		{
			new GameObject("Credits image").AddComponent<WebsiteLink>();
			new GameObject("Menutext").AddComponent<Menutext>();
			new GameObject("Camera credits").AddComponent<Camera>();
		});
		Host.AddLevel("prueba cubo", PruebaCubo);
	}

	static GameObject MainCamera(float x, float y, float z)
	{
		// The tag is what Camera.main looks for.
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(x, y, z);
		return camera;
	}

	/// <summary>
	/// Puts a GUITexture on the object before the script, so the script's guiTexture is there, and
	/// returns the script so the caller can set its fields.
	/// </summary>
	static T Button<T>(string name) where T : Component
	{
		var button = new GameObject(name);
		button.AddComponent<GUITexture>();
		return button.AddComponent<T>();
	}

	static void Room()
	{
		MainCamera(0, 0.6098785f, -18.32122f);
		new GameObject("Rack").transform.position = new Vector3(-8.496597f, 0.3624854f, -10.00483f);
		Button<CameraDragLeft>("boton izquierda");
		Button<CameraDragRight>("boton derecha");
		Button<RackMoveForward>("boton Rack in");
		Button<RackMoveBackward>("boton rack out");
		Button<MenuCloseButton>("Boton menu");
		Button<DrumKitToggle>("Mover");
		new GameObject("cartel rackinout").AddComponent<GUITexture>();
		var drum = Button<Drum>("Boton drum");
		drum.textura1 = new Texture { name = "drum view" };
		drum.textura2 = new Texture { name = "room view" };
		var sound = Button<SoundToggleButton>("boton altavoz");
		sound.textura1 = new Texture { name = "sound off" };
		sound.textura2 = new Texture { name = "sound on" };
		new GameObject("pistas").AddComponent<MenuButtonBlinker>();
		new GameObject("pausa").AddComponent<Gamepaused>();

		// Each piece has a renderer and a sound; the twelve drums and cymbals take the four pad scripts in turn.
		for (int i = 0; i < kit.Length; i++)
		{
			var piece = new GameObject(kit[i]);
			piece.AddComponent<Renderer>();
			var clip = new AudioClip { name = kit[i] };
			piece.AddComponent<AudioSource>().clip = clip;
			if (i < 12)
			{
				// The class is chosen by name at run time, so its drum field is set through
				// reflection to the same clip the AudioSource holds.
				var pad = piece.AddComponent(pads[i % pads.Length]);
				pad.GetType().GetField("drum").SetValue(pad, clip);
			}
		}
		GameObject.Find("Bass").AddComponent<Bass>();
		var guitar = GameObject.Find("Guitar").AddComponent<Guitar>();
		guitar.guitar1 = new AudioClip { name = "guitar1" };
		guitar.guitar2 = new AudioClip { name = "guitar2" };
		var loop = GameObject.Find("Timbal fill").AddComponent<LoopToggleButton>();
		loop.stop = new Material { name = "stop" };
		loop.play = new Material { name = "play" };
	}

	static void PruebaCubo()
	{
		var camera = MainCamera(0, 1, -10);
		new GameObject("cubo").AddComponent<DestroyAfterDelay>();
		new GameObject("cargador").AddComponent<DelayedSceneLoader>();
		var timer = new GameObject("temporizador");
		timer.AddComponent<AudioSource>();
		timer.AddComponent<CountdownSound>().sonidomuerte = new AudioClip { name = "death" };
		new GameObject("mirador").AddComponent<LookAtTarget>().target = camera.transform;
		new GameObject("fondo").AddComponent<MoveRightClamped>();
		new GameObject("boton Prueba4").AddComponent<Prueba4Button>();
		new GameObject("boton zombie").AddComponent<ZombieMenuButton>();
	}
}
