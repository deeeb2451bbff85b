/*
 * Shows a slider from 0 to 9 and, at some levels, changes the tagged objects of four regions,
 * head, torso, arm and leg, in layers 1 and 2. Main fills one array per region and layer by tag
 * and saves the material of one layer-1 object per region. OnGUI acts only on the level the slider
 * holds: 7 and 5 give layers 1 and 2 the xray material and remove their colliders, 6 and 4 hide
 * them, and 8 reverses this for layer 1; other levels change nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class slider1 : MonoBehaviour
{
    /// <summary>
    /// Starts at 9, the slider's top, where no branch in OnGUI matches.
    /// </summary>
    public int slider;
    public GameObject objetohead;
    public Material mathead;
    /// <summary>
    /// The arrays are filled by tag in Main, and OnGUI refills the layer 1 and 2 arrays at some
    /// levels.
    /// </summary>
    public GameObject[] estadoshead1;
    public GameObject[] estadoshead2;
    public GameObject[] estadoshead3;
    public GameObject objetotorso;
    public Material mattorso;
    public GameObject[] estadostorso1;
    public GameObject[] estadostorso2;
    public GameObject[] estadostorso3;
    public GameObject objetoleg;
    public Material matleg;
    public GameObject[] estadosleg1;
    public GameObject[] estadosleg2;
    public GameObject[] estadosleg3;
    public GameObject objetoarm;
    public Material matarm;
    public GameObject[] estadosarm1;
    public GameObject[] estadosarm2;
    public GameObject[] estadosarm3;
    /// <summary>
    /// Nothing in this class assigns it; it comes from the serialized component.
    /// </summary>
    public Material xray;

    public slider1()
    {
        slider = 9;
    }

    public virtual void OnGUI()
    {
        // The cast truncates, so 8.9 becomes level 8 and only the right end gives 9, and the thumb
        // then snaps to that step. Each branch runs on every OnGUI call at its level, and a fast
        // drag from 9 to 4 can skip 7 to 5.
        slider = (int) GUI.HorizontalSlider(new Rect(25f, 25f, 100f, 30f), slider, 0f, 9f);
        // Level 8 shows the first layer again with each region's own material, which was saved in
        // Main, and gives each part without one a MeshCollider.
        if (slider == 8)
        {
            foreach (GameObject part in this.estadosleg1)
            {
                part.renderer.enabled = true;
                // Every leg part gets the one material Main read from a single tagged object,
                // whatever each part had before.
                part.renderer.material = this.matleg;
                // This check keeps repeated calls at level 8 from stacking colliders; one
                // destroyed at level 7 compares equal to null and is replaced by a MeshCollider.
                if (part.collider == null)
                    part.AddComponent(typeof(MeshCollider));
            }
            foreach (GameObject part in this.estadoshead1)
            {
                part.renderer.enabled = true;
                part.renderer.material = this.mathead;
                if (part.collider == null)
                    part.AddComponent(typeof(MeshCollider));
            }
            foreach (GameObject part in this.estadostorso1)
            {
                part.renderer.enabled = true;
                part.renderer.material = this.mattorso;
                if (part.collider == null)
                    part.AddComponent(typeof(MeshCollider));
            }
            foreach (GameObject part in this.estadosarm1)
            {
                part.renderer.enabled = true;
                part.renderer.material = this.matarm;
                if (part.collider == null)
                    part.AddComponent(typeof(MeshCollider));
            }
        }
        if (slider == 7)
        {
            // Refilling here means level 8 acts on the objects found on the last visit to 7 or 6,
            // not the set from Main.
            this.estadoshead1 = GameObject.FindGameObjectsWithTag("musc-head1");
            this.estadostorso1 = GameObject.FindGameObjectsWithTag("musc-torso1");
            this.estadosarm1 = GameObject.FindGameObjectsWithTag("musc-arm1");
            this.estadosleg1 = GameObject.FindGameObjectsWithTag("musc-leg1");
            foreach (GameObject part in this.estadoshead1)
            {
                part.renderer.material = this.xray;
                // Destroy takes effect at the end of the frame.
                UnityEngine.Object.Destroy(part.collider);
            }
            foreach (GameObject part in this.estadostorso1)
            {
                part.renderer.material = this.xray;
                UnityEngine.Object.Destroy(part.collider);
            }
            foreach (GameObject part in this.estadosleg1)
            {
                part.renderer.material = this.xray;
                UnityEngine.Object.Destroy(part.collider);
            }
            foreach (GameObject part in this.estadosarm1)
            {
                part.renderer.material = this.xray;
                UnityEngine.Object.Destroy(part.collider);
            }
        }
        // Only the renderers are turned off; the objects stay active, so the tag search at level 7
        // still finds them.
        if (slider == 6)
        {
            this.estadoshead1 = GameObject.FindGameObjectsWithTag("musc-head1");
            this.estadostorso1 = GameObject.FindGameObjectsWithTag("musc-torso1");
            this.estadosarm1 = GameObject.FindGameObjectsWithTag("musc-arm1");
            this.estadosleg1 = GameObject.FindGameObjectsWithTag("musc-leg1");
            foreach (GameObject part in this.estadoshead1)
            {
                part.renderer.enabled = false;
            }
            foreach (GameObject part in this.estadostorso1)
            {
                part.renderer.enabled = false;
            }
            foreach (GameObject part in this.estadosleg1)
            {
                part.renderer.enabled = false;
            }
            foreach (GameObject part in this.estadosarm1)
            {
                part.renderer.enabled = false;
            }
        }
        // Does for layer 2 what level 7 does for layer 1.
        if (slider == 5)
        {
            this.estadoshead2 = GameObject.FindGameObjectsWithTag("musc-head2");
            this.estadostorso2 = GameObject.FindGameObjectsWithTag("musc-torso2");
            this.estadosarm2 = GameObject.FindGameObjectsWithTag("musc-arm2");
            this.estadosleg2 = GameObject.FindGameObjectsWithTag("musc-leg2");
            foreach (GameObject part in this.estadoshead2)
            {
                part.renderer.material = this.xray;
                UnityEngine.Object.Destroy(part.collider);
            }
            foreach (GameObject part in this.estadostorso2)
            {
                part.renderer.material = this.xray;
                UnityEngine.Object.Destroy(part.collider);
            }
            foreach (GameObject part in this.estadosleg2)
            {
                part.renderer.material = this.xray;
                UnityEngine.Object.Destroy(part.collider);
            }
            foreach (GameObject part in this.estadosarm2)
            {
                part.renderer.material = this.xray;
                UnityEngine.Object.Destroy(part.collider);
            }
        }
        // Uses the layer 2 arrays as last filled at level 5 or in Main, and nothing in this class
        // shows layer 2 again.
        if (slider == 4)
        {
            foreach (GameObject part in this.estadoshead2)
            {
                part.renderer.enabled = false;
            }
            foreach (GameObject part in this.estadostorso2)
            {
                part.renderer.enabled = false;
            }
            foreach (GameObject part in this.estadosleg2)
            {
                part.renderer.enabled = false;
            }
            foreach (GameObject part in this.estadosarm2)
            {
                part.renderer.enabled = false;
            }
        }
    }

    /// <summary>
    /// A region whose tag finds no object makes the renderer access throw, and the regions after it
    /// are then left unfilled.
    /// </summary>
    public virtual void Main()
    {
        this.objetohead = GameObject.FindWithTag("musc-head1");
        // Level 8 gives this material back to every layer-1 head part.
        this.mathead = this.objetohead.renderer.material;
        this.estadoshead1 = GameObject.FindGameObjectsWithTag("musc-head1");
        this.estadoshead2 = GameObject.FindGameObjectsWithTag("musc-head2");
        this.estadoshead3 = GameObject.FindGameObjectsWithTag("musc-head3");
        this.objetotorso = GameObject.FindWithTag("musc-torso1");
        this.mattorso = this.objetotorso.renderer.material;
        this.estadostorso1 = GameObject.FindGameObjectsWithTag("musc-torso1");
        this.estadostorso2 = GameObject.FindGameObjectsWithTag("musc-torso2");
        this.estadostorso3 = GameObject.FindGameObjectsWithTag("musc-torso3");
        this.objetoleg = GameObject.FindWithTag("musc-leg1");
        this.matleg = this.objetoleg.renderer.material;
        this.estadosleg1 = GameObject.FindGameObjectsWithTag("musc-leg1");
        this.estadosleg2 = GameObject.FindGameObjectsWithTag("musc-leg2");
        this.estadosleg3 = GameObject.FindGameObjectsWithTag("musc-leg3");
        this.objetoarm = GameObject.FindWithTag("musc-arm1");
        this.matarm = this.objetoarm.renderer.material;
        this.estadosarm1 = GameObject.FindGameObjectsWithTag("musc-arm1");
        this.estadosarm2 = GameObject.FindGameObjectsWithTag("musc-arm2");
        this.estadosarm3 = GameObject.FindGameObjectsWithTag("musc-arm3");
    }
}
