// Stand-in for the Unity engine: the members that the scripts and the start call.
using System;

namespace UnityEngine
{
	/// <summary>
	/// GetComponent here casts the one attached object, unlike Unity, which looks the component up
	/// on its GameObject.
	/// </summary>
	public class MonoBehaviour { public Transform transform = new (); public object attached; public T GetComponent<T> () => (T)attached; }
	public class GameObject { public bool activeSelf; public void SetActive (bool value) => activeSelf = value; }
	public class Transform { public float x; public void Rotate (float x, float y, float z) => this.x += x; }
	public class AudioSource { public void Play () { if (AudioListener.volume > 0) Console.WriteLine ("click"); } }
	public class AudioListener { public static float volume = 1; }
	public class Screen { public static int sleepTimeout; }
	public class SleepTimeout { public const int NeverSleep = -1; }
	public enum KeyCode { Escape }
	public class Input { public static KeyCode? pressed; public static bool GetKeyDown (KeyCode key) => pressed == key; }
	public class Application { public static bool quit; public static void OpenURL (string url) => Console.WriteLine ("open " + url); public static void Quit () => quit = true; }
}
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.Advertisements { }
