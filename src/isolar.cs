/*
 * Toggles a highlight with right-clicks while hovered, using a four-step counter. A press tints
 * the object, a release arms the toggle, a second press restores the colour read in Main, and a
 * second release resets the counter to 0.
 */
using UnityEngine;

public class isolar : MonoBehaviour {
	
int botao;

public void OnMouseOver (){
print (botao);

	if((botao == 0) && (Input.GetMouseButtonDown(1))){
	gameObject.renderer.material.color = new Color(0.3f,0.9f,1.0f,1.0f);
	print ("0down");
	botao = 1;
	}
	
	if((botao == 1) && (Input.GetMouseButtonUp(1))){
	botao = 2;
	print ("0up");
	}
	
	if((botao == 2) && (Input.GetMouseButtonDown(1))){
	gameObject.renderer.material.color = realmaterial;
	botao = 3;
	print ("1down");
	}
	
	if((botao == 3) && (Input.GetMouseButtonUp(1))){
	botao = 0;
	print ("1up");
	}	
}


Color realmaterial;



public void Main () {
realmaterial = gameObject.renderer.material.GetColor("_Color");
}
}
