using UnityEngine;

/// <summary>
/// Scales the explosion up and back down by a fixed step per frame, then destroys it.
/// </summary>
public class FireballExplosionLife : MonoBehaviour {

	float xX;
	float yY;
	float zZ;

	Transform particle;

	bool bol;

	// Use this for initialization
	void Start () {
		xX = 1.5f;
		yY = 1.5f;
		zZ = 1.5f;
		particle = gameObject.GetComponent<Transform> ();

		bol = false;
	}
	
	// Update is called once per frame
	void Update () {

		grow ();

	}

	void grow(){

		if (!bol) {
			// Growing 0.15 per frame from 1.5 passes 3.5 after about 14 frames; the flag flips on
			// the next frame.
			if (xX > 3.50f) {
				bol = true;
			} else {
				xX += 0.150f;
				yY += 0.150f;
				zZ += 0.150f;
				particle.localScale = new Vector3 (xX, yY, zZ);
			}
		} else {
			xX -= 0.150f;
			yY -= 0.150f;
			zZ -= 0.150f;
			particle.localScale = new Vector3 (xX, yY, zZ);
			// Shrinking stops once the scale drops below its 1.5 starting size.
			if (xX < 1.50f) {
				Destroy (gameObject);
			}
		}
	}

}
