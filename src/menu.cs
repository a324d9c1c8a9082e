/*
 * Main menu: initialises ads in Awake when supported, and shows an ad on start and on each mode
 * button. It records the chosen mode in static flags that stay readable after Play loads scene 1
 * or tournament loads scene 2.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class menu : MonoBehaviour {

    public string gameId;
    public static bool isTornament;
    public static bool isQuickPlay;

    void Awake()
    {

        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(gameId);
        }


    }    // Use this for initialization
    void Start () {
        Advertisement.Show();
        // Both modes are cleared each time the menu opens, so returning here forgets the previous
        // choice.
        isTornament = false;
        isQuickPlay = false;
	}
    public void Play()
    {
        Advertisement.Show();
        isQuickPlay = true;
        isTornament = false;
        Application.LoadLevel(1);
    }
    public void tournament()
    {
        Advertisement.Show();
        isQuickPlay = false;
        isTornament = true;
        // A new tournament starts at its first stage.
        CountDown.stage = 0;

        Application.LoadLevel(2);
    }
    public void Exit()
    {
         Application.Quit();
    }
	// Update is called once per frame
	void Update () {
		
	}
}
