using UnityEngine;

/// <summary>
/// Keeper movement: dives to its own left or right when GoalKeeperJump says so, and walks back to
/// where it started when Area_Script sends it to its origin.
/// </summary>
public class GoalKeeper_Script : MonoBehaviour {

	// GO_ORIGIN comes first, so a keeper that nothing has touched rests where it starts.
	public enum GoalKeeper_State { GO_ORIGIN, JUMP_LEFT, JUMP_RIGHT };
	public GoalKeeper_State state;
	public float speed = 5f;

	private Vector3 origin;

	// Use this for initialization
	void Start () {
		origin = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if(state == GoalKeeper_State.JUMP_LEFT)
		{
			transform.position -= transform.right * speed * Time.deltaTime;
		}
		if(state == GoalKeeper_State.JUMP_RIGHT)
		{
			transform.position += transform.right * speed * Time.deltaTime;
		}
		if(state == GoalKeeper_State.GO_ORIGIN)
		{
			transform.position = Vector3.MoveTowards(transform.position, origin, speed * Time.deltaTime);
		}
	}
}
