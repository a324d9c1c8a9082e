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
			Vector3 keeperFacing = goalKeeper.transform.forward;

			Vector3 ballDirection = other.gameObject.GetComponent<Rigidbody>().velocity;
			ballDirection.Normalize();

			// Dot of keeper facing and unit ball direction is the cosine of the angle between
			// them.
			float dot = Vector3.Dot(keeperFacing,ballDirection);
		
			Debug.Log("det "+ Mathf.Acos(dot)*57f +" speed " +   other.gameObject.GetComponent<Rigidbody>().velocity.magnitude );

			// 57 approximates degrees per radian; Acos gives 0 to pi, so angle is about 0 to 179.
			// Zero velocity gives dot 0 and angle 89.5, so no dive.
			float angle=Mathf.Acos(dot)*57f;

			// Over 90 means the ball is heading against the keeper's facing.
			if(angle>90 && angle< 270) 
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
