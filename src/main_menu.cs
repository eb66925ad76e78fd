/*
 * Runs the main menu screen: its public handlers switch which panels are active, set the global
 * audio volume, open a store page and show or hide native ads through the AdsManager singleton.
 * Pressing Escape opens the quit confirmation. Each handler plays the click sound from the
 * AudioSource on this GameObject.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class main_menu : MonoBehaviour
{

    public GameObject level_selection;
    public GameObject quit_panal;
	public GameObject loading_panal;
	public GameObject main_menu_panal;
	public GameObject soundon;
	public GameObject soundoff;

	// Use this for initialization
	void Awake(){
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
	
	void Start () {
		AdsManager.Instance.DestroyNativeLargeTopLeft ();
	
	}
	
	// Update is called once per frame
	void Update () {
		// GetKeyDown is true only on the frame the key goes down, so holding Escape doesn't re-run
		// this.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// button pressed
			quit_panal.SetActive(true);
			AdsManager.Instance.DestroyNativeLargeTopRight ();
			AdsManager.Instance.ShowHeyzappadd ();
		}
			
	}

	public void play()
	{
		level_selection.SetActive (true);
		main_menu_panal.SetActive (false);

		GetComponent<AudioSource> ().Play ();
		AdsManager.Instance.DestroyNativeLargeTopRight ();
	}
	public void more()
	{
		Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
		GetComponent<AudioSource> ().Play ();
	}
	public void soundn()
	{
		// Volume 0 mutes every sound globally, the click played below included, and the two toggle
		// objects swap so only one shows.
		AudioListener.volume = 0;
		soundon.SetActive (false);
		soundoff.SetActive (true);
		GetComponent<AudioSource> ().Play ();
	}

	public void soundf()
	{
		AudioListener.volume = 1;
		soundoff.SetActive (false);
		soundon.SetActive (true);
		GetComponent<AudioSource> ().Play ();
	}

	public void yes()
	{
		Application.Quit ();
		GetComponent<AudioSource> ().Play ();
	}
	public void no()
	{
		quit_panal.SetActive (false);
		GetComponent<AudioSource> ().Play ();
		// Restores the top-right native ad that Escape or play() removed.
		AdsManager.Instance.ShownativeaddLargeTopRight ();
	}

	public void back()
	{
		level_selection.SetActive (false);
		main_menu_panal.SetActive (true);
		GetComponent<AudioSource> ().Play ();
		AdsManager.Instance.ShownativeaddLargeTopRight ();
	}
}
