/*
 * Defines an empty component: it has no fields, and its Main does nothing.
 */
using UnityEngine;

public class highpoly : MonoBehaviour {

public void Main () {
}
}
