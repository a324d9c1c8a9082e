/*
 * Destroys the bullet on its first trigger contact or once accumulated lifetime exceeds
 * maxLifetime seconds.
 */
using UnityEngine;


[AddComponentMenu("ControlFreak-Demos-CS/BulletCS")]

public class BulletCS : MonoBehaviour {

	// Members //

	private GunCS gun;

	private float lifetime;
	public float maxLifetime = 5f;

	public BulletCS()
	{}

	public void Init(GunCS gun)
	{
		this.gun = gun;
		this.lifetime = 0f;
	}

	void FixedUpdate()
	{
		// Increments before comparing; Init resets the count to zero.
		if ( (( this.lifetime += Time.deltaTime ) > this.maxLifetime) )
			Object.Destroy( this.gameObject );
	}

	void OnTriggerEnter( Collider objectHit )
	{
		Object.Destroy( this.gameObject );
	}
}
