using UnityEngine;

public class GoalKeeperJump : MonoBehaviour {

	public GoalKeeper_Script goalKeeper;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnTriggerEnter( Collider other )
	{
	
		
				
		if(other.tag == "Ball")
		{
			Vector3 v1 = goalKeeper.transform.forward;

			Vector3 v2 = other.gameObject.GetComponent<Rigidbody>().velocity;
			v2.Normalize();

			// Dot of keeper facing and unit ball direction is the cosine of the angle between
			// them.
			float det = Vector3.Dot(v1,v2);
		
			Debug.Log("det "+ Mathf.Acos(det)*57f +" speed " +   other.gameObject.GetComponent<Rigidbody>().velocity.magnitude );

			// 57 approximates degrees per radian; Acos gives 0 to pi, so dist is about 0 to 179.
			// Zero velocity gives det 0 and dist 89.5, so no dive.
			float dist=Mathf.Acos(det)*57f;

			// Over 90 means the ball is heading against the keeper's facing.
			if(dist>90 && dist< 270) 
			{
				// Only a non-kinematic ball faster than 5 units per second triggers a dive.
				if(other.gameObject.GetComponent<Rigidbody>().velocity.magnitude>5 && other.gameObject.GetComponent<Rigidbody>().isKinematic==false)
				{	
					// The trigger's own tag picks the dive side.
					if(tag=="GoalKeeper_Jump_Left")
					{
						goalKeeper.state = GoalKeeper_Script.GoalKeeper_State.JUMP_LEFT;
						goalKeeper.gameObject.GetComponent<Animation>().Play("portero_despeje_lateral_izquierdo_alto");
						Debug.Log("Left");
					
					}
					if(tag=="GoalKeeper_Jump_Right")
					{
						goalKeeper.state = GoalKeeper_Script.GoalKeeper_State.JUMP_RIGHT;
						goalKeeper.gameObject.GetComponent<Animation>().Play("portero_despeje_lateral_derecho_alto");
						Debug.Log("Right");
					}
				}
			}
		}
	}
	

}
