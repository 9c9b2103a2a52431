/*
 * Checks the three scripts with xUnit against the stub engine: one theory runs ResolutionFixer
 * over screen sizes and flag combinations, and two facts cover girar and sonido. Each test builds
 * its objects, sets the public fields, and then calls Start, Update or the collision handlers by
 * hand. Screen width and height are static, so every theory row sets them before building
 * anything.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	// Flags: 1 ChangeX, 2 ChangeY, 4 ChangeXRotated, 8 ChangeYRotated; factors 16 and 9.
	[Theory]
	[InlineData(1024, 768, 1, 1.5f, 3, 3, 4)]
	[InlineData(1024, 768, 2, 2, 4, 4, 5.3333335f)]
	[InlineData(1024, 768, 4, 2, 2.25f, 3, 4)]
	[InlineData(1024, 768, 8, 2.6666667f, 3, 4, 5.3333335f)]
	[InlineData(1920, 1080, 15, 2, 3, 4, 4)]
	public void ResolutionFixerFitsScaleAndOffset(int width, int height, int flags, float scalex, float scaley, float x, float y)
	{
		Screen.width = width;
		Screen.height = height;
		var item = new GameObject();
		// The camera sits at (1, 1, 0), and the assertion below adds 1 to each expected x and y.
		// For the first row (ChangeX alone at 1024×768) the test expects scale (1.5, 3, 1) and
		// position (4, 5, 0).
		item.transform.position = new Vector3(5, 5, 0);
		item.transform.localScale = new Vector3(2, 3, 1);
		var fixer = item.AddComponent<ResolutionFixer>();
		fixer.MainCamera = new GameObject().transform;
		fixer.MainCamera.position = new Vector3(1, 1, 0);
		fixer.WorkingXorRatio = 16;
		fixer.WorkingYorRatio = 9;
		fixer.ChangeX = (flags & 1) != 0;
		fixer.ChangeY = (flags & 2) != 0;
		fixer.ChangeXRotated = (flags & 4) != 0;
		fixer.ChangeYRotated = (flags & 8) != 0;
		fixer.Start();
		// Vector3 does not override Equals, so the comparison is field by field with no tolerance,
		// and values such as 5.3333335f must match the float result exactly.
		Assert.Equal(new Vector3(scalex, scaley, 1), item.transform.localScale);
		Assert.Equal(new Vector3(x + 1, y + 1, 0), item.transform.position);
	}

	[Fact]
	public void GirarTurnsBySetDegreesEveryFrame()
	{
		var spinner = new GameObject().AddComponent<girar>();
		spinner.girarx = 10;
		spinner.girary = 20;
		spinner.girarz = 30;
		spinner.Update();
		spinner.Update();
		// Two Update calls with 10, 20 and 30 are expected to give twice each value, which means
		// the set degrees are added once per call.
		Assert.Equal(new Vector3(20, 40, 60), spinner.transform.eulerAngles);
	}

	[Fact]
	public void SonidoPlaysImpactOnHardEnoughCollisions()
	{
		var item = new GameObject();
		var source = item.AddComponent<AudioSource>();
		var sound = item.AddComponent<sonido>();
		sound.impact = new AudioClip();
		// Only the second call is expected to play, so the entry threshold is pinned between
		// speeds 2.9 and 3.
		sound.OnCollisionEnter(Hit(2.9f));
		sound.OnCollisionEnter(Hit(3));
		Assert.Single(source.played);
		// The same check for contact: 1.4 is expected not to play and 1.5 to play once, which
		// leaves two impact clips in order.
		sound.OnCollisionStay(Hit(1.4f));
		sound.OnCollisionStay(Hit(1.5f));
		Assert.Equal(new[] { sound.impact, sound.impact }, source.played);
	}

	/// <summary>
	/// All of the speed goes on x, so for a positive speed the stub's magnitude equals that speed.
	/// </summary>
	private static Collision Hit(float speed)
	{
		var hit = new Collision();
		hit.relativeVelocity = new Vector3(speed, 0, 0);
		return hit;
	}
}
