/*
 * Keeps an object's original material and tag so it can be marked "select" and restored. tagtag
 * and gizmo also add or remove the gizmoleg marker, but only when wMusculatura.origem is 1 for
 * selection. Main replaces textbr with the demo notice that gizmoleg later copies.
 */
using UnityEngine;

public class legendav4 : MonoBehaviour {

public string textbr;
public string textus;
public string textsp;
public string textla;

public string text;

public object limpatag;
public int doonce;
public int origeminsercao;
public Material redxray;
public int red;
public object thetag;
public GameObject musculo;

/// <summary>
/// Restores the stored material only for objects that are not selected, then hides the overlay if
/// one is linked.
/// </summary>
public void voltacor (int algo) {
if(gameObject.tag != "select"){ renderer.material = realmaterial;}
        if (musculo != null) {
            musculo.renderer.enabled = false;
        }
}
public void tagtag (int algo) {


// Both checks read the tag before gotag writes it, so at most one branch runs per call. With
// origem not 1, neither runs, and gotag reapplies the previous thetag.
if((gameObject.tag != "select") && (wMusculatura.origem == 1)){
thetag = "select"; 
	gameObject.renderer.material = MouseOrbitPanV2.matselect;
	gameObject.AddComponent("gizmoleg");
 
 doonce = 1;
 }
 
 
 if((gameObject.tag == "select") && (wMusculatura.origem == 1)){
thetag = realtag2; 
	gameObject.renderer.material = realmaterial;
	Destroy(GetComponent("gizmoleg"));
 }

	gotag();
}

public int legendaSize = 200;

public void gotag () {
gameObject.tag = (string)thetag;
}

/// <summary>
/// When origem is not 1, the else branch runs whatever doonce holds and adds a gizmoleg.
/// </summary>
public void gizmo (int algo) {
if((doonce == 1) && (wMusculatura.origem == 1)){
Destroy(GetComponent("gizmoleg"));
 doonce = 0;
 }

else{
	gameObject.AddComponent("gizmoleg");
 doonce = 1;
 }
}

public static object newxray;
Material realmaterial;
string realtag2;
public static object realtag;
public static int putrealtag;
public int select;

public void Main () {
textbr = "versão demo sem legendas";
// This stores a reference to the renderer's material, which voltacor and tagtag assign back later.
realmaterial = gameObject.renderer.material;
  realtag2 = gameObject.tag;
  realtag = realtag2;
}
}
