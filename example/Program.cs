// The start: plays the Unity player's part, a frame for each line typed.
using System;
using UnityEngine;
using static System.Reflection.BindingFlags;

public static class Program
{
	public static main_menu menu;
	public static wheel_move wheel;

	/// <summary>
	/// Calls the named message on both scripts by reflection, finding only non-public instance
	/// methods; a script without such a method is skipped by the null-conditional call.
	/// </summary>
	static void Send (string message)
	{
		foreach (var script in new MonoBehaviour[] { menu, wheel })
			script.GetType ().GetMethod (message, NonPublic | Instance)?.Invoke (script, null);
	}

	public static void Load ()
	{
		// The main panel and the sound-on button start active and the rest inactive; the
		// AudioSource is what the menu's GetComponent later returns.
		menu = new () { attached = new AudioSource (), level_selection = new (), quit_panal = new (), main_menu_panal = new () { activeSelf = true }, soundon = new () { activeSelf = true }, soundoff = new () };
		wheel = new ();
		Send ("Awake");
		Send ("Start");
	}

	public static void Frame ()
	{
		Send ("Update");
		// Cleared after Update so a typed escape counts as pressed for one frame only.
		Input.pressed = null;
	}

	public static string State () => $"menu {menu.main_menu_panal.activeSelf} levels {menu.level_selection.activeSelf} quit {menu.quit_panal.activeSelf} sound {menu.soundon.activeSelf} wheel {wheel.transform.x}";

	public static void Main ()
	{
		Load ();
		for (string line; !Application.quit && (line = Console.ReadLine ()) != null; )
		{
			if (line == "escape") Input.pressed = KeyCode.Escape;
			else typeof (main_menu).GetMethod (line, Public | Instance | DeclaredOnly)?.Invoke (menu, null);
			Frame ();
			Console.WriteLine (State ());
		}
	}
}
