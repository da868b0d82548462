using UnityEngine;

public class SinkToFloor : MonoBehaviour {

    private float timer;

	// Use this for initialization
	void Start () {
        timer = 0f;
	}
	
	// Update is called once per frame
	void Update () {
        timer        += Time.deltaTime;
        // The object sinks a quarter unit per second. It is destroyed after 2.5 seconds, having
        // sunk about 0.625 units.
        transform.position += Vector3.down * (Time.deltaTime/4);
        if (timer > 2.5f)
        {   
            Destroy(gameObject);
        }
	}
}
