using UnityEngine;
[System.Serializable]
public class realtag : MonoBehaviour{
/// <summary>
/// Holds the tag as it was when Main ran, when the object loaded.
/// </summary>
private string savedTag;
[System.NonSerialized] public static int putrealtag=0;
public void Update () {
if(putrealtag==1){
gameObject.tag=savedTag;
}//if
}//finish Update
public void Main () {
savedTag=gameObject.tag;
}//finish Main
}//finish class realtag
