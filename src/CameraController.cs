/*
 * Shows the player model for the chosen class and makes it the follow target, then keeps the
 * camera at the same relative position to it every frame.
 */
using UnityEngine;

public class CameraController : MonoBehaviour {
  public GameObject playerWarrior, playerMage, tamedWolf;
  // The target we are following
  private GameObject player;
  // The distance in the x-z plane to the target
  private Vector3 offset;

  void Start() {
    // Calculate the initial offset

  if(GameInformation.CharacterClassName == "Warrior") {
    playerWarrior.SetActive(true);
  }

  if(GameInformation.CharacterClassName == "Mage") {
    playerMage.SetActive(true);
  }

  // GameObject.Find returns only active objects, so the warrior is followed only when PlayerViking
  // is active in the scene; otherwise the mage is followed.
  if(GameObject.Find("PlayerViking")) {
    player = playerWarrior;
  } else {
    player = playerMage;
  }

    offset = transform.position - player.transform.position;
  }

  // We use LateUpdate() instead of Update() to impose an order of
  // execution (first the player position is updated, then the camera's)
  void LateUpdate() {
    // Keep the camera's position the desired distance from the player
    transform.position = player.transform.position + offset;
  }
}
