/*
 * Each test builds a level through the builders in Levels, drives it with Host presses, drags and
 * waits, and then checks positions, colours, components and the text the host printed. Waits are
 * counted at 60 frames per second, so Wait(3.1f) runs 186 frames. Loading a level destroys every
 * live object first, but static values such as AudioListener.volume and Host.quit carry over from
 * one test to the next.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each thing the scripts do, then the branches they rest on; each runs the example's levels on the stand-in.
/// The engine is static, so the tests stay in this one class, which xunit runs in turn.
/// </summary>
public class ScriptTests
{
	/// <summary>
	/// xunit makes a new instance for each test, so each test captures only its own output.
	/// </summary>
	readonly StringWriter output = new StringWriter();

	public ScriptTests()
	{
		// AddLevel overwrites by name, so registering again for every test is harmless.
		Levels.Register();
		Console.SetOut(output);
	}

	/// <summary>
	/// Two frames: OnMouseDown, then OnMouseUpAsButton on the same object.
	/// </summary>
	static void Tap(string name)
	{
		Host.Press(GameObject.Find(name));
		Host.Release();
	}

	/// <summary>
	/// Leaves the object held, so a later Drag, MoveTouch or Release still goes to it.
	/// </summary>
	static void Hold(string name, int frames)
	{
		Host.Press(GameObject.Find(name));
		Host.Drag(frames);
	}

	static Transform Place(string name)
	{
		return GameObject.Find(name).transform;
	}

	static Color Gui(string name)
	{
		return GameObject.Find(name).guiTexture.color;
	}

	static Material Material(string name)
	{
		return GameObject.Find(name).GetComponent<Renderer>().material;
	}

	static AudioSource Audio(string name)
	{
		return GameObject.Find(name).GetComponent<AudioSource>();
	}

	static void AssertAt(float x, float y, float z, Vector3 position)
	{
		// Allows 1e-4 on each axis, since these positions come from many small float steps.
		Assert.Equal(new[] { x, y, z }, new[] { position.x, position.y, position.z }, (a, b) => Math.Abs(a - b) < 1e-4);
	}

	static void Room()
	{
		Application.LoadLevel("Drum Quality Sound");
	}

	/// <summary>
	/// Each entry is object:script; the first four are the pan and rack buttons, and Skip(4) leaves
	/// the menu and Mover scripts.
	/// </summary>
	static readonly string[] buttonScripts = { "boton derecha:CameraDragRight", "boton izquierda:CameraDragLeft",
		"boton Rack in:RackMoveForward", "boton rack out:RackMoveBackward", "Boton menu:MenuCloseButton", "Mover:DrumKitToggle" };

	static bool HasScript(string entry)
	{
		var parts = entry.Split(':');
		// GetComponent by class name, so a removed script gives null.
		return GameObject.Find(parts[0]).GetComponent(parts[1]) != null;
	}

	[Fact]
	public void IntroPushesInThenLoadsMenuAndRoom()
	{
		Application.LoadLevel("intro");
		var camera = Place("Main Camera");
		// One frame is already enough to move the camera in from z = -30.
		Host.Frames(1);
		Assert.True(camera.position.z > -30);
		// By about 6.8 s the camera rests at the room camera's z; the menu appears between 6.8 and
		// 7.1 s over the same camera, and by 10.1 s the room has replaced it.
		Host.Wait(6.8f);
		Assert.Equal(-18.32122f, camera.position.z);
		Assert.Null(GameObject.Find("menu"));
		Host.Wait(0.3f);
		Assert.NotNull(GameObject.Find("menu"));
		Assert.Same(camera, Place("Main Camera"));
		Host.Wait(3);
		Assert.Equal("Drum Quality Sound", Host.level);
		Assert.Null(GameObject.Find("menu"));
		Assert.NotNull(GameObject.Find("Rack"));
	}

	[Fact]
	public void HintsBlinkPanThenRackThenMover()
	{
		Room();
		// Hints go red in turn: the pan buttons by 3.1 s, rack out by 7.2 s, Mover by 11.3 s, and
		// all are back to white with Mover blue by 14.3 s.
		Host.Wait(3.1f);
		Assert.Equal(Color.red, Gui("boton izquierda"));
		Assert.Equal(Color.red, Gui("boton derecha"));
		Assert.Equal(Color.white, Gui("boton Rack in"));
		Host.Wait(4.1f);
		Assert.Equal(Color.red, Gui("boton rack out"));
		Host.Wait(4.1f);
		Assert.Equal(Color.red, Gui("Mover"));
		Host.Wait(3);
		Assert.Equal(Color.white, Gui("boton izquierda"));
		Assert.Equal(Color.white, Gui("boton Rack in"));
		Assert.Equal(Color.blue, Gui("Mover"));
	}

	[Fact]
	public void PanRightStopsAtItsLimit()
	{
		Room();
		Hold("boton derecha", 1);
		Assert.True(Place("Main Camera").position.x > 0);
		// Alpha is 0.2 while held and 0.5 after release; 200 more frames are enough to reach the
		// 12.8 limit.
		Assert.Equal(0.2f, Gui("boton derecha").a);
		Host.Drag(200);
		Host.Release();
		Assert.Equal(12.8f, Place("Main Camera").position.x);
		Assert.Equal(0.5f, Gui("boton derecha").a);
	}

	[Fact]
	public void RackInSnapsToItsFrontRest()
	{
		Room();
		Hold("boton Rack in", 1);
		Assert.True(Place("Rack").position.z > -10.00483f);
		Host.Drag(300);
		AssertAt(-9.794927f, -0.1347425f, -2, Place("Rack").position);
	}

	[Fact]
	public void PanLeftAndRackOutStopAtTheOtherEnds()
	{
		Room();
		Hold("boton izquierda", 200);
		Host.Release();
		Assert.Equal(-9f, Place("Main Camera").position.x);
		Assert.Equal(0.5f, Gui("boton izquierda").a);
		Hold("boton rack out", 100);
		AssertAt(-8.063634f, 0.5282989f, -12.6f, Place("Rack").position);
	}

	[Fact]
	public void PadsPlayOnceTintAndTurnWhiteOnRelease()
	{
		Room();
		// Tints follow the pad script each piece got from Levels.pads: Ride and Bombo grey, Caja
		// blue, Caja2 yellow.
		var pads = new[] { ("Bombo", Color.grey), ("Caja", Color.blue), ("Caja2", Color.yellow), ("Ride", Color.grey) };
		foreach (var (pad, tint) in pads)
		{
			Host.Press(GameObject.Find(pad));
			Assert.Contains("sound: " + pad + " plays " + pad + " once", output.ToString());
			Assert.Equal(tint, Material(pad).color);
			Host.Release();
		}
		// Ride, the DrumStrike pad, stays grey after release and turns white only within the next
		// 0.4 s, while the others turn white on release.
		Assert.Equal(Color.white, Material("Caja2").color);
		Assert.Equal(Color.grey, Material("Ride").color);
		Host.Wait(0.4f);
		Assert.Equal(Color.white, Material("Ride").color);
	}

	[Fact]
	public void SlidingOffAPadTurnsItWhite()
	{
		Room();
		Host.Press(GameObject.Find("Caja"));
		Host.SlideOff();
		Assert.Equal(Color.white, Material("Caja").color);
		Host.Press(GameObject.Find("Ride"));
		Host.SlideOff();
		Assert.Equal(Color.grey, Material("Ride").color);
		Host.Wait(0.4f);
		Assert.Equal(Color.white, Material("Ride").color);
	}

	[Fact]
	public void LoopsStartOnTap()
	{
		Room();
		Tap("Bass");
		Assert.True(Audio("Bass").isPlaying && Audio("Bass").loop);
		Assert.Equal(0.5f, Material("Bass").color.a);
		Tap("Guitar");
		Assert.Equal("guitar1", Audio("Guitar").clip.name);
		Host.Wait(5);
		// The guitar's first clip gives way to guitar2 within 5 s.
		Assert.Equal("guitar2", Audio("Guitar").clip.name);
		Assert.True(Audio("Guitar").isPlaying && Audio("Guitar").loop);
		Tap("Timbal fill");
		Assert.Equal("stop", Material("Timbal fill").name);
		Assert.True(Audio("Timbal fill").isPlaying && Audio("Timbal fill").loop);
	}

	[Fact]
	public void GuitarStoppedBeforeItsIntroEndsStaysStopped()
	{
		Room();
		Tap("Guitar");
		Host.Wait(1);
		Tap("Guitar");
		Host.Wait(5);
		Assert.False(Audio("Guitar").isPlaying);
		Assert.Equal("guitar1", Audio("Guitar").clip.name);
	}

	[Fact]
	public void DrumViewMovesCameraAndRackAndTakesTheControlsAway()
	{
		Room();
		Tap("Boton drum");
		Assert.Equal("drum view", GameObject.Find("Boton drum").guiTexture.texture.name);
		AssertAt(-1.3f, 0.23f, -16.6f, Place("Main Camera").position);
		AssertAt(-9.794927f, -0.1347425f, -2, Place("Rack").position);
		Assert.DoesNotContain(buttonScripts, HasScript);
		foreach (var hidden in new[] { "boton derecha", "boton izquierda", "boton Rack in", "boton rack out", "Boton menu", "Mover", "cartel rackinout" })
			Assert.Equal(0, Gui(hidden).a);
	}

	[Fact]
	public void MoverInDrumViewDoesNothing()
	{
		Room();
		Tap("Boton drum");
		Tap("Mover");
		Assert.Equal(0, Gui("Mover").a);
		Assert.Null(GameObject.Find("Bombo").GetComponent("TouchDragMover"));
	}

	[Fact]
	public void UnlockedPiecesMoveAgainstTheTouch()
	{
		Room();
		Tap("Mover");
		Assert.Equal(Color.red, Gui("Mover"));
		Assert.All(Levels.kit, piece => Assert.NotNull(GameObject.Find(piece).GetComponent("TouchDragMover")));
		Host.Press(GameObject.Find("Bass"));
		// A drag frame with no touch leaves the piece still, since touchCount is 0.
		Host.Drag(1);
		AssertAt(0, 0, 0, Place("Bass").position);
		Host.MoveTouch(10, 20);
		// A touch moved by (10, 20) moves the piece by (-1, -2), a tenth of it the other way.
		AssertAt(-1, -2, 0, Place("Bass").position);
		Assert.Equal(new Color(1, 1, 1, 0.5f), Material("Bass").color);
		Assert.Contains("sound: Bass stops Bass", output.ToString());
	}

	[Fact]
	public void SecondTapUndoesTheFirst()
	{
		Room();
		Tap("Boton drum");
		Tap("Boton drum");
		Assert.Equal("room view", GameObject.Find("Boton drum").guiTexture.texture.name);
		AssertAt(0, 0.6098785f, -18.32122f, Place("Main Camera").position);
		AssertAt(-8.496597f, 0.3624854f, -10.00483f, Place("Rack").position);
		Assert.All(buttonScripts, entry => Assert.True(HasScript(entry)));
		Assert.Equal(1, Gui("cartel rackinout").a);

		Tap("Mover");
		Tap("Mover");
		Assert.Equal(Color.blue, Gui("Mover"));
		Assert.All(Levels.kit, piece => Assert.Null(GameObject.Find(piece).GetComponent("TouchDragMover")));

		Tap("boton altavoz");
		Tap("boton altavoz");
		Assert.Equal("sound on", GameObject.Find("boton altavoz").guiTexture.texture.name);
		Assert.Equal(1, Gui("boton altavoz").a);
		Assert.Equal(1, AudioListener.volume);

		foreach (var loop in new[] { "Bass", "Guitar", "Timbal fill" })
		{
			Tap(loop);
			Tap(loop);
			Assert.False(Audio(loop).isPlaying);
			Assert.Equal(Color.white, Material(loop).color);
		}
		Assert.Equal("play", Material("Timbal fill").name);
	}

	[Fact]
	public void MenuOpensOverTheRoomAndMutes()
	{
		Room();
		Tap("Boton menu");
		Assert.All(new[] { "Boton menu", "Mover", "Boton drum" }, hidden => Assert.Equal(0, Gui(hidden).a));
		Assert.DoesNotContain(buttonScripts.Skip(4), HasScript);
		// Menu objects and the room's Rack exist together, so the menu was built over the room
		// rather than replacing it.
		Assert.NotNull(GameObject.Find("go to room"));
		Assert.NotNull(GameObject.Find("Rack"));
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void GoToRoomClosesTheMenuAndLocksTheKit()
	{
		Room();
		Tap("Mover");
		Tap("Boton menu");
		Assert.NotNull(GameObject.Find("Bombo").GetComponent("TouchDragMover"));
		Tap("go to room");
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(GameObject.Find("menu"));
		Assert.Null(GameObject.Find("Camera"));
		Assert.All(new[] { "Boton menu", "Mover", "Boton drum" }, shown => Assert.Equal(1, Gui(shown).a));
		Assert.All(buttonScripts.Skip(4), entry => Assert.True(HasScript(entry)));
		Assert.All(Levels.kit, piece => Assert.Null(GameObject.Find(piece).GetComponent("TouchDragMover")));
	}

	[Fact]
	public void CreditsReplaceTheMenuAndMenutextBringsItBack()
	{
		Application.LoadLevel("Menu");
		Tap("Credits");
		Assert.All(new[] { "go to room", "learning", "Quit app", "Reset", "Credits" }, gone => Assert.Null(GameObject.Find(gone)));
		Assert.NotNull(GameObject.Find("Credits image"));
		Tap("Menutext");
		Assert.All(new[] { "Credits image", "Menutext", "Camera credits" }, gone => Assert.Null(GameObject.Find(gone)));
		Assert.NotNull(GameObject.Find("go to room"));
		// Exactly one menu object, so coming back from the credits does not stack a second menu.
		Assert.Single(Host.objects, o => o.name == "menu");
	}

	[Fact]
	public void LinksOpenTheVideoAndTheSchoolSite()
	{
		Application.LoadLevel("Menu");
		Tap("learning");
		Assert.Contains("url: http://youtu.be/oIjAfeXO06M", output.ToString());
		Tap("Credits");
		Tap("Credits image");
		Assert.Contains("url: http://www.music-school.example/", output.ToString());
	}

	[Fact]
	public void ResetUnmutesAndLoadsTheRoomAfresh()
	{
		Room();
		Tap("Boton menu");
		Tap("Reset");
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(GameObject.Find("menu"));
		Assert.Equal(1, Gui("Boton menu").a);
		Assert.True(HasScript("Boton menu:MenuCloseButton"));
	}

	[Fact]
	public void QuitEndsTheApp()
	{
		Application.LoadLevel("Menu");
		// Host.quit is static and may have been set by an earlier test, so it is cleared first.
		Host.quit = false;
		Tap("Quit app");
		Assert.True(Host.quit);
	}

	[Fact]
	public void MuteFadesTheButtonAndSilences()
	{
		Room();
		Tap("boton altavoz");
		Assert.Equal("sound off", GameObject.Find("boton altavoz").guiTexture.texture.name);
		Assert.Equal(0.3f, Gui("boton altavoz").a);
		Assert.Equal(0, AudioListener.volume);
	}

	[Fact]
	public void PauseLabelIsDrawnWhileSuspended()
	{
		Room();
		Host.Pause(true);
		// Labels are cleared each frame before OnGUI, so the frame run by Pause(false) leaves
		// none.
		Assert.Equal(new[] { "Game paused" }, Host.labels);
		Host.Pause(false);
		Assert.Empty(Host.labels);
	}

	[Fact]
	public void SceneButtonsLoadTheirLevels()
	{
		Application.LoadLevel("prueba cubo");
		Tap("boton Prueba4");
		Assert.Equal("Prueba4", Host.level);
		// No builder is registered for Prueba4, so the load leaves no objects at all.
		Assert.Empty(Host.objects);
		Application.LoadLevel("prueba cubo");
		Tap("boton zombie");
		Assert.Equal("menu zombie", Host.level);
	}

	[Fact]
	public void TimersDestroyTheCubePlayTheSoundAndReload()
	{
		Application.LoadLevel("prueba cubo");
		// The cube lives until some point between 4.9 and 5.1 s, when the death sound plays once.
		Host.Wait(4.9f);
		Assert.NotNull(GameObject.Find("cubo"));
		Assert.DoesNotContain("plays death", output.ToString());
		Host.Wait(0.2f);
		Assert.Null(GameObject.Find("cubo"));
		Assert.Contains("sound: temporizador plays death once", output.ToString());
		Host.Wait(4);
		// The cube's return shows the level was built again; Host.level holds the last name
		// loaded, additive loads included.
		Assert.NotNull(GameObject.Find("cubo"));
		Assert.Contains("level: prueba cubo", output.ToString());
		Assert.Equal("surprise horror", Host.level);
	}

	[Fact]
	public void LookAtFollowsItsTargetAndTheBackgroundDriftsToSix()
	{
		Application.LoadLevel("prueba cubo");
		Host.Frames(1);
		// With the camera at (0, 1, -10) and mirador at the origin, forward is (0, 1, -10) / √101
		// ≈ (0, 0.0995, -0.995).
		AssertAt(0, 0.0995037f, -0.9950372f, Place("mirador").forward);
		Place("Main Camera").position = new Vector3(5, 0, 0);
		Host.Frames(1);
		AssertAt(1, 0, 0, Place("mirador").forward);
		Assert.True(Place("fondo").position.x > 0);
		Host.Wait(7);
		// After 7 s the background's x has stopped at exactly 6.
		Assert.Equal(6f, Place("fondo").position.x);
	}
}
