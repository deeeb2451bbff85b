/*
 * Main switches to the scene at build index 2.
 */
using UnityEngine;

public class aguarde : MonoBehaviour {
	public void Main () {
	Application.LoadLevel(2);
	}
}
