/*
 * Each frame, shows the two tournament sides chosen earlier: the player's side from the static
 * flags of selection_T1 and the opponent's from selection_T2. For each side, the matching flag
 * sets the flag image, the country label and the result label. It also puts that country's texture
 * on every renderer in the side's body array. The flags are static, so they still hold the choice
 * after the selection scenes unload. Because the work is redone every frame, any later change to a
 * flag shows up at once. If no flag of a side is true, that side keeps whatever visuals it had.
 */
using UnityEngine;
using UnityEngine.UI;
public class Texture_tournament : MonoBehaviour {

    public Texture Argantine_texture;
    /// <summary>
    /// T1_body_texture holds the player's team objects and T2_body_texture the opponent's. Each
    /// entry must carry a Renderer, since every country block calls GetComponent&lt;Renderer&gt;()
    /// on all of them.
    /// </summary>
    public GameObject[] T1_body_texture,T2_body_texture;
    public Text player_country, Opponent_country, Resplayer_country, ResOpponent_country;
    public Image player_Flag, opponent_Falg;
    /// <summary>
    /// Player-side flag sprites; the opponent has its own set below, so the two sides can show
    /// different artwork for the same country.
    /// </summary>
    public Sprite player_argantines, player_Brazils, player_spains, player_pakistans,player_Turkeys;
    public Sprite opponent_argantines,opponent_Brazils, opponent_spains, opponent_pakistans,opponent_Turkeys;

    public Texture Pakistan_texture;

    public Texture Spain_texture;

    public Texture Turkey_texture;

    public Texture Brazil_texture;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Player side. These are separate ifs, so with several selection_T1 flags true, the last
        // match in the order Argentine, Pakistan, Spain, Turkey, Brazil would win. In practice
        // selection_T1's Update leaves exactly one flag true.
        if (selection_T1.isArgantine1)
        {
            player_Flag.sprite = player_argantines;
            player_country.text = "Argentine";
            Resplayer_country.text = "Argentine";
            for (int i = 0; i < T1_body_texture.Length; i++)
            {

                T1_body_texture[i].GetComponent<Renderer>().material.mainTexture = Argantine_texture;
            }
        }

        if (selection_T1.isPakistan1)
        {
            player_Flag.sprite = player_pakistans;
            player_country.text = "Pakistan";
            Resplayer_country.text = "Pakistan";
            for (int i=0; i<T1_body_texture.Length; i++)
            {

                T1_body_texture[i].GetComponent<Renderer>().material.mainTexture = Pakistan_texture;
            }
        }

        if (selection_T1.isSpainl1)
        {
            player_Flag.sprite = player_spains;
            player_country.text = "Spain";
            Resplayer_country.text = "Spain";
            for (int i = 0; i < T1_body_texture.Length; i++)
            {

                T1_body_texture[i].GetComponent<Renderer>().material.mainTexture = Spain_texture;
            }
        }

        if (selection_T1.isTurkey1)
        {
            player_Flag.sprite = player_Turkeys;
            player_country.text = "Turkey";
            Resplayer_country.text = "Turkey";
            for (int i = 0; i < T1_body_texture.Length; i++)
            {

                T1_body_texture[i].GetComponent<Renderer>().material.mainTexture = Turkey_texture;
            }
        }

        if (selection_T1.isBrazil1)
        {
            player_Flag.sprite = player_Brazils;
            player_country.text = "Brazil";
            Resplayer_country.text = "Brazil";
            for (int i = 0; i < T1_body_texture.Length; i++)
            {

                T1_body_texture[i].GetComponent<Renderer>().material.mainTexture = Brazil_texture;
            }
        }

        // The opponent side works the same way from the selection_T2 flags. Both sides may pick
        // the same country, and then both use the same Texture asset.
        if (selection_T2.isArgantine2)
        {
            opponent_Falg.sprite = opponent_argantines;
            Opponent_country.text = "Argentine";
            ResOpponent_country.text = "Argentine";
            for (int i = 0; i < T2_body_texture.Length; i++)
            {

                T2_body_texture[i].GetComponent<Renderer>().material.mainTexture = Argantine_texture;
            }
        }

        if (selection_T2.isPakistan2)
        {
            opponent_Falg.sprite = opponent_pakistans;
            Opponent_country.text = "Pakistan";
            ResOpponent_country.text = "Pakistan";
            for (int i = 0; i < T2_body_texture.Length; i++)
            {

                T2_body_texture[i].GetComponent<Renderer>().material.mainTexture = Pakistan_texture;
            }
        }

        if (selection_T2.isSpainl2)
        {
            opponent_Falg.sprite = opponent_spains;
            Opponent_country.text = "Spain";
            ResOpponent_country.text = "Spain";
            for (int i = 0; i < T2_body_texture.Length; i++)
            {

                T2_body_texture[i].GetComponent<Renderer>().material.mainTexture = Spain_texture;
            }
        }

        if (selection_T2.isTurkey2)
        {
            opponent_Falg.sprite = opponent_Turkeys;
            Opponent_country.text = "Turkey";
            ResOpponent_country.text = "Turkey";
            for (int i = 0; i < T2_body_texture.Length; i++)
            {

                T2_body_texture[i].GetComponent<Renderer>().material.mainTexture = Turkey_texture;
            }
        }

        if (selection_T2.isBrazil2)
        {
            opponent_Falg.sprite = opponent_Brazils;
            Opponent_country.text = "Brazil";
            ResOpponent_country.text = "Brazil";
            for (int i = 0; i < T2_body_texture.Length; i++)
            {

                T2_body_texture[i].GetComponent<Renderer>().material.mainTexture = Brazil_texture;
            }
        }

    }
}
