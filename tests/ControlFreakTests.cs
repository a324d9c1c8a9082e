using UnityEngine;
using Xunit;

/// <summary>Control Freak's two demo scripts, run on the engine stand-in as Unity runs them.</summary>
public class ControlFreakTests {

	static void Frames(int count) {
		for (int frame = 0; frame < count; frame++)
			Engine.Frame();
	}

	[Fact]
	public void BulletIsDestroyedAfterItsLifetimeOrAtOnceOnAContact() {
		Engine.objects.Clear();
		Time.timeScale = 1f;
		BulletCS bullet = new GameObject("bullet").AddComponent<BulletCS>();
		bullet.maxLifetime = 1f;
		bullet.Init(new GameObject("gun").AddComponent<GunCS>());
		Frames(45);
		Assert.Contains(bullet.gameObject, Engine.objects);
		Frames(10);
		Assert.DoesNotContain(bullet.gameObject, Engine.objects);

		BulletCS hit = new GameObject("hit").AddComponent<BulletCS>();
		Engine.Send(hit.gameObject, "OnTriggerEnter", new GameObject("wall").AddComponent<Collider>());
		Frames(1);
		Assert.DoesNotContain(hit.gameObject, Engine.objects);
	}

	[Fact]
	public void RotatorTurnsOnTopOfItsStartingPose() {
		Engine.objects.Clear();
		Time.timeScale = 1f;
		GameObject rotated = new GameObject("rotated");
		rotated.transform.localRotation = Quaternion.Euler(new Vector3(0f, 0f, 90f));
		rotated.AddComponent<SimpleRotatorCS>();
		// A second of the default 90 degrees on Y turns the rolled object's face from forward to right.
		Frames(50);
		Vector3 forward = rotated.transform.forward, right = rotated.transform.right;
		Assert.True(Vector3.Dot(forward, new Vector3(1f, 0f, 0f)) > 0.9999f, forward.ToString());
		Assert.True(Vector3.Dot(right, new Vector3(0f, 1f, 0f)) > 0.9999f, right.ToString());
	}
}
