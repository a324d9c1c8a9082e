/*
 * Each frame, sets up the quick-play scene for the country chosen earlier. It reads the static
 * flags of selection_ch, which keep their values across scene loads. From the matching flag it
 * sets the player's flag sprite, both player country labels and the main texture of every renderer
 * in body_Argantine. The opponent side always gets the fixed sprite_opponent and the label
 * "Opponent". The five country blocks are separate if statements, so if several flags were true,
 * the last match in the order Argentine, Pakistan, Spain, Turkey, Brazil would win.
 */
using UnityEngine;
using UnityEngine.UI;
public class Texture_ChangeQuick : MonoBehaviour {

    public Sprite sprite_Arg,sprite_paki,sprite_trky,sprite_spain,sprite_bra,sprite_opponent;
    public Image player_image, opponent_image;
    public Text player_Country, Opponent_Country,Resplayer_Country,ResOpponent_Country;
    public Texture Argantine_texture;
    /// <summary>
    /// Every country block, not only Argentine, retextures this same array. Each entry must carry a
    /// Renderer, because GetComponent&lt;Renderer&gt;() is called on every element.
    /// </summary>
    public GameObject[] body_Argantine;


    public Texture Pakistan_texture;

    public Texture Spain_texture;

    public Texture Turkey_texture;

    public Texture Brazil_texture;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        opponent_image.sprite = sprite_opponent;
        Opponent_Country.text = "Opponent";


        if (selection_ch.isArgantine)
        {
            player_image.sprite = sprite_Arg;
            player_Country.text = "Argentine";
            Resplayer_Country.text = "Argentine";


            for (int i = 0; i < body_Argantine.Length; i++)
            {

                body_Argantine[i].GetComponent<Renderer>().material.mainTexture = Argantine_texture;
            }
        }

        if (selection_ch.isPakistan)
        {
            player_image.sprite = sprite_paki;
            player_Country.text = "Pakistan";
            Resplayer_Country.text = "Pakistan";

            for (int i=0; i< body_Argantine.Length; i++) {

                body_Argantine[i].GetComponent<Renderer>().material.mainTexture = Pakistan_texture;
            }
        }

        if (selection_ch.isSpainl)
        {
            player_image.sprite = sprite_spain;
            player_Country.text = "Spain";
            Resplayer_Country.text = "Spain";
            for (int i = 0; i < body_Argantine.Length; i++)
            {

                body_Argantine[i].GetComponent<Renderer>().material.mainTexture = Spain_texture;
            }
        }

        if (selection_ch.isTurkey)
        {
            player_image.sprite = sprite_trky;
            player_Country.text = "Turkey";
            Resplayer_Country.text = "Turkey";
            for (int i = 0; i < body_Argantine.Length; i++)
            {

                body_Argantine[i].GetComponent<Renderer>().material.mainTexture = Turkey_texture;
            }
        }

        if (selection_ch.isBrazil)
        {
            player_image.sprite = sprite_bra;
            player_Country.text = "Brazil";
            Resplayer_Country.text = "Brazil";
            for (int i = 0; i < body_Argantine.Length; i++)
            {

                body_Argantine[i].GetComponent<Renderer>().material.mainTexture = Brazil_texture;
            }
        }


    }

}
