/*
 * Empty serializable class listed under the Camera-Control component menu.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Mouse Orbit")]
public class MouseOrbit
{
}
