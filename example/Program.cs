// Does the engine's part: calls the scripts as Unity would.
using System;
using UnityEngine;

public class Program
{
	public static void Main(string[] args)
	{
		// The first two arguments are width and height, and a missing or non-numeric one makes
		// int.Parse throw. Screen is static, so these values hold for every script below.
		Screen.width = int.Parse(args[0]);
		Screen.height = int.Parse(args[1]);
		// The camera stays at the origin, so no offset from it enters the printed positions.
		var camera = new GameObject();
		var flags = new[] { "ChangeX", "ChangeY", "ChangeXRotated", "ChangeYRotated" };
		foreach (var flag in flags)
		{
			// Each flag gets a fresh object at (4, 4, 0) with scale (2, 2, 1), so each printed
			// result starts from the same state. Exactly one of the four flags is true per run.
			var item = new GameObject();
			item.transform.position = new Vector3(4, 4, 0);
			item.transform.localScale = new Vector3(2, 2, 1);
			var fixer = item.AddComponent<ResolutionFixer>();
			fixer.MainCamera = camera.transform;
			fixer.WorkingXorRatio = 16;
			fixer.WorkingYorRatio = 9;
			fixer.ChangeX = flag == flags[0];
			fixer.ChangeY = flag == flags[1];
			fixer.ChangeXRotated = flag == flags[2];
			fixer.ChangeYRotated = flag == flags[3];
			// Start is called only after all the fields are set, as the engine would do after
			// setup.
			fixer.Start();
			Console.WriteLine(flag + ": scale " + item.transform.localScale + ", position " + item.transform.position);
		}
		var spinner = new GameObject().AddComponent<girar>();
		spinner.girarx = 10;
		spinner.girary = 20;
		spinner.girarz = 30;
		for (var frame = 0; frame < 3; frame++)
		{
			spinner.Update();
		}
		Console.WriteLine("girar after 3 frames: rotation " + spinner.transform.eulerAngles);
		var speaker = new GameObject();
		var source = speaker.AddComponent<AudioSource>();
		var sound = speaker.AddComponent<sonido>();
		sound.impact = new AudioClip();
		// Arguments from the third one on are speeds, each used as the x of the hit's relative
		// velocity.
		for (var i = 2; i < args.Length; i++)
		{
			var hit = new Collision();
			hit.relativeVelocity = new Vector3(float.Parse(args[i]), 0, 0);
			// The played list only grows, so the difference in its count is what that one call
			// played.
			var count = source.played.Count;
			sound.OnCollisionEnter(hit);
			Console.Write("sonido at " + args[i] + ": " + (source.played.Count - count) + " on the hit, ");
			count = source.played.Count;
			sound.OnCollisionStay(hit);
			Console.WriteLine(source.played.Count - count + " on the contact");
		}
	}
}
