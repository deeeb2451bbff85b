/*
 * Start jumps to scene 2 when the saved "autentico" preference is "1" or the first line of
 * info.bio in the data folder is "1". Otherwise OnGUI shows an 11-character entry box whose text
 * load2 sends. It also shows a quit button and an enter button that loads scene 1.
 */
using UnityEngine;
using System.IO;

public class load1 : MonoBehaviour {

static public string stringToEdit = "";
static public string line;
public StreamReader infoReader;
static public string autentico;

 public void Start () {

     autentico = PlayerPrefs.GetString(("autentico"));
	if(autentico == "1"){
	Application.LoadLevel(2);
	}
	
      // This still runs after the LoadLevel(2) request above, since that call does not leave
      // Start. The StreamReader constructor throws if info.bio is missing.
      infoReader = new StreamReader(Application.dataPath + "/info.bio");
     line = infoReader.ReadLine();
	
	if(line == "1"){
	Application.LoadLevel(2);
	}
 }
 
public void OnGUI () {
GUI.skin = myskin;
stringToEdit = GUI.TextArea(new Rect (Screen.width/2-60, Screen.height/2+20, 120, 25), stringToEdit,11);

   
if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+100, 100, 25), "sair | quit")){
	Application.Quit();
	}
	if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+60, 100, 25), "entre | enter ")){
	Application.LoadLevel(1);
	}


}

public GUISkin myskin;

public void Main () {
}
}
