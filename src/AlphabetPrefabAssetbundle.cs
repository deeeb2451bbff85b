/*
 * An empty MonoBehaviour whose only method, Main, does nothing.
 */
using UnityEngine;
[System.SerializableAttribute()]
public class AlphabetPrefabAssetbundle
:
    MonoBehaviour
{
    public virtual void  Main (){}
}
