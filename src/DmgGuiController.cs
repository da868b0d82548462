/*
 * Spawns floating text popups from the DmgGuiParent resource, placed on the Canvas at a world
 * transform's screen position. Initialize must run before CreateFloatingText.
 */
using UnityEngine;

public class DmgGuiController : MonoBehaviour {

	private static DmgGui popupText;
	private static GameObject canvas;

	public static void Initialize(){
		canvas = GameObject.Find ("Canvas");
		if (!popupText) {
			popupText = Resources.Load <DmgGui>("DmgGuiParent");
		}
	}

	public static void  CreateFloatingText(string text, Transform location)
	{
		DmgGui instance = Instantiate (popupText);
		Vector2 screenPosition = Camera.main.WorldToScreenPoint (location.position);
		instance.transform.SetParent (canvas.transform);
		instance.transform.position = screenPosition;

		instance.SetText (text);

	}
}
