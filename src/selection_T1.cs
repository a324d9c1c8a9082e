/*
 * Tournament screen for choosing the player's team. Next_btn and Prev_btn move an index, and
 * Update clamps it to 0..4. Each frame, Update then makes exactly one of the five static flags
 * true, swaps the background sprite and retextures the preview character. Texture_tournament reads
 * these flags after play_pakistan loads scene 3. The index order is 0 Brazil, 1 Turkey, 2 Spain, 3
 * Pakistan, 4 Argentine.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class selection_T1 : MonoBehaviour {

    public string gameId;
    public static bool isBrazil1;
    public static bool isSpainl1;
    public static bool isArgantine1;
    public static bool isPakistan1;
    public static bool isTurkey1;
    public  GameObject Charachter;
    public Texture[] body;
    public Sprite sprite_one, sprite_two, sprite_three, sprite_four, sprite_five;
    public Image Main_BK;

    /// <summary>
    /// The selected slot. It can step outside 0..4 between a button press and the next Update,
    /// which pulls it back.
    /// </summary>
    int i;

    void Awake()
    {

        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(gameId);
        }


    }
    // Use this for initialization
    void Start () {

        // Resets time scale to 1 so time-driven code in this scene runs at normal speed, whatever
        // value it held before.
        Time.timeScale = 1;

        isBrazil1 = false;
        isPakistan1 = false;
        isArgantine1 = false;
        isTurkey1 = false;
        isSpainl1 = false;

        i = 0;
	
	}
    public void play_pakistan()
    {
        Advertisement.Show();
        // The slot passed on is whichever one the last Update wrote into the flags.
        Application.LoadLevel(3);
    }




    public void menu()
    {
        Application.LoadLevel(0);

    }
    public void Next_btn()
    {
        i++;

    }
    public void Prev_btn()
    {
        i--;
    }
    // Update is called once per frame
    void Update () {
        // Example: at i = 4, a Next press makes 5, which is clamped back to 4 here, so presses at
        // either end never build up. body needs at least five textures.
        if (i < 0)
        {
            i = 0;

        }
        if (i > 4)
        {
            i = 4;
        }
        if (i == 0)
        {
            isBrazil1 = true;
            isPakistan1 = false;
            isArgantine1 = false;
            isTurkey1 = false;
            isSpainl1 = false;
            Main_BK.sprite = sprite_one;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[0];

        }

        else if (i == 1)
        {
            isBrazil1 = false;
            isPakistan1 = false;
            isArgantine1 = false;
            isTurkey1 = true;
            isSpainl1 = false;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[1];
            Main_BK.sprite = sprite_two;

        }

        else if (i == 2)
        {
            isBrazil1 = false;
            isPakistan1 = false;
            isArgantine1 = false;
            isTurkey1 = false;
            isSpainl1 = true;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[2];
            Main_BK.sprite = sprite_three;

        }

        else if (i == 3)
        {
            isBrazil1 = false;
            isPakistan1 = true;
            isArgantine1 = false;
            isTurkey1 = false;
            isSpainl1 = false;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[3];
            Main_BK.sprite = sprite_four;

        }

        else if (i == 4)
        {
            isBrazil1 = false;
            isPakistan1 = false;
            isArgantine1 = true;
            isTurkey1 = false;
            isSpainl1 = false;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[4];
            Main_BK.sprite = sprite_five;

        }


    }
}
