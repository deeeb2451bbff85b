/*
 * Loads the scene at build index 5 when Main is called.
 */
using UnityEngine;

public class Level5Loader : MonoBehaviour {
	public void Main () {
		Application.LoadLevel(5);
	}
}
