using System;
using UnityEngine;

[Serializable]
public class TriggerEffect : MonoBehaviour
{
	/// <summary>
	/// The camera must carry a Blur component. Any player-tagged collider leaving switches blur
	/// off, even if another player-tagged collider is still inside.
	/// </summary>
	public Camera PlayerCamera ;
	
	//Fonction qui gère la détection d'un objet dans un Trigger
	public virtual void  OnTriggerEnter (Collider other ){
		//Si le tag de l'objet qui entre en contact avec le Trigger est le "Player"
		if (other.collider.tag == "Player") {
			//On active le script "Blur" présent dans l'objet caméra "PlayerCamera"
			((Blur)PlayerCamera.GetComponent (typeof(Blur))).enabled = true;
		}
	}

	//Fonction qui gère la sortie d'un objet dans un Trigger
	public virtual void  OnTriggerExit (Collider other ){
		//Si le tag de l'objet qui sort en contact avec le Trigger est le "Player"
		if (other.collider.tag == "Player") {
			//On désactive le script "Blur" présent dans l'objet caméra
			((Blur)PlayerCamera.GetComponent (typeof(Blur))).enabled = false;
		}
	}
	
	
	//Au demmarage d'Unity
	public virtual void  Main (){
	}
}
