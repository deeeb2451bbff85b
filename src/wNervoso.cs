/*
 * Draws a side tab and a draggable IMGUI window that move each nervous-system layer of tagged
 * models through three looks: its own material, the xray material with no collider, and hidden.
 * Each layer's step is a static int, so every instance reads and writes the same value. Each click
 * looks up its tagged objects again before changing them. Restoring assigns the Material fields
 * that Main fills from the first object with each tag, so those fields must be set before any
 * layer is brought back. Opening this window clears the open flags of the circulation, muscle,
 * bone and other windows, and wOssos clears this one when it opens.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class wNervoso : MonoBehaviour
{
    
    public GUISkin myskin;
    private Rect windowRect2;
    /// <summary>
    /// A value of 1 draws the window and 0 draws only the open tab. Any other value draws neither.
    /// </summary>
    public static int windowNervoso = 0;
    /// <summary>
    /// Central layer steps: 3 means all three groups are drawn normally, 2 means cerebro is in
    /// xray, 1 means cerebelo and limbico are in xray too, and 0 means all three are hidden. A
    /// click at 0 goes back to 3.
    /// </summary>
    public static int CerebrumState = 3;
    /// <summary>
    /// The meninge, peripheral and sense layers each cycle 2 (normal), 1 (xray, collider off), 0
    /// (hidden), then back to 2.
    /// </summary>
    public static int MeningeState = 2;
    public static int NerveState = 2;
    public static int SenseState = 2;
    
/// <summary>
/// Nothing is drawn unless onScreenControl.showControls is 1. Both branches place the tab button at
/// the same rect, so only its label and action change. At scale 1 it sits at x 135, y 285 and is 40
/// by 50. The open branch is tested after the close branch, so a '&gt;' click shows the window from
/// the next OnGUI call on.
/// </summary>
public void OnGUI()
{
    GUI.skin = myskin;

    if(windowNervoso == 1 && onScreenControl.showControls == 1) 
    {
        if(GUI.Button(new Rect((125*onScreenControl.scaleAverage)+10, 285*onScreenControl.scaleY, 40*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), "<") ) windowNervoso = 0;
        // Window id 3 has to differ from the ids the other windows use (wOssos uses 8). At scale 1
        // the window spans x 180 to 320 and y 220 to 530, and Window3 lays out its contents.
        windowRect2 = GUI.Window (3, new Rect (170*onScreenControl.scaleAverage+10, 220*onScreenControl.scaleY, 140*onScreenControl.scaleAverage, 310*onScreenControl.scaleY), Window3, "Nervoso");
    }
    
    if(windowNervoso == 0 && onScreenControl.showControls == 1)
    {
        if(GUI.Button(new Rect((125*onScreenControl.scaleAverage)+10, 285*onScreenControl.scaleY, 40*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), ">")  ) 
        {
            windowNervoso = 1;
            wCirculacao.windowCirculacao = 0;
            wMusculatura.windowMuscle = 0;
            wOssos.windowOssos = 0;
            wOutros.windowOutros = 0;
        }
    }
}


/// <summary>
/// Each layer has one button per step, all at a shared rect, and the step blocks are tested in
/// falling order. After a click moves a layer from 2 to 1, the block for 1 is reached in the same
/// pass and draws the next label in the same spot. It does not fire again, because the first button
/// has already used the click event. Rows sit at y 25, 65, 105 and 145 for the four layers, then
/// 185 for solo, 225 for remover and 270 for fechar, each times scaleY.
/// </summary>
public void Window3 (int windowID)
{
    if(MeningeState == 2)
    {
        if(GUI.Button(new Rect (8, 25*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: Meninge" )) 
        {
            // The collider goes off together with the xray material and only comes back in the
            // restore step, so a hidden object also has no collider.
            estados6 = GameObject.FindGameObjectsWithTag("meninge");
            for (int ua = 0 ; ua < estados6.Length ; ua++) 
            {
                estados6[ua].renderer.material = xray;
                estados6[ua].collider.enabled = false;
            }
            MeningeState = 1;
        }
    }
    
    if(MeningeState == 1)
    {
        if(GUI.Button(new Rect (8, 25*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":  Meninge" ) )
        {
            estados6 = GameObject.FindGameObjectsWithTag("meninge");
            // Only the renderer is switched off here. The xray material and disabled collider from
            // the previous step stay on each object.
            for (int ub = 0 ; ub < estados6.Length ; ub++)  estados6[ub].renderer.enabled = false;
            MeningeState = 0;
        }
    }

    if(MeningeState == 0)
    {
        if(GUI.Button(new Rect (8, 25*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), "  Meninge") ) 
        {
            estados6 = GameObject.FindGameObjectsWithTag("meninge");
            for (int uc = 0 ; uc < estados6.Length ; uc++) 
            {
                estados6[uc].renderer.enabled = true;
                // Every meninge object gets the single MeningeMaterial cached in Main, whatever
                // material it had before.
                estados6[uc].renderer.material = MeningeMaterial;
                estados6[uc].collider.enabled = true;
            }
            MeningeState = 2;
        }
    }
    
    if(CerebrumState == 3)
    {
        if(GUI.Button(new Rect (8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), "::: Central") ) 
        {
            estados = GameObject.FindGameObjectsWithTag("cerebro");
            for (int ud = 0 ; ud < estados.Length ; ud++) 
            {
                estados[ud].renderer.material = xray;
                estados[ud].collider.enabled = false;
            }
            // Besides the xray change, this first central step sets botaoPele.search to 1 and
            // botaoNervoso.NervousButtonState to 2. No other step in this class touches
            // NervousButtonState.
            botaoPele.search = 1;
            botaoNervoso.NervousButtonState = 2;
            CerebrumState = 2;
        }
    }
    
    if(CerebrumState == 2)
    {
        if(GUI.Button(new Rect (8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: Central") ) 
        {
            estados = GameObject.FindGameObjectsWithTag("cerebro");
            estados2 = GameObject.FindGameObjectsWithTag("cerebelo");
            estados5 = GameObject.FindGameObjectsWithTag("limbico");
            // Cerebro keeps the xray it got at step 3, while cerebelo and limbico switch to xray
            // now, so after this step all three groups are in xray with colliders off.
            for (int ue = 0 ; ue < estados2.Length ; ue++) 
            {
                estados2[ue].renderer.material = xray;
                estados2[ue].collider.enabled = false;
            }
            for (int uf = 0 ; uf < estados5.Length ; uf++) 
            {
                estados5[uf].renderer.material = xray;
                estados5[uf].collider.enabled = false;
            }
            CerebrumState = 1;
        }
    }
    
    if(CerebrumState == 1)
    {
        if(GUI.Button(new Rect (8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": Central") ) 
        {
            estados = GameObject.FindGameObjectsWithTag("cerebro");
            estados2 = GameObject.FindGameObjectsWithTag("cerebelo");
            estados5 = GameObject.FindGameObjectsWithTag("limbico");
            // All three groups are hidden here. Their colliders are already off from the two steps
            // before.
            for (int ug = 0 ; ug < estados.Length ; ug++)  estados[ug].renderer.enabled = false;
            for (int uh = 0 ; uh < estados2.Length ; uh++)  estados2[uh].renderer.enabled = false;
            for (int ui = 0 ; ui < estados5.Length ; ui++)  estados5[ui].renderer.enabled = false;
            CerebrumState = 0;
        }
    }
    
    if(CerebrumState == 0)
    {
        if(GUI.Button(new Rect (8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " Central") ) 
        {
            // Each group gets back its own cached material: cerebro takes CerebrumMaterial,
            // cerebelo takes CerebellumMaterial and limbico takes LimbicMaterial.
            estados = GameObject.FindGameObjectsWithTag("cerebro");
            for (int uj = 0 ; uj < estados.Length ; uj++) 
            {
                estados[uj].renderer.enabled = true;
                estados[uj].collider.enabled = true;
                estados[uj].renderer.material = CerebrumMaterial;
            }
            estados2 = GameObject.FindGameObjectsWithTag("cerebelo");
            for (int uk = 0 ; uk < estados2.Length ; uk++)  
            {
                estados2[uk].renderer.enabled = true;
                estados2[uk].collider.enabled = true;
                estados2[uk].renderer.material = CerebellumMaterial;
            }
            estados5 = GameObject.FindGameObjectsWithTag("limbico");
            for (int ul = 0 ; ul < estados5.Length ; ul++) 
            {
                estados5[ul].renderer.enabled = true;
                estados5[ul].collider.enabled = true;
                estados5[ul].renderer.material = LimbicMaterial;
            }
            CerebrumState = 3;
        }
    }
    
    if(NerveState == 2)
    {
        if(GUI.Button(new Rect (8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: Periférico") ) 
        {
            estados4 = GameObject.FindGameObjectsWithTag("nervoso");
            for (int um = 0 ; um < estados4.Length ; um++) 
            {
                estados4[um].renderer.material = xray;
                estados4[um].collider.enabled = false;
            }
            NerveState = 1;
        }
    }

    if(NerveState == 1)
    {
        if(GUI.Button(new Rect (8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": Periférico") )
        {
            estados4 = GameObject.FindGameObjectsWithTag("nervoso");
            for (int un = 0 ; un < estados4.Length ; un++) 
            {
                estados4[un].renderer.enabled = false;
            }
            NerveState = 0;
        }
    }

    if(NerveState == 0)
    {
        if(GUI.Button(new Rect (8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " Periférico")) 
        {
            estados4 = GameObject.FindGameObjectsWithTag("nervoso");
            for (int uo = 0 ; uo < estados4.Length ; uo++) 
            {
                estados4[uo].renderer.enabled = true;
                estados4[uo].collider.enabled = true;
                estados4[uo].renderer.material = NerveMaterial;
            }
            NerveState = 2;
        }
    }

    if(SenseState == 2)
    {
        if(GUI.Button(new Rect (8, 145*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: Sentidos") ) 
        {
            // The Sentidos layer acts only on objects tagged olho.
            estados3 = GameObject.FindGameObjectsWithTag("olho");
            for (int up = 0 ; up < estados3.Length ; up++) 
            {
                estados3[up].renderer.material = xray;
                estados3[up].collider.enabled = false;
            }
            SenseState = 1;
        }
    }

    if(SenseState == 1)
    {
        if(GUI.Button(new Rect (8, 145*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": Sentidos") ) 
        {
            estados3 = GameObject.FindGameObjectsWithTag("olho");
            for (int uq = 0 ; uq < estados3.Length ; uq++) 
            {
                estados3[uq].renderer.enabled = false;
            }
            SenseState = 0;
        }
    }

    if(SenseState == 0)
    {
        if(GUI.Button(new Rect (8, 145*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " Sentidos") ) 
        {
            estados3 = GameObject.FindGameObjectsWithTag("olho");
            for (int ur = 0 ; ur < estados3.Length ; ur++) 
            {
                estados3[ur].renderer.enabled = true;
                estados3[ur].collider.enabled = true;
                estados3[ur].renderer.material = EyeMaterial;
            }
            SenseState = 2;
        }
    }

    // Solo sets search to 2 on every other system's button, leaving the nervous one alone, and
    // then restores all nervous layers, so the layer buttons go back to their first states.
    if(GUI.Button(new Rect (8, 185*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), "solo")) 
    {
        botaoPele.search = 2;
        botaoMusculatura.search = 2;
        botaoOssos.search = 2;
        botaoCartilagens.search = 2;
        botaoReprodutor.search = 2;
        botaoRespiratorio.search = 2;
        botaoCirculacao.search = 2;
        botaoDigestivo.search = 2;
        botaoLinfatico.search = 2;
        // The restore runs as a coroutine across several frames, while the next line resets the
        // four step fields at once. The buttons therefore show their first labels before every
        // layer is back.
        StartCoroutine( Nervoso() );
        CerebrumState = 3; MeningeState = 2; NerveState = 2; SenseState = 2;
    }

    // Sets botaoNervoso.search to 2, the value solo gives every other system's button. None of
    // this window's layer steps change.
    if(GUI.Button(new Rect (8, 225*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), "remover")) botaoNervoso.search = 2;
    // Closes the window from inside it. The tab then shows '>' again from the next OnGUI call.
    if(GUI.Button(new Rect (10, 270*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 20*onScreenControl.scaleY), "< fechar")) windowNervoso = 0;
    // Called last, so the buttons drawn above take their clicks before the rest of the window acts
    // as a drag area.
    GUI.DragWindow();
}

/// <summary>
/// Finds all six tagged groups first, then restores one group per frame in the order nervoso,
/// limbico, cerebelo, olho, cerebro, meninge. Each object gets its renderer and collider back on
/// along with its cached material. If started in frame N, nervoso is restored in N+1 and meninge in
/// N+6. The arrays are fields, so a click between frames that refills one changes what the later
/// loop walks.
/// </summary>
public IEnumerator Nervoso()
{
    estados = GameObject.FindGameObjectsWithTag("cerebro");
    estados2 = GameObject.FindGameObjectsWithTag("cerebelo");
    estados3 = GameObject.FindGameObjectsWithTag("olho");
    estados4 = GameObject.FindGameObjectsWithTag("nervoso");
    estados5 = GameObject.FindGameObjectsWithTag("limbico");
    estados6 = GameObject.FindGameObjectsWithTag("meninge");
    yield return null;
    for (int ua = 0 ; ua < estados4.Length ; ua++) 
    {
        estados4[ua].renderer.enabled = true;
        estados4[ua].collider.enabled = true;
        estados4[ua].renderer.material = NerveMaterial;
    }
    yield return null;
    for (int ub = 0 ; ub < estados5.Length ; ub++) 
    {
        estados5[ub].renderer.enabled = true;
        estados5[ub].collider.enabled = true;
        estados5[ub].renderer.material = LimbicMaterial;
    }
    yield return null;
    for (int uc = 0 ; uc < estados2.Length ; uc++) 
    {
        estados2[uc].renderer.enabled = true;
        estados2[uc].collider.enabled = true;
        estados2[uc].renderer.material = CerebellumMaterial;
    }
    yield return null;
    for (int ud = 0 ; ud < estados3.Length ; ud++) 
    {
        estados3[ud].renderer.enabled = true;
        estados3[ud].collider.enabled = true;
        estados3[ud].renderer.material = EyeMaterial;
    }
    yield return null;
    for (int ue = 0 ; ue < estados.Length ; ue++) 
    {
        estados[ue].renderer.enabled = true;
        estados[ue].collider.enabled = true;
        estados[ue].renderer.material = CerebrumMaterial;
    }
    yield return null;
    for (int uf = 0 ; uf < estados6.Length ; uf++) 
    {
        estados6[uf].renderer.enabled = true;
        estados6[uf].collider.enabled = true;
        estados6[uf].renderer.material = MeningeMaterial;
    }
    yield return null;
}

/// <summary>
/// Caches each group's material from the first object FindWithTag returns for that tag, and every
/// restore later hands that one material to all objects of the group. Each of the six tags needs at
/// least one object in the scene, because the result is used on the next line without a null check.
/// </summary>
public void Main()
{
    objeto = GameObject.FindWithTag("cerebro");
    CerebrumMaterial = objeto.renderer.material;
    objeto2 = GameObject.FindWithTag("cerebelo");
    CerebellumMaterial = objeto2.renderer.material;
    objeto3 = GameObject.FindWithTag("olho");
    EyeMaterial = objeto3.renderer.material;
    objeto4 = GameObject.FindWithTag("nervoso");
    NerveMaterial = objeto4.renderer.material;
    objeto5 = GameObject.FindWithTag("limbico");
    LimbicMaterial = objeto5.renderer.material;
    objeto6 = GameObject.FindWithTag("meninge");
    MeningeMaterial = objeto6.renderer.material;
}
/// <summary>
/// Used by every layer for its see-through step. This class never reassigns it.
/// </summary>
public Material xray;
/// <summary>
/// The estados arrays are refilled by a fresh tag lookup on each click and in Nervoso, so each one
/// holds only the result of the most recent lookup.
/// </summary>
public GameObject[] estados;
public Material CerebrumMaterial;
public GameObject objeto;

public GameObject[] estados2;
public Material CerebellumMaterial;
public GameObject objeto2;

public GameObject[] estados3;
public Material EyeMaterial;
public GameObject objeto3;

public GameObject[] estados4;
public Material NerveMaterial;
public GameObject objeto4;

public GameObject[] estados5;
public Material LimbicMaterial;
public GameObject objeto5;

public GameObject[] estados6;
public Material MeningeMaterial;
public GameObject objeto6;
}
