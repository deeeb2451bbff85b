/*
 * Orbits the camera around a target at a zoomable distance and rotates it with left-mouse drags
 * when the pan toggle reads "0". Yaw x, pitch y and distance are static, so other scripts can read
 * the zoom or spin the orbit. Each LateUpdate updates distance from the wheel, builds a rotation
 * from the angles and places the camera distance units behind the target along it.
 */
using System;
using UnityEngine;

[Serializable]
public class MouseOrbitPanV2 : MonoBehaviour
{
    public Transform target;
    
    public float xSpeed;
    
    public float ySpeed;
    
    public int yMinLimit;
    
    public int yMaxLimit;
    
    public float distanceMin;
    
    public int distanceMax;
    
    [NonSerialized]
    public static float distance = 10f;
    
    [NonSerialized]
    public static float x;
    
    [NonSerialized]
    public static float y;
    
    public int velocidadeWhell;
    
    /// <summary>
    /// "frente" while the camera's z is negative and "tras" while it is positive; at exactly 0 it
    /// keeps its last value.
    /// </summary>
    [NonSerialized]
    public static string posicao = "frente";
    
    public Material matselect2;
    
    /// <summary>
    /// The selection material that legendav4 gives a part marked as origin or insertion.
    /// </summary>
    [NonSerialized]
    public static Material matselect;
    
    public MouseOrbitPanV2 ()
    {
        this.xSpeed = 250f;
        this.ySpeed = 120f;
        this.yMinLimit = -20;
        this.yMaxLimit = 80;
        this.distanceMin = .5f;
        this.distanceMax = 15;
    }
    
    public virtual void Start ()
    {
        if (PanToggle.ActiveState == "0")
        {
            Vector3 a = this.transform.eulerAngles;
            x = a.y;
            y = a.x;
            if (this.rigidbody != null)
                this.rigidbody.freezeRotation = true;
        }
    }
    
    public virtual void LateUpdate ()
    {
        if (this.transform.position.z < 0)
            posicao = "frente";
        if (this.transform.position.z > 0)
            posicao = "tras";
        // Scene indices 3 and 5 override the inspector wheel speed; other scenes keep it.
        if (Application.loadedLevel == 3)
            velocidadeWhell = 40;
        if (Application.loadedLevel == 5)
            velocidadeWhell = 400;
        // Zoom is proportional to the current distance: at distance 10, wheel 40, scroll 0.1 and
        // deltaTime 0.02, distance drops by 0.8 to 9.2 before clamping.
        distance = Mathf.Clamp(distance - Input.GetAxis("Mouse ScrollWheel") * velocidadeWhell * distance * Time.deltaTime, this.distanceMin, this.distanceMax);
        x += distance * 0;
        Quaternion a = Quaternion.Euler(y, x, 0);
        Vector3 z = a * new Vector3(0, 0, -distance) + (this.target != null ? target.position : Vector3.zero);
        if (this.target != null)
        {
            // Drags are read only when a target exists; the rotation and position are then rebuilt
            // from the new angles.
            if (PanToggle.ActiveState == "0")
                if (Input.GetMouseButton(0))
                {
                    x += Input.GetAxis("Mouse X") * this.xSpeed * 0.05f;
                    y -= Input.GetAxis("Mouse Y") * this.ySpeed * 0.02f;
                    y = ClampAngle(y, this.yMinLimit, this.yMaxLimit);
                    a = Quaternion.Euler(y, x, 0);
                    z = a * new Vector3(0, 0, -distance) + target.position;
                }
            this.transform.rotation = a;
            this.transform.position = z;
        }
        // These key zooms come after the clamp, so their result is clamped only on the next frame.
        if (Input.GetKey("-"))
            distance += 1.5f * distance * Time.deltaTime;
        if (Input.GetKey("="))
            distance -= 1.5f * distance * Time.deltaTime;
        // A rotate value of 1 or 2 spins the yaw by 2 or 8 degrees per second.
        if (botaoRotate.rotate == 1)
            x -= 2 * Time.deltaTime;
        if (botaoRotate.rotate == 2)
            x -= 8 * Time.deltaTime;
    }
    
    /// <summary>
    /// Wraps the angle by 360 once, then clamps it; for example, -370 becomes -10, which lies
    /// inside the default -20..80 pitch limits.
    /// </summary>
    public static float ClampAngle (float angle, float min, float max)
    {
        if (angle < -360)
            angle += 360;
        if (angle > 360)
            angle -= 360;
        return Mathf.Clamp(angle, min, max);
    }
    
    public virtual void Main ()
    {
        matselect = matselect2;
    }
    
}
