using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Advertisements;

/// <summary>
/// Match timer: counts timeLeft down, then freezes play and shows results; in tournament mode it
/// also shows the next stage button.
/// </summary>
public class CountDown : MonoBehaviour {
	public string gameId;
	public bool isMatch1;
	public float timeLeft = 300f;
	public GameObject button_Match2;
	public GameObject button_Semifinal;
	public GameObject button_Final;
	public GameObject Result_pnl;
	public GameObject pauseButon;
	public Text timer;
	// The stage button shown at the next full time (0 Match2, 1 Semifinal, 2 Final, 3 none); static
	// so that it survives the stage buttons' reload.
	public static int stage;
	// Use this for initialization
	void Awake()
	{
		if (Advertisement.isSupported) {
			Advertisement.Initialize(gameId);
		}
	}
	void Start () {
		isMatch1 = false;
		button_Match2.SetActive (false);
		button_Semifinal.SetActive (false);
		button_Final.SetActive (false);
		Result_pnl.SetActive(false);
		pauseButon.SetActive (true);
	}
	public void Menu()
	{
		Advertisement.Show ();
		Application.LoadLevel (0);
	}
	/// <summary>
	/// Each stage button hides itself, sets the next stage, whose button shows at the replayed
	/// match's full time, and reloads the scene.
	/// </summary>
	public void Match2 () {
		stage = 1;
		button_Match2.SetActive (false);
		button_Semifinal.SetActive (true);
		button_Final.SetActive (false);
		Result_pnl.SetActive(false);
		pauseButon.SetActive (true);
		// Time.timeScale is global and survives the reload, so it must be reset from the 0 set at
		// full time.
		Time.timeScale = 1;
		timeLeft = 300; 
		Application.LoadLevel(Application.loadedLevel);
	
	}
	public void Semifinal () {
		stage = 2;
		button_Match2.SetActive (false);
		button_Semifinal.SetActive (false);
		button_Final.SetActive (true);
		Result_pnl.SetActive(false);
		pauseButon.SetActive (true);
		Time.timeScale = 1;
		timeLeft = 300; 
		Application.LoadLevel(Application.loadedLevel);

	}
	public void Final () {
		stage = 3;
		button_Match2.SetActive (false);
		button_Semifinal.SetActive (false);
		button_Final.SetActive (false);
		Result_pnl.SetActive(false);
		pauseButon.SetActive (true);
		Time.timeScale = 1;
		timeLeft = 300; 
		Application.LoadLevel(Application.loadedLevel);

	}
	// Update is called once per frame
	void Update () { 
		timeLeft -= Time.deltaTime;
		// Shown in whole seconds: 12.6 shows as 13.
		timer.text = "" + Mathf.Round (timeLeft);
	 
		if (timeLeft < 0) {
		
			// isMatch1 keeps the ad and the button setup to one run per scene load.
			if (!isMatch1 && menu.isTornament) {
				Advertisement.Show();
				button_Match2.SetActive (stage == 0);
				button_Semifinal.SetActive (stage == 1);
				button_Final.SetActive (stage == 2);
				isMatch1 = true;
			}
			Time.timeScale = 0;
			// Time.deltaTime is 0 while timeScale is 0, so timeLeft stays at 0 and this branch
			// does not repeat.
			timeLeft = 0; 
			Result_pnl.SetActive(true);
			pauseButon.SetActive (false);
		}
	}
}
