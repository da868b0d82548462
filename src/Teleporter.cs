/*
 * When a Player-tagged collider enters this trigger, the TeleporterQuestion child of the scene's
 * Canvas is looked up and shown.
 */
using UnityEngine;

public class Teleporter : MonoBehaviour {
  //Wird bei Triggered das Canvas angezeigt, mit der Abfrage.
  public GameObject teleporterQuestion;
  private GameObject getCanvas;

  void Start () {
    getCanvas = GameObject.Find("Canvas");
  }

  void OnTriggerEnter(Collider other) {
    if(other.tag == "Player") {
      teleporterQuestion = getCanvas.transform.Find("TeleporterQuestion").gameObject;
      teleporterQuestion.SetActive(true);
    }
  }
}
