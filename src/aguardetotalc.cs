/*
 * Main switches to the scene at build index 3.
 */
using UnityEngine;

public class aguardetotalc : MonoBehaviour {
	public void Main () {
	Application.LoadLevel(3);
	}
}
