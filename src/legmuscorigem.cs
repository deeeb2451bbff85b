/*
 * Works like the muscle selector: hovering shows the current-language caption and the redxray
 * musculo overlay. A right-click counter tags the object "select" and untags it, and sets the
 * botaoExcluir flags. A double click passes the object to CubePan.moving. Main must record the
 * base colour and tag before any restore.
 */
using UnityEngine;

public class legmuscorigem : MonoBehaviour {

public string textbr;
public string textus;
public string textsp;
public string textla;

public string legendadetalhe = "vazio"; 

int isolar;
int botao;

public GameObject musculo;
public static object newxray;
Color realmaterial;
public Material redxray;
string realtag2;
public static object realtag;
public static int putrealtag;
public int select;
public int red;

/// <summary>
/// Repaints selected objects magenta every frame, whether or not they are hovered.
/// </summary>
public void Update () {
if(gameObject.tag == "select"){renderer.material.color = new Color(1,0,1,1);}
}

public void OnMouseOver (){

if(idioma.CurrentLanguage == "br"){legendav2.legenda2 = textbr;}
if(idioma.CurrentLanguage == "us"){legendav2.legenda2 = textus;}
if(idioma.CurrentLanguage == "sp"){legendav2.legenda2 = textsp;}
legendav2.legendaSize = legendaSize;

	 musculo.renderer.enabled = true;
	 musculo.renderer.material = redxray;
	
	// Right-button presses and releases move botao through 0→1→2→3→0, selecting on the first press
	// and restoring on the second. Starting already tagged jumps the counter to 2.
	if(botao == 0){
	
if(gameObject.tag == "select")	{botao = 2;} 
	if((Input.GetMouseButtonDown(1))){
	renderer.material.color = new Color(1,0,1,1);
	gameObject.tag = "select";
	botaoExcluir.excluir = 1;
	print ("0down");
	botao = 1;
	isolar = 1;
	}}
	if((botao == 1) && (Input.GetMouseButtonUp(1))){
	botao = 2;
	isolar = 1;
	print ("0up");
	}
	
	if((botao == 2) && (Input.GetMouseButtonDown(1))){
	renderer.material.color = realmaterial;
	gameObject.tag = realtag2;
	botao = 3;
	isolar = 0;
	print ("1down");
	print (gameObject.tag);
	}
	
	if((botao == 3) && (Input.GetMouseButtonUp(1))){
	
	// The shared flags reset only after the last selected object in the scene has been released.
	if(GameObject.FindWithTag("select") == null){
	botaoExcluir.excluir = 0;
	botaoExcluir.incluir = 0;
	}
	
	botao = 0;
	isolar = 0;
	print ("1up");
	}	

	// Applied last in each hovered frame, so the visible colour is magenta for a selected object,
	// else red (red 1) or blue (red 0).
	if((gameObject.tag != "select") && (red == 1)){
	renderer.material.color = new Color(1,0,0,1);}
	if((gameObject.tag != "select") && (red == 0)){
	renderer.material.color = new Color(0,0,1,1);}
	
	if(gameObject.tag == "select"){renderer.material.color = new Color(1,0,1,1);}
}

public float doubleclickTime = 1; //seconds delay between clicks for them to register as two clicks
  private float clickTime = -999; //the time of the last click
  private bool doubleclicked = false; //have double clicked

public int legendaSize = 200;

public void OnMouseDown () {

if(gameObject.tag != "select"){renderer.material.color = new Color(0.3f,0.9f,1.0f,1.0f);}
// Double click: for example, a release at 3.0 s and then a press at 3.5 s falls inside the 1 s
// window (3.5 < 4.0), so CubePan targets this object.
if(Time.time < clickTime + doubleclickTime && doubleclicked == false){ select = 1;} // Double click!
if(select == 1){
CubePan.movimento = 1;
CubePan.alvo = gameObject;
}
 isolarossos2.moverdetalhes = legendadetalhe;
}

public void OnMouseDrag () {
if(idioma.CurrentLanguage == "br"){legendav2.legenda2 = textbr;}
if(idioma.CurrentLanguage == "us"){legendav2.legenda2 = textus;}
if(idioma.CurrentLanguage == "sp"){legendav2.legenda2 = textsp;}

if(gameObject.tag != "select"){renderer.material.color = new Color(0.3f,0.9f,1.0f,1.0f);}
if(gameObject.tag == "select"){renderer.material.color = new Color(1,0,1,1);}


 musculo.renderer.enabled = true;
 musculo.renderer.material = redxray;

}

public void OnMouseUp () {
clickTime = Time.time;
if(gameObject.tag != "select"){renderer.material.color = realmaterial;}
if(gameObject.tag == "select"){renderer.material.color = new Color(1,0,1,1);}

legendav2.legenda2 = "";
musculo.renderer.enabled = false;
}
 
public void OnMouseExit () {
if(gameObject.tag != "select"){renderer.material.color = realmaterial;}
if(gameObject.tag == "select"){renderer.material.color = new Color(1,0,1,1);}

legendav2.legenda2 = "";
select = 0;
musculo.renderer.enabled = false;
}

public void Main () {
realmaterial = gameObject.renderer.material.GetColor("_Color");
  realtag2 = gameObject.tag;
  realtag = realtag2;
doubleclickTime = 1;
}
}
