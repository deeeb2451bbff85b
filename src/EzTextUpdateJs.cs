/*
 * Shows first names from a text-asset database in a one-column selection grid, filtered by a
 * search field. Start falls back to a bundled resource when no database is assigned, turns two
 * column numbers into names and runs AllSearchOperations once. OnGUI resets the database and runs
 * the search again whenever the field text differs from stringPattern, and it draws the grid only
 * while the field is not empty. Picking a row prints the last name at the same index.
 * editInProgress stops that printing once a selection outside the first-name array is seen.
 */
using System;
using UnityEngine;
using Boo.Lang;
[System.SerializableAttribute()]
public class EzTextUpdateJs
:
    MonoBehaviour
{
    public TextAsset ddatabase;
    public int columnNumberOne;
    public string columnFirstName;
    public string[] arrayOfGuiFirstName;
    public string[] arrayOfGuiFirstNameKey;
    /// <summary>
    /// columnNumberOne defaults to 0 and this one to 2, so without inspector values the grid reads
    /// the column numbered 0 and the printed names come from the column numbered 2.
    /// </summary>
    public int columnNumberTwo = 2;
    public string columnLastName;
    public string[] arrayOfGuiLastName;
    public string[] arrayOfGuiLastNameKey;
    public TypeOfOperation searchOperation;
    private int currentIndex;
    public int lowerIntPriKey;
    public int upperIntPriKey;
    public string stringPattern = string.Empty;
    public int intKeyInTable;
    private Rect updateFirstNameButtonRect;
    private Rect updateLastNameButtonRect;
    private Rect resetDdButtonRect;
    private Rect textFieldRect;
    private Rect lastNameFieldRect;
    private Rect gridRect;
    public Texture2D ButtonTexture;
    public string userInputFirstName;
    public string userInputLastName;
    private int selectedCell;
    private bool editInProgress = false;
    private Vector2 scrollPosition;
    public string[] tagOrNameHashtable;
    public string[] arrayOfGuiTagNames;
    public string busca = string.Empty;
    public virtual void  Start (){
        if(ddatabase == null)
            ddatabase = (TextAsset)Resources.Load("DDatabase_Uni/Default_DbExamples/TextAndId");
        arrayOfGuiFirstName = null;
        arrayOfGuiLastName = null;
        arrayOfGuiFirstNameKey = null;
        arrayOfGuiLastNameKey = null;
        columnFirstName = UniDDatabaseCs.GetColumnName(ddatabase, columnNumberOne);
        columnLastName = UniDDatabaseCs.GetColumnName(ddatabase, columnNumberTwo);
        AllSearchOperations();
        updateFirstNameButtonRect = new Rect(220,10,170,40);
        updateLastNameButtonRect = new Rect(220,70,170,40);
        resetDdButtonRect = new Rect(10,150,100,60);
        textFieldRect = new Rect(10,10,200,50);
        lastNameFieldRect = new Rect(10,70,200,50);
        gridRect = new Rect(150,150,500,700);
        userInputFirstName = string.Empty;
        userInputLastName = string.Empty;
        // -1 means no row is picked, and the grid gets this value again after every new search.
        selectedCell = -1;
        editInProgress = false;
    }
    /// <summary>
    /// With "Contains", the first names holding the pattern narrow the table, and the last names
    /// are read from the rows they left. Other operations filter by intKeyInTable instead of by the
    /// pattern.
    /// </summary>
    public virtual void  AllSearchOperations (){
        if(searchOperation.ToString() == "Contains")
        {
            arrayOfGuiFirstName = UniDDatabaseCs.GetArrayOfTextInColumnByPattern(ddatabase, columnFirstName, searchOperation, stringPattern);
            arrayOfGuiFirstNameKey = UniDDatabaseCs.GetArrayOfDdKeyInColumnByPattern(ddatabase, columnFirstName, searchOperation, stringPattern);
            arrayOfGuiLastName = UniDDatabaseCs.GetArrayOfTextInColumnByKey(ddatabase, columnLastName, TypeOfOperation.All, intKeyInTable);
        }
        else
        {
            // All four queries use the same operation and key, so names and keys line up row by
            // row.
            arrayOfGuiFirstName = UniDDatabaseCs.GetArrayOfTextInColumnByKey(ddatabase, columnFirstName, searchOperation, intKeyInTable);
            arrayOfGuiFirstNameKey = UniDDatabaseCs.GetArrayOfDdKeyInColumnByKey(ddatabase, columnFirstName, searchOperation, intKeyInTable);
            arrayOfGuiLastName = UniDDatabaseCs.GetArrayOfTextInColumnByKey(ddatabase, columnLastName, searchOperation, intKeyInTable);
            arrayOfGuiLastNameKey = UniDDatabaseCs.GetArrayOfDdKeyInColumnByKey(ddatabase, columnLastName, searchOperation, intKeyInTable);
        }
    }
    
    public virtual void  OnGUI (){
        // Input is capped at 25 characters.
        busca = GUI.TextField(new Rect(Screen.width-250,10,200,20),busca,25);
        // An empty field skips both the search and the grid but keeps stringPattern, so typing the
        // same text again does not start a new search.
        if(busca != string.Empty){
            if(busca != stringPattern)
            {
                stringPattern = busca;
                selectedCell = -1;
                // The reset comes before the search so that the search runs on the default table,
                // not on one left narrowed by the previous pattern.
                UniDDatabaseCs.ResetDdatabaseToDefault(ddatabase);
                AllSearchOperations();
            }
        
            // The replacement text differs from stringPattern, so on the next GUI pass it becomes
            // the pattern and starts a search for it.
            if(arrayOfGuiFirstName == null && arrayOfGuiLastName == null)
            {
                busca = "sem registro";
                print("sem registro");
            }
            GUILayout.BeginArea(gridRect);
            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(120), GUILayout.Height(150));
            // The grid shows one column, and nothing when no name matched. selectedCell -1 means
            // nothing is selected.
            if(arrayOfGuiFirstName != null)
                selectedCell = GUILayout.SelectionGrid(selectedCell, arrayOfGuiFirstName, 1);
            GUILayout.EndScrollView();
            GUILayout.EndArea();
            // While a row stays picked, its last name is printed on every GUI pass.
            if(selectedCell >= 0 && !editInProgress)
            {
                if(selectedCell < arrayOfGuiFirstName.Length)
                {
                    // Reads the last-name array at the first-name index: both come from the same rows.
                    print(arrayOfGuiLastName[selectedCell]);
                    editInProgress = false;
                    return;
                }
                else
                {
                    // Once this is set, the check above fails and only Start clears it again, so
                    // no later pick prints anything.
                    editInProgress = true;
                }
            }
        }
    }
    public virtual void  Main (){
    }
}
