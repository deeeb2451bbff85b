/*
 * While the static textOn is set, shows the static message in a 300×25 box centred 100 pixels
 * below the screen middle; Update hides and clears it after four seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class textHint : MonoBehaviour
{

	[NonSerialized]
    public static bool textOn;
	[NonSerialized]
    public static string message;

	float timer;
	
	public GUISkin myskin;

	public virtual void Start ()
	{
		timer = 0;
		textOn = false;
	}
	
	public virtual void Update ()
	{
		if (textOn) {timer += Time.deltaTime;}
		// The timer resets only here, so setting textOn again while it is still on gives the new
		// message only the time that remains.
		if (timer >= 4)
		{
			textOn = false;
			message = string.Empty;
			timer = 0;
		}
	}

	public virtual void OnGUI ()
	{
		GUI.skin = myskin;
		
		if(textOn)
		{
			GUI.TextArea(new Rect ((Screen.width / 2) -150,(Screen.height / 2)+100,300,25), message);
		}
	}
	

}
