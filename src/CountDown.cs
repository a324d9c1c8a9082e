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
	/// Each stage button hides itself, shows the next stage's button and reloads the scene.
	/// </summary>
	public void Match2 () {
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
				button_Match2.SetActive (true);
				button_Semifinal.SetActive (false);
				button_Final.SetActive (false);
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
