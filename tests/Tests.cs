/*
 * Drives the scripts through the Program harness and checks the text they print and the state
 * string it builds. Each test gets a new instance, whose constructor redirects console output into
 * a string buffer before Load, so the Awake and Start prints land there too.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Program;

public class Tests
{
	readonly StringWriter output = new ();

	public Tests () { Console.SetOut (output); Load (); }

	[Fact]
	public void Opening ()
	{
		Assert.Equal (SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Contains ("ad: remove top left", $"{output}");
	}

	[Fact]
	public void PlayAndBack ()
	{
		menu.play ();
		Assert.StartsWith ("menu False levels True", State ());
		menu.back ();
		Assert.StartsWith ("menu True levels False", State ());
	}

	[Fact]
	public void Quit ()
	{
		Input.pressed = KeyCode.Escape;
		Frame ();
		Assert.Contains ("quit True", State ());
		Assert.Contains ("ad: show Heyzap", $"{output}");
		menu.no ();
		Frame ();
		Assert.Contains ("quit False", State ());
		menu.yes ();
		Assert.True (Application.quit);
	}

	[Fact]
	public void More ()
	{
		menu.more ();
		Assert.Contains ("open https://", $"{output}");
	}

	[Fact]
	public void Sound ()
	{
		menu.soundn ();
		Assert.True (menu.soundoff.activeSelf && !menu.soundon.activeSelf);
		Assert.DoesNotContain ("click", $"{output}");
		menu.soundf ();
		Assert.True (menu.soundon.activeSelf && !menu.soundoff.activeSelf);
		Assert.Contains ("click", $"{output}");
	}

	[Fact]
	public void Wheel ()
	{
		Frame ();
		Frame ();
		// Two frames of Update leave the wheel's x at 30, since the stub's Rotate only adds to x.
		Assert.EndsWith ("wheel 30", State ());
	}
}
