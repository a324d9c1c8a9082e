using UnityEngine;

public class Area_Script : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnTriggerExit(Collider coll)
	{
		// A keeper leaving this area is sent back to its origin; both keeper tags need a
		// GoalKeeper_Script.
		if(coll.gameObject.tag == "GoalKeeper" || coll.gameObject.tag == "GoalKeeper_Oponent")
		{
			coll.gameObject.GetComponent<GoalKeeper_Script>().state = GoalKeeper_Script.GoalKeeper_State.GO_ORIGIN;
			
		}
	}
}
