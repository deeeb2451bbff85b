using UnityEngine;
using System;
using Boo.Lang;
[System.SerializableAttribute()]
public class AlphabetTextureAndSound
:
    MonoBehaviour
{
    public TextAsset ddatabase;
    public int columnNumberOne;
    public string columnWwwAudio;
    public string[] arrayOfWwwAudioAddress = null;
    public int columnNumberTwo;
    public string columnWwwTexture;
    public string[] arrayOfWwwTextureAddress = null;
    public TypeOfOperation searchOperation;
    public WWW[] wwwAudio;
    public WWW[] wwwTexture;
    public AssetBundle[] assetBundle;
    public bool finishedTextureDownload = false;
    public bool finishedAudioClipDownload = false;
    public Texture2D[] arrayOfTextures = null;
    public AudioClip[] arrayOfAudioClips = null;
    private Rect textureRect;
    private Rect textureNumberRect;
    private Rect textureNameRect;
    private Rect nextButtonRect;
    private Rect totalNamesRect;
    private Rect AudioClipNameRect;
    private Rect previousButtonRect;
    private int currentIndex;
    private GameObject currentGameObject;
    /// <summary>
    /// downloadSize comes from the audio column. The texture array is assumed to have the same
    /// length; if it is shorter, indexing breaks.
    /// </summary>
    public virtual void  Start (){
        columnWwwAudio = UniDDatabaseCs.GetColumnName(ddatabase, columnNumberOne);
        columnWwwTexture = UniDDatabaseCs.GetColumnName(ddatabase, columnNumberTwo);
        arrayOfTextures = null;
        arrayOfAudioClips = null;
        WwwSearchOperations();
        // If searchOperation is not "All", the address array stays null and this line throws.
        var downloadSize = arrayOfWwwAudioAddress.Length;
        wwwAudio = new WWW[downloadSize];
        wwwTexture = new WWW[downloadSize];
        currentGameObject = gameObject;
    }
    public virtual void  WwwSearchOperations (){
        if(searchOperation.ToString() == "All")
        {
            arrayOfWwwAudioAddress = UniDDatabaseCs.GetArrayOfWwwAddressInColumn(ddatabase, columnWwwAudio);
            arrayOfWwwTextureAddress = UniDDatabaseCs.GetArrayOfWwwAddressInColumn(ddatabase, columnWwwTexture);
        }
    }
    public virtual void  OnGUI (){
        var dn = true;
        // Nothing is drawn until both download flags are set to true elsewhere.
        if(finishedTextureDownload == dn  &&  finishedAudioClipDownload == dn)
        {
            if(GUI.Button(nextButtonRect, "Next"))
            {
                // The index may step one past either end. The range check below then clamps it:
                // above the range goes back to Length-1, below goes back to 0.
                currentIndex++;
                if(currentIndex < arrayOfTextures.Length)
                {
                    audio.clip =  arrayOfAudioClips[currentIndex ];
                    audio.Play();
                }
            }
            else if(GUI.Button(previousButtonRect, "previous"))
            {
                currentIndex--;
                if(currentIndex >= 0)
                {
                    audio.clip =  arrayOfAudioClips[currentIndex ];
                    audio.Play();
                }
            }
            if(currentIndex >= 0 &&  currentIndex < arrayOfTextures.Length)
            {
                GUI.Label(textureRect, arrayOfTextures[currentIndex]);
                // Shows the last index, not the count. With 5 textures it reads "0/4".
                GUI.Label(textureNumberRect, currentIndex.ToString() + "/" + (arrayOfTextures.Length-1).ToString());
                var textureName = arrayOfAudioClips[currentIndex].name;
                GUI.Label(AudioClipNameRect, "AudioClip Name=" +  textureName);
            }
            else if(currentIndex >= (arrayOfTextures.Length-1)) currentIndex = (arrayOfTextures.Length-1);
            else currentIndex = 0;
        }
    }
    public virtual void  Main (){
    }
}
