using System;
using UnityEngine;

[Serializable]
public class testewindow2 :	MonoBehaviour
{

	private Rect windowRect1;
	private Rect windowRect2;
	private Rect windowRect3;
	private int w1;
	private int w2;
	private int w3;
	public GUISkin myskin;
	
	/// <summary>
	/// Same layout as testewindow but shifted to x 200 and using IDs 4 to 6, so both can run side
	/// by side.
	/// </summary>
	public testewindow2()
	{
		windowRect1 = new Rect(200f, 20f, 120f, 50f);
		windowRect2 = new Rect(200f, 80f, 120f, 50f);
		windowRect3 = new Rect(200f, 140f, 120f, 50f);
		w1 = 1;
		w2 = 1;
		w3 = 1;
	}
	
	public virtual void  OnGUI ()
	{
		GUI.skin = myskin;
		// These IDs 4 to 6 are also used by wDigestorio (4) and other panels, so they clash if
		// shown together.
		if (w1 == 1)
			windowRect1 = GUI.Window(4, windowRect1, Window1, "4");
		if (w2 == 1)
			windowRect2 = GUI.Window(5, windowRect2, Window2, "5");
		if (w3 == 1)
			windowRect3 = GUI.Window(6, windowRect3, Window3, "6");
		
	}
	public virtual void  Window1 (int windowID)
	{
		
		if (GUI.Button(new Rect(10f, 20f, 100f, 20f), "Focus other"))
			print("ID 1");
		
		// Make the windows be draggable.
		GUI.DragWindow();
	}
	
	// Make the contents of the window
	public virtual void  Window2 (int windowID)
	{
		
		if (GUI.Button(new Rect(10f, 20f, 100f, 20f), "Focus other"))
			print("ID 2");
		
		// Make the windows be draggable.
		GUI.DragWindow();
	}
	
	// Make the contents of the window
	public virtual void  Window3 (int windowID)
	{
		
		if (GUI.Button(new Rect(10f, 20f, 100f, 20f), "Focus other"))
			print("ID 3");
		
		// Make the windows be draggable.
		GUI.DragWindow();
	}
	
}
