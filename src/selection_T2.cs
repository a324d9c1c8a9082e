/*
 * Tournament screen for choosing the opponent, built like selection_T1 but with no ads or scene
 * loading. The buttons move an index, and Update clamps it to 0..4. Each frame, Update then sets
 * exactly one of the five static flags, the background sprite and the preview character's texture.
 * Texture_tournament reads these flags for the opponent side. The index order differs from
 * selection_T1: 0 Argentine, 1 Pakistan, 2 Spain, 3 Turkey, 4 Brazil. body and the five sprites
 * must be assigned in this order.
 */
using UnityEngine;
using UnityEngine.UI;
public class selection_T2 : MonoBehaviour {
    public static bool isBrazil2;
    public static bool isSpainl2;
    public static bool isArgantine2;
    public static bool isPakistan2;
    public static bool isTurkey2;
    public GameObject Charachter;
    public Texture[] body;
    public Sprite sprite_one, sprite_two, sprite_three, sprite_four, sprite_five;
    public Image Main_BK;

    int i;
    // Use this for initialization
    void Start () {

        // Time scale goes back to normal, and all flags are cleared so that no choice from an
        // earlier visit remains before the first Update selects slot 0.
        Time.timeScale = 1;

        isBrazil2 = false;
        isPakistan2 = false;
        isArgantine2 = false;
        isTurkey2 = false;
        isSpainl2 = false;
        i = 0;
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
        // Clamping here keeps i within 0..4 before it indexes body, which needs at least five
        // entries.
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
            isBrazil2 = false;
            isPakistan2 = false;
            isArgantine2 = true;
            isTurkey2 = false;
            isSpainl2 = false;
            Main_BK.sprite = sprite_one;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[0];

        }

        else if (i == 1)
        {
            isBrazil2 = false;
            isPakistan2 = true;
            isArgantine2 = false;
            isTurkey2 = false;
            isSpainl2 = false;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[1];
            Main_BK.sprite = sprite_two;

        }

        else if (i == 2)
        {
            isBrazil2 = false;
            isPakistan2 = false;
            isArgantine2 = false;
            isTurkey2 = false;
            isSpainl2 = true;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[2];
            Main_BK.sprite = sprite_three;

        }

        else if (i == 3)
        {
            isBrazil2 = false;
            isPakistan2 = false;
            isArgantine2 = false;
            isTurkey2 = true;
            isSpainl2 = false;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[3];
            Main_BK.sprite = sprite_four;

        }

        else if (i == 4)
        {
            isBrazil2 = true;
            isPakistan2 = false;
            isArgantine2 = false;
            isTurkey2 = false;
            isSpainl2 = false;
            Charachter.GetComponent<Renderer>().materials[0].mainTexture = body[4];
            Main_BK.sprite = sprite_five;

        }


    }
}
