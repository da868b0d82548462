/*
 * Lets the player pick one of four images. Each of a1m to a4m dims all four to 25% alpha, shows
 * the chosen one at full alpha and stores its value (1.25, 2, 3.25 or 6) in
 * GameInformation.GameModus.
 */
using UnityEngine;
using UnityEngine.UI;

public class DifficultyMode : MonoBehaviour {

	public Image a1;
	public Image a2;
	public Image a3;
	public Image a4;



	// Use this for initialization
	void Start () {

		a1 = a1.GetComponent<Image> ();
		a2 = a2.GetComponent<Image> ();
		a3 = a3.GetComponent<Image> ();
		a4 = a4.GetComponent<Image> ();


		// Selecting the first option at start makes GameModus begin at 1.25.
		a1m ();
	}

	public void allColorOff(){
		Color c1 = a1.color;
		Color c2 = a2.color;
		Color c3 = a3.color;
		Color c4 = a4.color;

		// Color is a struct, so alpha is set on a copy and then written back.
		c1.a = 0.25f;
		a1.color = c1;

		c2.a = 0.25f;
		a2.color = c2;

		c3.a = 0.25f;
		a3.color = c3;

		c4.a = 0.25f;
		a4.color = c4;
	}
		
	public void a1m(){
		allColorOff ();
		Color c1 = a1.color;
		c1.a = 1.0f;
		a1.color = c1;
		GameInformation.GameModus = 1.25f;
	}
	public void a2m(){
		allColorOff ();
		Color c2 = a2.color;
		c2.a = 1.0f;
		a2.color = c2;
		GameInformation.GameModus = 2.0f;
	}
	public void a3m(){
		allColorOff ();
		Color c3 = a3.color;
		c3.a = 1.0f;
		a3.color = c3;
		GameInformation.GameModus = 3.25f;
	}
	public void a4m(){
		allColorOff ();
		Color c4 = a4.color;
		c4.a = 1.0f;
		a4.color = c4;
		GameInformation.GameModus = 6.0f;
	}
}
