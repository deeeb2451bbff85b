using UnityEngine;
[System.Serializable]
public class realtag : MonoBehaviour{
/// <summary>
/// Holds the tag as it was when Main ran; Main is not a Unity callback here, so jh stays null until
/// something calls it.
/// </summary>
private object jh;
[System.NonSerialized] public static int putrealtag=0;
public void Update () {
if(putrealtag==1){
gameObject.tag=(string)jh;
}//if
}//finish Update
public void Main () {
jh=gameObject.tag;
}//finish Main
}//finish class realtag
