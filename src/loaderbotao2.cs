/*
 * Draws a 200-character text box with an "entre" button in the top-left corner. Each press saves
 * the typed text to loader.bio. The scene at index 1 loads only when the text exactly equals one
 * of forty fixed codes. This screen has no quit button.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class loaderbotao2 : MonoBehaviour
{
	public virtual void OnGUI()
	{
		// The box spans y 10 to 60, and the button at y 60 sits directly below it.
		stringToEdit = GUI.TextArea(new Rect((float)10, (float)10, (float)200, (float)50), stringToEdit, (int)200);
		if (GUI.Button(new Rect((float)10, (float)60, (float)50, (float)100), "entre"))
		{
			{
				// A relative path resolves against the process's current working directory, not
				// Application.dataPath, and the file is overwritten on each press.
				System.IO.StreamWriter file = new System.IO.StreamWriter("loader.bio");
				file.WriteLine(stringToEdit);
				file.Flush();
				file.Close();
			}
			// The initial prompt text matches none of these, so pressing without editing only
			// writes the prompt to the file.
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
	
	public loaderbotao2()
	{
		// This prompt is the field's starting content, so the user has to clear it before typing a
		// code.
		stringToEdit = "insira aqui seu número de série";
	}
}
