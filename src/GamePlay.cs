/*
 * Drives the pause screen: Pause_Icon freezes time, hides the joystick panel and pause button, and
 * shows the pause dialog and an ad; Resume, Restart and menu restore time and the normal controls,
 * and the last two also load a scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class GamePlay : MonoBehaviour {
	public string gameId;
	public GameObject joy_panel;
	public GameObject PausedDialog;
	public GameObject PauseButton;
	// Use this for initialization
	void Awake()
	{
		if (Advertisement.isSupported) {
			Advertisement.Initialize(gameId);
		}
	}
	void Start () {
		joy_panel.SetActive (true);
		PausedDialog.SetActive (false);
		PauseButton.SetActive (true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Resume () {
		Time.timeScale = 1;
		joy_panel.SetActive (true);
		PausedDialog.SetActive (false);
		PauseButton.SetActive (true);
	}
	public void Restart () {
		Application.LoadLevel(Application.loadedLevel);
		// timeScale is global and outlives the scene load, so without this the reloaded scene
		// would stay paused.
		Time.timeScale = 1;
		joy_panel.SetActive (true);
		PausedDialog.SetActive (false);
		PauseButton.SetActive (true);

	}
	public void menu () {
		Time.timeScale = 1;
		Application.LoadLevel(0);
		joy_panel.SetActive (true);
		PausedDialog.SetActive (false);
		PauseButton.SetActive (true);
	}
	public void Pause_Icon () {
		Time.timeScale = 0;
		joy_panel.SetActive (false);
		PausedDialog.SetActive (true);
		PauseButton.SetActive (false);
		Advertisement.Show();
	}
}
