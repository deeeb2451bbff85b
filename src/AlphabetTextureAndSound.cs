/*
 * Fetches a texture and an audio clip for each row of a text-asset database and lets the user page
 * through them on screen. Start turns two column numbers chosen in the inspector into column names
 * and lets WwwSearchOperations fill the address arrays. It then downloads each texture and clip
 * with WWW into parallel arrays, so index i in each array belongs to the same row. OnGUI waits for
 * both finished flags. Its Next and previous buttons move currentIndex and play the clip at the
 * new index through the attached audio source, and it draws the texture with its position and clip
 * name.
 */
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
    public string[] arrayOfWwwAudioAddress = new string[0];
    public int columnNumberTwo;
    public string columnWwwTexture;
    public string[] arrayOfWwwTextureAddress = new string[0];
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
    /// <summary>
    /// Starts at 0 and is pulled back into the arrays' range by the clamp at the end of OnGUI.
    /// </summary>
    private int currentIndex;
    private GameObject currentGameObject;
    /// <summary>
    /// downloadSize comes from the audio column. The texture array is assumed to have the same
    /// length; if it is shorter, indexing breaks. Each address is downloaded in turn, then both
    /// download flags are set.
    /// </summary>
    public virtual System.Collections.IEnumerator  Start (){
        // Both names must be set before WwwSearchOperations runs, because it looks addresses up by
        // column name.
        columnWwwAudio = UniDDatabaseCs.GetColumnName(ddatabase, columnNumberOne);
        columnWwwTexture = UniDDatabaseCs.GetColumnName(ddatabase, columnNumberTwo);
        arrayOfTextures = null;
        arrayOfAudioClips = null;
        WwwSearchOperations();
        // If searchOperation is not "All", the address arrays keep what they held, empty unless set
        // in the inspector.
        var downloadSize = arrayOfWwwAudioAddress.Length;
        wwwAudio = new WWW[downloadSize];
        wwwTexture = new WWW[downloadSize];
        currentGameObject = gameObject;
        textureRect = new Rect(10,200,128,128);
        textureNumberRect = new Rect(150,200,100,25);
        AudioClipNameRect = new Rect(150,230,250,25);
        nextButtonRect = new Rect(150,260,100,30);
        previousButtonRect = new Rect(260,260,100,30);
        arrayOfTextures = new Texture2D[downloadSize];
        arrayOfAudioClips = new AudioClip[downloadSize];
        // Each yield waits until its request is done, so requests run one after another, texture
        // first: three rows make six requests in sequence.
        for(var i = 0; i < downloadSize; i++)
        {
            wwwTexture[i] = new WWW(arrayOfWwwTextureAddress[i]);
            yield return wwwTexture[i];
            arrayOfTextures[i] = wwwTexture[i].texture;
            wwwAudio[i] = new WWW(arrayOfWwwAudioAddress[i]);
            yield return wwwAudio[i];
            arrayOfAudioClips[i] = wwwAudio[i].audioClip;
        }
        finishedTextureDownload = true;
        finishedAudioClipDownload = true;
    }
    public virtual void  WwwSearchOperations (){
        // Compares the enum's name as text, so only the All value loads addresses from the
        // database.
        if(searchOperation.ToString() == "All")
        {
            arrayOfWwwAudioAddress = UniDDatabaseCs.GetArrayOfWwwAddressInColumn(ddatabase, columnWwwAudio);
            arrayOfWwwTextureAddress = UniDDatabaseCs.GetArrayOfWwwAddressInColumn(ddatabase, columnWwwTexture);
        }
    }
    public virtual void  OnGUI (){
        // Nothing is drawn until both download flags are set to true by Start.
        if(finishedTextureDownload  &&  finishedAudioClipDownload)
        {
            if(GUI.Button(nextButtonRect, "Next"))
            {
                // Going past the end plays nothing. With four entries, Next at index 3 gives 4,
                // the label is skipped, and the clamp below sets the index back to 3.
                currentIndex++;
                if(currentIndex < arrayOfTextures.Length)
                {
                    audio.clip =  arrayOfAudioClips[currentIndex ];
                    audio.Play();
                }
            }
            else if(GUI.Button(previousButtonRect, "previous"))
            {
                // From index 0 this gives -1, so no clip plays and the final else sets the index
                // back to 0.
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
                // Shows the index over the last index, so the second of four entries reads 1/3.
                GUI.Label(textureNumberRect, currentIndex.ToString() + "/" + (arrayOfTextures.Length-1).ToString());
                GUI.Label(AudioClipNameRect, "AudioClip Name=" +  arrayOfAudioClips[currentIndex].name);
            }
            else if(currentIndex >= (arrayOfTextures.Length-1)) currentIndex = (arrayOfTextures.Length-1);
            else currentIndex = 0;
        }
    }
    public virtual void  Main (){
    }
}
