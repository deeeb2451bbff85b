/*
 * Drives the respiratory meshes (objects tagged pulmao, traqueia, laringe and laringe2) through a
 * four-state button cycle: hidden, shown with their own materials, then two stages of x-ray
 * material with colliders turned off. The shared static fields let other buttons and searchV2
 * steer it. search = 1 x-rays every part except searchV2.target, and search = 2 hides them all.
 * Main captures the original materials that the show state restores.
 */
using System;
using UnityEngine;

[System.Serializable]
public class botaoRespiratorio : MonoBehaviour
{
    /// <summary>
    /// Request flag set from other classes: 1 isolates the searched part, 2 hides every part. OnGUI
    /// resets it to 0 after handling it.
    /// </summary>
    [NonSerialized]
    public static int search = 0;

    public GameObject[] estados;

    public Material mat;

    public GameObject objeto;

    public GameObject[] estados2;

    public Material mat2;

    public GameObject objeto2;

    public GameObject[] estados3;

    public Material mat3;

    public GameObject objeto3;

    public Material xray;

    public GameObject[] estados4;

    public string rotulo;

    public string rotulobr = "Respiratório";

    public string rotuloen = "Respiratory";

    public string rotulosp;

    /// <summary>
    /// Cycle state 0→1→2→3→0, where each value selects the button that is drawn and the action its
    /// click performs. It starts at 1, so the first click shows the meshes.
    /// </summary>
    [NonSerialized]
    public static int btnrespiratorio = 1;

    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // An unmatched language code leaves rotulo at whatever it held before.
        if (idioma.CurrentLanguage == "br")
        {
            rotulo = rotulobr;
        }
        if (idioma.CurrentLanguage == "us")
        {
            rotulo = rotuloen;
        }
        if (idioma.CurrentLanguage == "sp")
        {
            rotulo = rotulosp;
        }
        // State 0 only hides renderers; colliders keep their current enabled value.
        if (btnrespiratorio == 0 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), " : " + rotulo))
        {
            foreach (GameObject obj in estados)
            {
                obj.renderer.enabled = false;
            }
            foreach (GameObject obj in estados2)
            {
                obj.renderer.enabled = false;
            }
            foreach (GameObject obj in estados3)
            {
                obj.renderer.enabled = false;
            }
            foreach (GameObject obj in estados4)
            {
                obj.renderer.enabled = false;
            }
            btnrespiratorio = 1;
        }
        // Restores the materials captured in Main. estados4 reuses mat3 because Main captures no
        // separate material for the laringe2 tag.
        if (btnrespiratorio == 1 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), "   " + rotulo))
        {
            foreach (GameObject obj in estados)
            {
                obj.renderer.enabled = true;
                obj.renderer.material = mat;
                obj.collider.enabled = true;
            }
            foreach (GameObject obj in estados2)
            {
                obj.renderer.enabled = true;
                obj.renderer.material = mat2;
                obj.collider.enabled = true;
            }
            foreach (GameObject obj in estados3)
            {
                obj.renderer.enabled = true;
                obj.renderer.material = mat3;
                obj.collider.enabled = true;
            }
            foreach (GameObject obj in estados4)
            {
                obj.renderer.enabled = true;
                obj.renderer.material = mat3;
                obj.collider.enabled = true;
            }
            btnrespiratorio = 2;
        }
        if (btnrespiratorio == 2 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), "::: " + rotulo))
        {
            // When botaoPele is in state 2 and botaoMusculatura in 9, the click sends search
            // requests to the other buttons instead of advancing. Musculatura gets 2 and the rest
            // get 1, and btnrespiratorio stays at 2.
            if (botaoPele.btnpele == 2 && botaoMusculatura.btnmuscle == 9)
            {
                botaoPele.search = 1;
                botaoMusculatura.search = 2;
                botaoOssos.search = 1;
                botaoCartilagens.search = 1;
                botaoReprodutor.search = 1;
                botaoNervoso.search = 1;
                botaoCirculacao.search = 1;
                botaoDigestivo.search = 1;
                botaoLinfatico.search = 1;
            }
            // First x-ray stage: lungs and laringe2 parts switch to xray and lose their colliders,
            // so they no longer take clicks or raycasts, while trachea and larynx stay solid;
            // botaoPele is also asked to run its search.
            if (botaoPele.btnpele != 2 || botaoMusculatura.btnmuscle != 9)
            {
                foreach (GameObject obj in estados)
                {
                    obj.renderer.material = xray;
                    obj.collider.enabled = false;
                }
                foreach (GameObject obj in estados4)
                {
                    obj.renderer.material = xray;
                    obj.collider.enabled = false;
                }
                botaoPele.search = 1;
                btnrespiratorio = 3;
            }
        }
        // Second stage x-rays the trachea and larynx as well. Going back to 0 means the next click
        // hides everything.
        if (btnrespiratorio == 3 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), ":: " + rotulo))
        {
            foreach (GameObject obj in estados2)
            {
                obj.renderer.material = xray;
                obj.collider.enabled = false;
            }
            foreach (GameObject obj in estados3)
            {
                obj.renderer.material = xray;
                obj.collider.enabled = false;
            }
            btnrespiratorio = 0;
        }
        // Tags are queried again, so objects added since Main are included. Every part is x-rayed,
        // then only searchV2.target gets back its solid material, chosen by its tag.
        if (search == 1)
        {
            estados = GameObject.FindGameObjectsWithTag("pulmao");
            estados2 = GameObject.FindGameObjectsWithTag("traqueia");
            estados3 = GameObject.FindGameObjectsWithTag("laringe");
            estados4 = GameObject.FindGameObjectsWithTag("laringe2");
            foreach (GameObject obj in estados)
            {
                obj.renderer.material = xray;
                obj.collider.enabled = false;
            }
            foreach (GameObject obj in estados2)
            {
                obj.renderer.material = xray;
                obj.collider.enabled = false;
            }
            foreach (GameObject obj in estados3)
            {
                obj.renderer.material = xray;
                obj.collider.enabled = false;
            }
            foreach (GameObject obj in estados4)
            {
                obj.renderer.material = xray;
                obj.collider.enabled = false;
            }
            if (searchV2.realtag == "pulmao")
            {
                searchV2.target.renderer.material = mat;
            }
            if (searchV2.realtag == "traqueia")
            {
                searchV2.target.renderer.material = mat2;
            }
            if (searchV2.realtag == "laringe")
            {
                searchV2.target.renderer.material = mat3;
            }
            if (searchV2.realtag == "laringe2")
            {
                searchV2.target.renderer.material = mat3;
            }
            // The target is tinted magenta (1, 0, 1) even when realtag matches none of the four
            // tags, in which case it keeps its current material.
            searchV2.target.renderer.material.color = new Color(1f, 0f, 1f, 1f);
            search = 0;
            // Ending at 0 means the next button click hides every part.
            btnrespiratorio = 0;
        }
        // Hides every part and its collider, then sets state 1 so the next click shows them again
        // with their materials.
        if (search == 2)
        {
            estados = GameObject.FindGameObjectsWithTag("pulmao");
            estados2 = GameObject.FindGameObjectsWithTag("traqueia");
            estados3 = GameObject.FindGameObjectsWithTag("laringe");
            estados4 = GameObject.FindGameObjectsWithTag("laringe2");
            foreach (GameObject obj in estados)
            {
                obj.renderer.enabled = false;
                obj.collider.enabled = false;
            }
            foreach (GameObject obj in estados2)
            {
                obj.renderer.enabled = false;
                obj.collider.enabled = false;
            }
            foreach (GameObject obj in estados3)
            {
                obj.renderer.enabled = false;
                obj.collider.enabled = false;
            }
            foreach (GameObject obj in estados4)
            {
                obj.renderer.enabled = false;
                obj.collider.enabled = false;
            }
            search = 0;
            btnrespiratorio = 1;
        }
    }

    /// <summary>
    /// Each material is taken from the first object found with that tag. If a tag has no object,
    /// FindWithTag returns null and the next line throws.
    /// </summary>
    public virtual void Main()
    {
        objeto = GameObject.FindWithTag("pulmao");
        mat = objeto.renderer.material;
        objeto2 = GameObject.FindWithTag("traqueia");
        mat2 = objeto2.renderer.material;
        objeto3 = GameObject.FindWithTag("laringe");
        mat3 = objeto3.renderer.material;
        estados = GameObject.FindGameObjectsWithTag("pulmao");
        estados2 = GameObject.FindGameObjectsWithTag("traqueia");
        estados3 = GameObject.FindGameObjectsWithTag("laringe");
        estados4 = GameObject.FindGameObjectsWithTag("laringe2");
    }
}
