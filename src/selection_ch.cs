/*
 * Quick-play team selection. Next_btn and Prev_btn step an index that Update clamps to 0..4. Each
 * frame, Update shows only the matching country object, sets the background sprite and retextures
 * the preview character, in the order 0 Brazil, 1 Turkey, 2 Spain, 3 Pakistan, 4 Argentine. Unlike
 * the tournament screens, Update never touches the static flags. Instead, a play_ method sets its
 * own flag, shows an ad and loads scene 3, where Texture_ChangeQuick reads the flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class selection_ch : MonoBehaviour {
    public string gameId;
    /// <summary>
    /// One object per country; Update activates exactly one of them, so only the selected country's
    /// object is visible.
    /// </summary>
    public GameObject Brazil, Spain, Argantine, Pakistan, Turkey;

    public static bool isBrazil;
    public static bool isSpainl;
    public static bool isArgantine;
    public static bool isPakistan;
    public static bool isTurkey;
    public  GameObject Charachter;
    public Texture[] body;
    public Sprite sprite_one,sprite_two,sprite_three,sprite_four,sprite_five;
    public Image Main_BK;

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

        Time.timeScale = 1;

        // The flags are static and outlive this scene, so they are cleared each time the screen
        // opens. The play_ methods set one flag without clearing the others, so this reset is what
        // removes any flag left from an earlier visit.
        isBrazil = false;
        isPakistan = false;
        isArgantine = false;
        isTurkey = false;
        isSpainl = false;
	
        i=0;
	
	}
    /// <summary>
    /// Each play_ method ignores i: it sets the flag named by the method, whichever country the
    /// preview is showing.
    /// </summary>
    public void play_Brazil()
    {
        Advertisement.Show();
        isBrazil = true;
       
        Application.LoadLevel(3);
    }
    public void play_Spain()
    {
        Advertisement.Show();
        isSpainl = true;
        Application.LoadLevel(3);
    }
    public void play_turkey()
    {
        Advertisement.Show();
        isTurkey = true;
        Application.LoadLevel(3);
    }
    public void play_Argentine()
    {
        Advertisement.Show();
        isArgantine = true;
        Application.LoadLevel(3);
    }
    public void play_Pakistan()
    {
        Advertisement.Show();
        isPakistan = true;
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
        // Keeps i within 0..4 before it picks a branch and indexes body, which needs at least five
        // textures. For example, a Prev press at 0 gives -1, which is reset to 0 here.
        if(i<0)
        {
            i=0;
        
        }
        if(i>4)
        {
            i = 4;
        }
        if(i==0)
        {
            Brazil.SetActive(true);
            Turkey.SetActive(false);
            Spain.SetActive(false);
            Argantine.SetActive(false);
            Pakistan.SetActive(false);
            Main_BK.sprite = sprite_one;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[0];
        
        }
        
        else if(i==1)
        {
            Brazil.SetActive(false);
            Turkey.SetActive(true);
            Spain.SetActive(false);
            Argantine.SetActive(false);
            Pakistan.SetActive(false);
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[1];
            Main_BK.sprite = sprite_two;

        } 
        
        else if(i==2)
        {
            Brazil.SetActive(false);
            Turkey.SetActive(false);
            Spain.SetActive(true);
            Argantine.SetActive(false);
            Pakistan.SetActive(false);
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[2];
            Main_BK.sprite = sprite_three;

        }
        
        else if(i==3)
        {
            Brazil.SetActive(false);
            Turkey.SetActive(false);
            Spain.SetActive(false);
            Argantine.SetActive(false);
            Pakistan.SetActive(true);
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[3];
            Main_BK.sprite = sprite_four;

        }
        
        else if(i==4)
        {
            Brazil.SetActive(false);
            Turkey.SetActive(false);
            Spain.SetActive(false);
            Argantine.SetActive(true);
            Pakistan.SetActive(false);
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[4];
            Main_BK.sprite = sprite_five;

        }


    }
}
