using System;
using UnityEngine;

[Serializable]
public class testewindow :	MonoBehaviour
{

	private Rect windowRect1;
	private Rect windowRect2;
	private Rect windowRect3;
	private int w1;
	private int w2;
	private int w3;
	public GUISkin myskin;
	
	/// <summary>
	/// All three windows start open, stacked 60 pixels apart in one column at x 100.
	/// </summary>
	public testewindow()
	{
		windowRect1 = new Rect(100f, 20f, 120f, 50f);
		windowRect2 = new Rect(100f, 80f, 120f, 50f);
		windowRect3 = new Rect(100f, 140f, 120f, 50f);
		w1 = 1;
		w2 = 1;
		w3 = 1;
	}
	
	public virtual void  OnGUI ()
	{
		GUI.skin = myskin;
		// Window IDs 1 to 3 must differ from those used by other GUI.Window calls in the same
		// scene, or windows collide.
		if (w1 == 1)
			windowRect1 = GUI.Window(1, windowRect1, Window1, "1");
		if (w2 == 1)
			windowRect2 = GUI.Window(2, windowRect2, Window2, "2");
		if (w3 == 1)
			windowRect3 = GUI.Window(3, windowRect3, Window3, "3");
		
	}
	
	// Make the contents of the window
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
