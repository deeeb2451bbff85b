/*
 * Turns its object every frame so that its forward axis points at the assigned target.
 */
using UnityEngine;

public class lookat : MonoBehaviour {

	public Transform target;
	
	public void Update () {
		transform.LookAt (target);
	}
	
public void Main () {
}
}
