/*
 * Draws the skeleton tab and an IMGUI window that step bones (tag osso) and teeth (tag dentes)
 * through the same 2, 1, 0 cycle as wNervoso: cached material, then xray with no collider, then
 * hidden. The steps live in instance fields rather than static ones, so each new instance of the
 * component starts both at 2. Main must fill BoneMaterial and TeethMaterial before anything is
 * restored. The window also has a skull button that loads another scene, plus solo, remover and
 * close buttons.
 */
using UnityEngine;

[System.Serializable]
public class wOssos : MonoBehaviour
{
	
    public GUISkin myskin;
    private Rect windowRect2;
    /// <summary>
    /// Set to 1 by the '&gt;' tab and back to 0 by '&lt;', fechar, or wNervoso opening its own
    /// window.
    /// </summary>
    public static int windowOssos = 0;
	/// <summary>
	/// Bone step: 2 is normal, 1 is xray with the collider off, 0 is hidden, and a click at 0 goes
	/// back to 2. nDente follows the same cycle for teeth.
	/// </summary>
	public int nOssos = 2;
    public int nDente = 2;

    public void OnGUI()
    {
        GUI.skin = myskin;

        if(windowOssos == 1 && onScreenControl.showControls == 1)
        {
            if(GUI.Button(new Rect((125*onScreenControl.scaleAverage)+10, 120*onScreenControl.scaleY, 40*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), "<") ) windowOssos = 0;
            // At scale 1 the tab sits at x 135, y 120 and is 40 by 50. The window, id 8, sits at x
            // 180, y 120 and is 140 by 260.
            windowRect2 = GUI.Window (8, new Rect (170*onScreenControl.scaleAverage+10, 120*onScreenControl.scaleY, 140*onScreenControl.scaleAverage, 260*onScreenControl.scaleY), Window7, "Esqueleto");
        }
        
        if(windowOssos == 0 && onScreenControl.showControls == 1)
        {
            if(GUI.Button(new Rect((125*onScreenControl.scaleAverage)+10, 120*onScreenControl.scaleY, 40*onScreenControl.scaleAverage, 50*onScreenControl.scaleY), ">")  ) 
            {
                windowOssos = 1;
                wMusculatura.windowMuscle = 0;
                wNervoso.windowNervoso = 0;
                wCirculacao.windowCirculacao = 0;
                wOutros.windowOutros = 0;
            }
        }
    }
    
    public void Window7 (int windowID)
    {
        // Loads the scene at build index 3, replacing the current scene.
        if(GUI.Button(new Rect (8, 25*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": Crânio (solo)")) Application.LoadLevel(3);

        // Sets search to 2 on every other system's button and shows all bones and teeth with their
        // cached materials and colliders on. nOssos and nDente keep whatever value they had.
        if(GUI.Button(new Rect (8, 145*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), "solo")) 
        {
            botaoPele.search = 2;
            botaoMusculatura.search = 2;
            botaoCartilagens.search = 2;
            botaoReprodutor.search = 2;
            botaoRespiratorio.search = 2;
            botaoNervoso.search = 2;
            botaoCirculacao.search = 2;
            botaoDigestivo.search = 2;
            botaoLinfatico.search = 2;
            estados = GameObject.FindGameObjectsWithTag("osso");
            estados3 = GameObject.FindGameObjectsWithTag("dentes");
            for (int ua = 0 ; ua < estados.Length ; ua++) 
            {
                estados[ua].renderer.enabled = true;
                estados[ua].renderer.material = BoneMaterial;
                estados[ua].collider.enabled = true;
            }
            for (int ub = 0 ; ub < estados3.Length ; ub++) 
            {
                estados3[ub].renderer.enabled = true;
                estados3[ub].renderer.material = TeethMaterial;
                estados3[ub].collider.enabled = true;
            }
        }
        if(GUI.Button(new Rect (8, 185*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), "remover")) botaoOssos.search = 2;
        if(GUI.Button(new Rect (10, 230*onScreenControl.scaleY, 120*onScreenControl.scaleAverage, 20*onScreenControl.scaleY), "< fechar")) windowOssos = 0;
        
        // The blocks are tested in the order 2, 1, 0, so after a click the next step's button is
        // drawn in the same pass at the same rect. The click event has already been used by the
        // first button, so it does not fire again.
        if(nOssos == 2)
        {
            if(GUI.Button(new Rect (8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: Ossos" )) 
            {
                print("ok2");
                estados = GameObject.FindGameObjectsWithTag("osso");
                for (int uc = 0 ; uc < estados.Length ; uc++) 
                {
                    estados[uc].renderer.material = xray;
                    estados[uc].collider.enabled = false;
                }
                nOssos = 1;
            }
        }

        if(nOssos == 1)
        {
            if(GUI.Button(new Rect (8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": Ossos" ) )
            {
                estados = GameObject.FindGameObjectsWithTag("osso");
                // Only the renderers go off. The colliders stay off from step 1.
                for (int ud = 0 ; ud < estados.Length ; ud++)  estados[ud].renderer.enabled = false;
                nOssos = 0;
            }
        }

        if(nOssos == 0)
        {
            if(GUI.Button(new Rect (8, 65*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " Ossos") ) 
            {
                estados = GameObject.FindGameObjectsWithTag("osso");
                for (int ue = 0 ; ue < estados.Length ; ue++) 
                {
                    estados[ue].renderer.enabled = true;
                    // Every bone gets the one BoneMaterial cached in Main.
                    estados[ue].renderer.material = BoneMaterial;
                    estados[ue].collider.enabled = true;
                }
                nOssos = 2;
            }
        }

        if(nDente == 2)
        {
            if(GUI.Button(new Rect (8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ":: Dentes") ) 
            {
                estados3 = GameObject.FindGameObjectsWithTag("dentes");
                for (int uf = 0 ; uf < estados3.Length ; uf++) 
                {
                    estados3[uf].renderer.material = xray;
                    estados3[uf].collider.enabled = false;
                }
                nDente = 1;
            }
        }
        
        if(nDente == 1)
        {
            if(GUI.Button(new Rect (8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), ": Dentes")) 
            {
                estados3 = GameObject.FindGameObjectsWithTag("dentes");
                for (int ug = 0 ; ug < estados3.Length ; ug++)  estados3[ug].renderer.enabled = false;
                nDente = 0;
            }
        }

        if(nDente == 0)
        {
            if(GUI.Button(new Rect (8, 105*onScreenControl.scaleY, 125*onScreenControl.scaleAverage, 30*onScreenControl.scaleY), " Dentes")) 
            {
                estados3 = GameObject.FindGameObjectsWithTag("dentes");
                for (int uh = 0 ; uh < estados3.Length ; uh++) 
                {
                    estados3[uh].renderer.enabled = true;
                    estados3[uh].renderer.material = TeethMaterial;
                    estados3[uh].collider.enabled = true;
                }
                nDente = 2;
            }
        }
    }

    /// <summary>
    /// Takes the material of the first object FindWithTag finds for osso and for dentes. Both tags
    /// need an object in the scene, because the result is dereferenced without a check.
    /// </summary>
    public void Main()
    {
        objeto = GameObject.FindWithTag("osso");
        BoneMaterial = objeto.renderer.material;
        
        objeto3 = GameObject.FindWithTag("dentes");
        TeethMaterial = objeto3.renderer.material;
    }
    
    public Material xray;
    /// <summary>
    /// Refilled by a fresh tag lookup on each click, so it holds only the most recent result.
    /// </summary>
    private GameObject[] estados;
    public Material BoneMaterial;
    public GameObject objeto;

    private GameObject[] estados3;
    public Material TeethMaterial;
    public GameObject objeto3;
}
