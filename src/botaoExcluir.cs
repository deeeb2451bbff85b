/*
 * Hides and re-shows every object tagged select through two buttons that take turns, driven by the
 * static excluir and incluir flags. Both start at 0, so nothing is drawn until other code sets
 * excluir to 1.
 */
using UnityEngine;
[System.Serializable]
public class botaoExcluir : MonoBehaviour
{
	static public int excluir;
	static public int incluir;
	int btn;
	public GUISkin myskin;
	public GameObject[] estados;
	public void  OnGUI()
	{
		GUI.skin = myskin;
		if (excluir == 1)
		{
			if (GUI.Button(new Rect((Screen.width / 2) - 60, Screen.height - 80, 120, 25), "excluir seleção"))
			{
				this.estados = GameObject.FindGameObjectsWithTag("select");
				for (int i = 0 ; i < this.estados.Length ; i++)
				{
					this.estados[i].GetComponent<Renderer>().enabled = false;
					this.estados[i].GetComponent<Collider>().enabled = false;
					// Sends 0 to a method named gizmo on the object's scripts; the show button
					// sends no such message.
					this.estados[i].SendMessage("gizmo", 0);
				}
				incluir = 1;
				excluir = 0;
			}
		}
		if (incluir == 1)
		{
			if (GUI.Button(new Rect((Screen.width / 2) - 50, Screen.height - 50, 100, 25), "incluir seleção"))
			{
				this.estados = GameObject.FindGameObjectsWithTag("select");
				for (int i = 0 ; i < this.estados.Length ; i++)
				{
					this.estados[i].GetComponent<Renderer>().enabled = true;
					this.estados[i].GetComponent<Collider>().enabled = true;
				}
				incluir = 0;
				excluir = 1;
			}
		}
	}
	public void  Main()
	{
	}
}
