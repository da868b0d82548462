/*
 * On its first frame, shows "Loading..." and starts a coroutine that waits two seconds and then
 * loads the scene with build index scene asynchronously. Meanwhile, the text's alpha pulses
 * between 0 and 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SceneLoader : MonoBehaviour {

	bool loadScene = false;

    [SerializeField]
    private int scene;
    [SerializeField]
    private Text loadingText;
	
	// Update is called once per frame
	void Update () {
	
		if (loadScene == false) {
			// Setting the flag before starting the coroutine ensures it is started only once.
			loadScene = true;
			loadingText.text = "Loading...";
			StartCoroutine(LoadNewScene());
		}
		if (loadScene == true) {
			loadingText.color = new Color (loadingText.color.r, loadingText.color.g, loadingText.color.b, Mathf.PingPong (Time.time, 1.0f));
		}

	}

	IEnumerator LoadNewScene(){

		yield return new WaitForSeconds(2);

		AsyncOperation async = Application.LoadLevelAsync (scene);
		while (!async.isDone) {
			yield return null;
		}

	}
}
