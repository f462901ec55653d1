using System;
using UnityEngine;

[Serializable]
public class DistanceEffect : MonoBehaviour
{
	/// <summary>
	/// The camera must carry a Blur component, because it is looked up again every frame.
	/// </summary>
	public Camera PlayerCamera ;
	public Transform player ;
	public Transform playerTarget ;
	/// <summary>
	/// Blur stays on only while this object is strictly closer to player than this. At exactly this
	/// distance, or with zero or less, it stays off.
	/// </summary>
	public float Distance ;
	
	//Cette fonction se répète sans arrêt
	public virtual void  Update (){

		//Si la distance entre l'objet que le script est affecté .transform.position (celui à qui on ajoute le script)
		//et la position de ".player" est plus petite que la distance maximum que le "Player" peut aller
		if (Vector3.Distance (transform.position, player.position) < Distance) {
			//on active le script "Blur" qui est sur la caméra
			((Blur)PlayerCamera.GetComponent (typeof(Blur))).enabled = true;
		}
		else {
			//Sinon on sort de la fonction et on appel la fonction "dead"
			dead ();
		}
	}
	
	
	//Si le joueur sort de la distance
	public virtual void  dead (){
		//On désactive le script "Blur" qui est sur la camera
		((Blur)PlayerCamera.GetComponent (typeof(Blur))).enabled = false;
	}
	
	
	//Au lancement d'unity, actif dès le départ
	public virtual void  Main (){
	}
}
