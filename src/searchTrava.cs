/*
 * Shows plano, both collider and renderer, while mysearchV2's search term is non-empty; clicking
 * this object, unless searchV2.search is 1, hides plano and clears the term.
 */
using UnityEngine;
[System.Serializable]
public class searchTrava : MonoBehaviour{

public void Update () {
	if(mysearchV2.anatomySearchTerm!=string.Empty) {plano.collider.enabled = true; plano.renderer.enabled = true;}
	if(mysearchV2.anatomySearchTerm==string.Empty) {plano.collider.enabled = false; plano.renderer.enabled = false;}

}

public GameObject plano;

public void OnMouseUp () {
	if(searchV2.search!=1){
	plano.collider.enabled = false; plano.renderer.enabled = false;
	mysearchV2.anatomySearchTerm=string.Empty;
	print("clicou");
	}//if search
}//OnMouseUp

}//class
