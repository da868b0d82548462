/*
 * Shows one floating text, then destroys its object once the animator's current layer-0 clip has
 * finished.
 */
using UnityEngine;
using UnityEngine.UI;

public class DmgGui : MonoBehaviour {


	public Animator anim;

	Text dmgTxt;

	// Use this for initialization
	void OnEnable () {

		AnimatorClipInfo[] clipinfo = anim.GetCurrentAnimatorClipInfo(0);

		Destroy (this.gameObject, clipinfo[0].clip.length);
		dmgTxt = anim.GetComponent <Text> ();
	
	}

	public void SetText(string text){

		dmgTxt.text = text;

	}
}
