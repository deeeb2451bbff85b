/*
 * Draws a centred entry screen with a text field and two buttons. "sair" quits the application.
 * "entre" first saves the typed text to loader.bio under Application.dataPath. It then loads scene
 * index 1 if the text exactly matches one of forty fixed codes, and otherwise stays on this
 * screen.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class loaderbotao : MonoBehaviour
{
	public virtual void OnGUI()
	{
		// Screen.width / 2 is integer division before the float cast, so a 1024×768 screen puts
		// the 120×20 field at x = 452, y = 374. The 11-character limit equals the length of each
		// compared code.
		stringToEdit = GUI.TextArea(new Rect((float)(Screen.width / 2 - 60), (float)(Screen.height / 2 - 10), (float)120, (float)20), stringToEdit, (int)11);
		if (GUI.Button(new Rect((float)(Screen.width / 2 - 30), (float)(Screen.height / 2 + 70), (float)60, (float)20), "sair"))
		{
			Application.Quit();
		}
		if (GUI.Button(new Rect((float)(Screen.width / 2 - 30), (float)(Screen.height / 2 + 30), (float)60, (float)20), "entre"))
		{
			{
				// The file is rewritten on every "entre" press, including empty or wrong input,
				// before any code is checked.
				System.IO.StreamWriter file = new System.IO.StreamWriter(Application.dataPath + "/loader.bio");
				file.WriteLine(stringToEdit);
				file.Flush();
				file.Close();
			}
			// Comparisons are exact and case-sensitive, so surrounding spaces fail. The codes
			// differ from each other, so at most one call loads the scene.
			if (stringToEdit == "XXX-XXX-001") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-002") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-003") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-004") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-005") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-006") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-007") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-008") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-009") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-010") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-011") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-012") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-013") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-014") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-015") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-016") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-017") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-018") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-019") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-020") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-021") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-022") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-023") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-024") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-025") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-026") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-027") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-028") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-029") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-030") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-031") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-032") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-033") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-034") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-035") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-036") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-037") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-038") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-039") Application.LoadLevel(1);
			if (stringToEdit == "XXX-XXX-040") Application.LoadLevel(1);
		}
	}

	public virtual void Main()
	{
	}
	
	public string stringToEdit;
	
	public loaderbotao()
	{
		stringToEdit = String.Empty;
	}
}
