/*
 * Spins the object at rotSpeed degrees per second per axis, composing the accumulated Euler angles
 * with the local rotation captured in Start.
 */
using UnityEngine;


[AddComponentMenu("ControlFreak-Demos-CS/SimpleRotatorCS")]

public class SimpleRotatorCS : MonoBehaviour {
	
	// Members //
	
	public Vector3 rotSpeed = new Vector3( 0f, 90f, 0f );

	private Quaternion initialRot;

	private Vector3 curRot;
	
	
	void Start()
	{	initialRot = transform.localRotation;	}
	
	void Update()
	{
		this.curRot += this.rotSpeed * Time.deltaTime;

		this.transform.localRotation = Quaternion.Euler( this.curRot ) * this.initialRot;
	}
}
