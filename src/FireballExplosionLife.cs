/*
 * Scales an object uniformly, frame by frame, in steps of 0.15. It grows from 1.5 until its scale
 * passes 3.5, then shrinks by the same step and destroys the object once the scale drops below
 * 1.5.
 */
using UnityEngine;

public class FireballExplosionLife : MonoBehaviour {

	float scaleX;
	float scaleY;
	float scaleZ;

	Transform particle;

	bool shrinking;

	// Use this for initialization
	void Start () {
		scaleX = 1.5f;
		scaleY = 1.5f;
		scaleZ = 1.5f;
		particle = gameObject.GetComponent<Transform> ();

		shrinking = false;
	}
	
	// Update is called once per frame
	void Update () {

		grow ();

	}

	void grow(){

		if (!shrinking) {
			// The step is applied per frame, not per second, so the effect's duration depends on
			// frame rate. The peak is about 3.6.
			if (scaleX > 3.50f) {
				shrinking = true;
			} else {
				scaleX += 0.150f;
				scaleY += 0.150f;
				scaleZ += 0.150f;
				particle.localScale = new Vector3 (scaleX, scaleY, scaleZ);
			}
		} else {
			scaleX -= 0.150f;
			scaleY -= 0.150f;
			scaleZ -= 0.150f;
			particle.localScale = new Vector3 (scaleX, scaleY, scaleZ);
			if (scaleX < 1.50f) {
				Destroy (gameObject);
			}
		}
	}

}
