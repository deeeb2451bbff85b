/*
 * Moves this object in the camera's frame of reference each LateUpdate in three ways: a glide
 * toward a shared target, arrow-key panning and, when the pan toggle reads "1", left-mouse
 * dragging. Code elsewhere sets the static movimento to start the glide, and any manual input sets
 * it back to 0 to cancel it. Key panning is scaled by MouseOrbitPanV2.distance, so panning covers
 * more ground when the camera is zoomed out.
 */
using System;
using UnityEngine;

[Serializable]
public class CubePan : MonoBehaviour
{
    /// <summary>
    /// Glide timer: 0 means idle, values from 1 up mean gliding, and it resets to 0 once it reaches
    /// 3.
    /// </summary>
    [NonSerialized]
    public static float movimento;
    
    [NonSerialized]
    public static GameObject alvo;
    
    public float velomovi;
    
    public virtual void LateUpdate ()
    {
        // Each frame closes a deltaTime * 4 fraction of the remaining gap to alvo; starting at 1,
        // the timer reaches 3 after about two seconds, which ends the glide.
        if (movimento >= 1)
        {
            var lerpSpeed = 4;
            this.transform.position = Vector3.Lerp(this.transform.position, alvo.transform.position, Time.deltaTime * lerpSpeed);
            movimento += Time.deltaTime;
            if (movimento >= 3)
                movimento = 0;
        }
        if (Input.GetKey("left"))
        {
            movimento = 0;
            // Translation uses Camera.main's axes, so left and right follow the screen rather than
            // world X.
            this.transform.Translate(new Vector3(1, 0, 0) * Time.deltaTime * -velomovi * MouseOrbitPanV2.distance, Camera.main.transform);
        }
        if (Input.GetKey("right"))
        {
            movimento = 0;
            this.transform.Translate(new Vector3(1, 0, 0) * Time.deltaTime * velomovi * MouseOrbitPanV2.distance, Camera.main.transform);
        }
        if (Input.GetKey("down"))
        {
            movimento = 0;
            this.transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * -velomovi * MouseOrbitPanV2.distance, Camera.main.transform);
        }
        if (Input.GetKey("up"))
        {
            movimento = 0;
            this.transform.Translate(new Vector3(0, 1, 0) * Time.deltaTime * velomovi * MouseOrbitPanV2.distance, Camera.main.transform);
        }
        if (PanToggle.ActiveState == "1")
        {
            // Mouse dragging and the position clamps are skipped while the pointer is within 30
            // pixels of the screen's right edge.
            if (Input.mousePosition.x < Screen.width - 30)
            {
                if (Input.GetMouseButton(0))
                {
                    movimento = 0;
                    float x = 0;
                    float y = 0.1f;
                    // The mouse delta is scaled by -0.1 so the object moves against the drag
                    // direction; a zero delta matches neither test below and moves nothing.
                    x += Input.GetAxis("Mouse X") * -y;
                    if (Input.GetAxis("Mouse X") < 0)
                        this.transform.Translate(new Vector3(1, 0, 0) * x, Camera.main.transform);
                    if (Input.GetAxis("Mouse X") > 0)
                        this.transform.Translate(new Vector3(1, 0, 0) * x, Camera.main.transform);
                    x = 0;
                    float z = 0;
                    float verticalSpeed = 0.1f;
                    z += Input.GetAxis("Mouse Y") * -verticalSpeed;
                    if (Input.GetAxis("Mouse Y") > 0)
                        this.transform.Translate(new Vector3(0, 1, 0) * z, Camera.main.transform);
                    if (Input.GetAxis("Mouse Y") < 0)
                    {
                        this.transform.Translate(new Vector3(0, 1, 0) * z, Camera.main.transform);
                        z = 0;
                    }
                }
                // Keeps the position within x -3..2 and y -2..4; these clamps run only in
                // mouse-pan mode with the pointer away from the right edge.
                if (this.transform.position.y > 4)
                {
                    var maxY = 4;
                    Vector3 clampedTop = this.transform.position;
                    clampedTop.y = maxY;
                    this.transform.position = clampedTop;
                }
                if (this.transform.position.y < -2)
                {
                    var minY = -2;
                    Vector3 clampedBottom = this.transform.position;
                    clampedBottom.y = minY;
                    this.transform.position = clampedBottom;
                }
                if (this.transform.position.x > 2)
                {
                    var maxX = 2;
                    Vector3 clampedRight = this.transform.position;
                    clampedRight.x = maxX;
                    this.transform.position = clampedRight;
                }
                if (this.transform.position.x < -3)
                {
                    var minX = -3;
                    Vector3 clampedLeft = this.transform.position;
                    clampedLeft.x = minX;
                    this.transform.position = clampedLeft;
                }
            }
        }
    }
    
    public virtual void Main ()
    {
        // Sets a caption text shared through legendav2.
        legendav2.legenda2 = "clique para mover";
    }
    
}
