using UnityEngine;

public class ScriptHandler : MonoBehaviour {
	public Texture_tournament tornmt;
	public Texture_ChangeQuick Quick;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (menu.isQuickPlay) {
			Quick.enabled = true;
			tornmt.enabled = false;
		}
		// Checked after quick-play, so if both flags are set the tournament texture wins.
		if (menu.isTornament) {
			Quick.enabled = false;
			tornmt.enabled = true;
		}

	}
}
