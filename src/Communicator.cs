using UnityEngine;

public class Communicator : MonoBehaviour {
		//Menu choices
	public static string nameCPU;
	public static string namePlayer;
	// Use this for initialization
	void Start () {	
	}
		
	// Update is called once per frame
	void Update () {
	}
	void Awake(){
		// Keeps this object across scene loads; the static names persist regardless.
		DontDestroyOnLoad (this);
		
	}
}
