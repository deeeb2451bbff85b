using System;
using UnityEngine;

/// <summary>
/// Cycles the respiratory group through four states, one button per state at the same rect: 1
/// shown, 2 x-ray for lungs and laringe2, 3 all x-ray, 0 hidden.
/// </summary>
[System.Serializable]
public class botaoRespiratorio : MonoBehaviour
{
    /// <summary>
    /// Set to 1 or 2 from other scripts; OnGUI consumes it and resets it to 0. 1 x-rays every part
    /// and highlights searchV2.target, 2 hides every part.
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

    [NonSerialized]
    public static int btnrespiratorio = 1;

    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // An unrecognised language code leaves rotulo unchanged from its last value.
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
        // State 0 pressed: hide every part and go to 1. Renderers are turned off but colliders are
        // left as they were.
        if (btnrespiratorio == 0 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), " : " + rotulo))
        {
            int num = 0;
            GameObject[] array = estados;
            int num2 = array.Length;
            for (; num < num2; num++)
            {
                array[num].renderer.enabled = false;
            }
            int num3 = 0;
            array = estados2;
            num2 = array.Length;
            for (; num3 < num2; num3++)
            {
                array[num3].renderer.enabled = false;
            }
            int num4 = 0;
            array = estados3;
            num2 = array.Length;
            for (; num4 < num2; num4++)
            {
                array[num4].renderer.enabled = false;
            }
            int num5 = 0;
            array = estados4;
            num2 = array.Length;
            for (; num5 < num2; num5++)
            {
                array[num5].renderer.enabled = false;
            }
            btnrespiratorio = 1;
        }
        // Restores the materials cached in Main. estados4 takes mat3 because Main caches no
        // separate material for its tag.
        if (btnrespiratorio == 1 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), "   " + rotulo))
        {
            int num7 = 0;
            GameObject[] array2 = estados;
            int num8 = array2.Length;
            for (; num7 < num8; num7++)
            {
                array2[num7].renderer.enabled = true;
                array2[num7].renderer.material = mat;
                array2[num7].collider.enabled = true;
            }
            int num9 = 0;
            array2 = estados2;
            num8 = array2.Length;
            for (; num9 < num8; num9++)
            {
                array2[num9].renderer.enabled = true;
                array2[num9].renderer.material = mat2;
                array2[num9].collider.enabled = true;
            }
            int num10 = 0;
            array2 = estados3;
            num8 = array2.Length;
            for (; num10 < num8; num10++)
            {
                array2[num10].renderer.enabled = true;
                array2[num10].renderer.material = mat3;
                array2[num10].collider.enabled = true;
            }
            int num11 = 0;
            array2 = estados4;
            num8 = array2.Length;
            for (; num11 < num8; num11++)
            {
                array2[num11].renderer.enabled = true;
                array2[num11].renderer.material = mat3;
                array2[num11].collider.enabled = true;
            }
            btnrespiratorio = 2;
        }
        // When botaoPele.btnpele is 2 and botaoMusculatura.btnmuscle is 9, this press stays in
        // state 2 and only raises search flags in the other systems. The x-ray step below runs
        // only in the other case.
        if (btnrespiratorio == 2 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), "::: " + rotulo))
        {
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
            if (botaoPele.btnpele != 2 || botaoMusculatura.btnmuscle != 9)
            {
                int num13 = 0;
                GameObject[] array3 = estados;
                int num14 = array3.Length;
                for (; num13 < num14; num13++)
                {
                    array3[num13].renderer.material = xray;
                    array3[num13].collider.enabled = false;
                }
                int num15 = 0;
                array3 = estados4;
                num14 = array3.Length;
                for (; num15 < num14; num15++)
                {
                    array3[num15].renderer.material = xray;
                    array3[num15].collider.enabled = false;
                }
                // Raises the skin script's search flag as a side effect of entering x-ray.
                botaoPele.search = 1;
                btnrespiratorio = 3;
            }
        }
        // Completes x-ray for the parts state 2 left opaque, then goes to 0. The next press hides
        // everything.
        if (btnrespiratorio == 3 && onScreenControl.showControls == 1 && GUI.Button(new Rect(10, 395 * onScreenControl.scaleY, 120 * onScreenControl.scaleAverage, 50 * onScreenControl.scaleY), ":: " + rotulo))
        {
            int num17 = 0;
            GameObject[] array4 = estados2;
            int num18 = array4.Length;
            for (; num17 < num18; num17++)
            {
                array4[num17].renderer.material = xray;
                array4[num17].collider.enabled = false;
            }
            int num19 = 0;
            array4 = estados3;
            num18 = array4.Length;
            for (; num19 < num18; num19++)
            {
                array4[num19].renderer.material = xray;
                array4[num19].collider.enabled = false;
            }
            btnrespiratorio = 0;
        }
        // The tags are looked up again on every request, so objects created after Main are
        // included. searchV2.target must have a renderer, even when realtag matches none of the
        // four tags.
        if (search == 1)
        {
            estados = GameObject.FindGameObjectsWithTag("pulmao");
            estados2 = GameObject.FindGameObjectsWithTag("traqueia");
            estados3 = GameObject.FindGameObjectsWithTag("laringe");
            estados4 = GameObject.FindGameObjectsWithTag("laringe2");
            int num21 = 0;
            GameObject[] array5 = estados;
            int num22 = array5.Length;
            for (; num21 < num22; num21++)
            {
                array5[num21].renderer.material = xray;
                array5[num21].collider.enabled = false;
            }
            int num23 = 0;
            array5 = estados2;
            num22 = array5.Length;
            for (; num23 < num22; num23++)
            {
                array5[num23].renderer.material = xray;
                array5[num23].collider.enabled = false;
            }
            int num24 = 0;
            array5 = estados3;
            num22 = array5.Length;
            for (; num24 < num22; num24++)
            {
                array5[num24].renderer.material = xray;
                array5[num24].collider.enabled = false;
            }
            int num25 = 0;
            array5 = estados4;
            num22 = array5.Length;
            for (; num25 < num22; num25++)
            {
                array5[num25].renderer.material = xray;
                array5[num25].collider.enabled = false;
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
            // Tints the target magenta on its own material instance. It must come after the
            // material swap above, because the swap would replace the tint.
            searchV2.target.renderer.material.color = new Color(1f, 0f, 1f, 1f);
            search = 0;
            btnrespiratorio = 0;
        }
        if (search == 2)
        {
            // Hides the whole group and disables picking, then leaves the button in state 1, so
            // the next press shows it again.
            estados = GameObject.FindGameObjectsWithTag("pulmao");
            estados2 = GameObject.FindGameObjectsWithTag("traqueia");
            estados3 = GameObject.FindGameObjectsWithTag("laringe");
            estados4 = GameObject.FindGameObjectsWithTag("laringe2");
            int num27 = 0;
            GameObject[] array6 = estados;
            int num28 = array6.Length;
            for (; num27 < num28; num27++)
            {
                array6[num27].renderer.enabled = false;
                array6[num27].collider.enabled = false;
            }
            int num29 = 0;
            array6 = estados2;
            num28 = array6.Length;
            for (; num29 < num28; num29++)
            {
                array6[num29].renderer.enabled = false;
                array6[num29].collider.enabled = false;
            }
            int num30 = 0;
            array6 = estados3;
            num28 = array6.Length;
            for (; num30 < num28; num30++)
            {
                array6[num30].renderer.enabled = false;
                array6[num30].collider.enabled = false;
            }
            int num31 = 0;
            array6 = estados4;
            num28 = array6.Length;
            for (; num31 < num28; num31++)
            {
                array6[num31].renderer.enabled = false;
                array6[num31].collider.enabled = false;
            }
            search = 0;
            btnrespiratorio = 1;
        }
    }

    /// <summary>
    /// Caches the first object's material per tag as the opaque original. Each of pulmao, traqueia
    /// and laringe must have at least one tagged object, or the dereference fails.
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
