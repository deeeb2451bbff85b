using UnityEngine;
using System.Collections;

[System.Serializable]
public class run3times : MonoBehaviour {
public int beta;

 public IEnumerator Start () {
	// GetInt returns 0 when the key is missing, so the first launch counts as 0.
	beta=PlayerPrefs.GetInt("beta");
    print ("beta= "+beta);
    if(beta<4){
    	 beta=beta+1;
        PlayerPrefs.SetInt ("beta", beta);
 	yield return null;
	Application.LoadLevel(1);    
    }
// Launches 1 to 3 reach level 1; from the fourth launch on, level 3 is loaded (the fourth asks
// for level 1 and then level 3 in the same frame).
if(beta>=4){
	Application.LoadLevel(3);  
}
}//finish start
}//finish class 
