using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Plays the Unity host's part: starts in the intro and takes one command a line until its input ends or the app quits.
Levels.Register();
Application.LoadLevel("intro");
string line;
while (!Host.quit && (line = Console.ReadLine()) != null)
{
	// Splits at the first space only: "tap Boton drum" gives "tap" and "Boton drum".
	var words = line.Trim().Split(' ', 2);
	var rest = words.Length > 1 ? words[1].Trim() : "";
	GameObject target;
	switch (words[0])
	{
		// A tap is a press frame then a release frame; down only presses, leaving the object held
		// for drag, touch, up or exit.
		case "tap":
			if ((target = Find(rest)) != null)
			{
				Host.Press(target);
				Host.Release();
			}
			break;
		case "down":
			if ((target = Find(rest)) != null)
				Host.Press(target);
			break;
		case "drag":
			Host.Drag(int.Parse(rest));
			break;
		case "touch":
			// Expects two numbers in invariant culture, e.g. "touch 10 20" moves the touch by (10,
			// 20) for one held frame.
			var delta = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(d => float.Parse(d, CultureInfo.InvariantCulture)).ToArray();
			Host.MoveTouch(delta[0], delta[1]);
			break;
		case "up":
			Host.Release();
			break;
		case "exit":
			Host.SlideOff();
			break;
		case "wait":
			// Seconds become whole frames at 60 per second, so "wait 0.5" runs 30 frames.
			Host.Wait(float.Parse(rest, CultureInfo.InvariantCulture));
			break;
		case "pause":
		case "resume":
			Host.Pause(words[0] == "pause");
			break;
		case "level":
			Application.LoadLevel(rest);
			break;
		case "show":
			if (rest == "")
			{
				Console.WriteLine("objects: " + string.Join(", ", Host.objects.Select(o => o.name)));
				Console.WriteLine("level: " + Host.level + "; volume: " + AudioListener.volume + "; labels: " + string.Join(", ", Host.labels));
			}
			else if ((target = Find(rest)) != null)
				Show(target);
			break;
		case "":
			break;
		default:
			Console.WriteLine("unknown command: " + words[0]);
			break;
	}
}

static GameObject Find(string name)
{
	var target = GameObject.Find(name);
	if (target == null)
		Console.WriteLine("no live object named \"" + name + "\"");
	return target;
}

static void Show(GameObject target)
{
	Console.WriteLine(target.name + " at " + target.transform.position + " facing " + target.transform.forward);
	Console.WriteLine("  scripts: " + string.Join(", ", target.GetComponents<MonoBehaviour>().Select(s => s.GetType().Name)));
	if (target.guiTexture != null)
		Console.WriteLine("  gui texture: " + target.guiTexture.texture?.name + " colour " + target.guiTexture.color);
	var renderer = target.GetComponent<Renderer>();
	if (renderer != null)
		Console.WriteLine("  material: " + renderer.material.name + " colour " + renderer.material.color);
	var audio = target.GetComponent<AudioSource>();
	if (audio != null)
		Console.WriteLine("  audio: " + audio.clip?.name + (audio.isPlaying ? " playing" : " stopped") + (audio.loop ? ", looping" : ""));
}
