/*
 * Main switches to the scene at build index 1.
 */
using UnityEngine;

public class aguarde02 : MonoBehaviour {
	public void Main () {
	Application.LoadLevel(1);
	}
}
