/*
 * Main runs as a coroutine. It sends the serial typed in load1 to the activation server and stores
 * the reply body in the static original. OnGUI maps that reply to a screen on every pass. "0",
 * "1", "2" and "3" save the autentico preference that load1 checks and offer entry to scene 2. "4"
 * to "15" and "x" report a used or invalid serial and offer a return to scene 0.
 */
using UnityEngine;
using System.Collections;

public class load2 : MonoBehaviour {

static public string original;
public WWW serverRequest;

public string status;
public string status2;
public void OnGUI () {
GUI.skin = myskin;
GUI.Label(new Rect (Screen.width/2-500,Screen.height/2, 1000, 25), status);
GUI.Label(new Rect (Screen.width/2-500,Screen.height/2-40, 1000, 25), status2);
	// The status is set just before quitting, so it shows for at most the remaining frame.
	if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+100, 100, 25), "sair | quit")){
	status = "aguardando conexão ";
	Application.Quit();
	}
	// SetString runs on every GUI pass while this reply is held, not just once.
	if(original == "0"){
	status = "conexão concluída";
	status2 = "";
	GUI.Label(new Rect (Screen.width/2-500,Screen.height/2+20, 1000, 25),"primeira instalação concluída");
	PlayerPrefs.SetString("autentico", "1");
	if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+60, 100, 25), "entre | enter")){
	Application.LoadLevel(2);
	}}
	if((original == "2") || (original == "1")){
	status = "conexão concluída";
	status2 = "";
	GUI.Label(new Rect (Screen.width/2-500,Screen.height/2+20, 1000, 25),"segunda instalação concluída");
	PlayerPrefs.SetString("autentico", "1");
	if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+50, 100, 25), "entre | enter")){
	Application.LoadLevel(2);
	}}
	if(original == "3"){
	status = "conexão concluída";
	status2 = "";
	GUI.Label(new Rect (Screen.width/2-500,Screen.height/2+20, 1000, 25),"terceira instalação concluída");
	PlayerPrefs.SetString("autentico", "1");
	if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+60, 100, 25), "entre | enter ")){
	Application.LoadLevel(2);
	}}
	// The replies are compared as exact strings, so variants such as "04" or "4 " match no branch.
	if((original == "4") || (original == "5") || (original == "6") || (original == "7") || (original == "8") || (original == "9") || (original == "10") || (original == "11") || (original == "12") || (original == "13") || (original == "14") || (original == "15")){
	status = "conexão concluída";
	status2 = "";
	GUI.Label(new Rect (Screen.width/2-500,Screen.height/2+20, 1000, 25),"sem instalações adicionais | invalid serial number");
	GUI.Label(new Rect (Screen.width/2-500,Screen.height/2+40, 1000, 25),"este número serial já foi ultizado - serial number already used");
	if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+60, 100, 25), "voltar | back")){
	Application.LoadLevel(0);
	}}
	// Before the reply arrives original is null, and any unlisted reply (such as an empty one)
	// matches nothing, so only the waiting texts stay on screen.
	if(original == "x"){
	status = "conexão concluída";
	status2 = "";
	GUI.Label(new Rect (Screen.width/2-500,Screen.height/2+20, 1000, 20),"número de série inválido | Invalid serial number");
	if(GUI.Button(new Rect (Screen.width/2-50, Screen.height/2+60, 100, 25), "voltar | back")){
	Application.LoadLevel(0);
	}}
	}

public GUISkin myskin;

public IEnumerator Main () {
	 status = "aguardando conexão ";
	 status2 = "É necessária uma conexão com a internet para realizar a instalação ";
		
print (load1.stringToEdit);
 // The typed text is appended to the query string exactly as entered.
 serverRequest = new WWW("http://www.anatomy-activation.example/software/loader/anatomiahumana.asp?sn="+load1.stringToEdit);

 // The coroutine pauses here until the request completes, and only then is the reply copied into
 // original.
 yield return serverRequest;
  original = serverRequest.text;
}
}
