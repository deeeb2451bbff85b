using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class mysearchV2 : MonoBehaviour {
	public TextAsset ddatabase;//source of information for all instances of SearchController on the scene
	
	public TextAsset tbrDatabase;
	public TextAsset cranio;
	
	public int columnNumberOne;//index column (using zero as first column)
	public string columnTitleOne;//title string of index column
	public string[] arrayOfNameOrTag;//list obtained following the parameters below
	public string[] arrayOfSearchPatterns;//equal to arrayOfNameOrTag if search term is empty
	
	public TypeOfOperation searchOperation;//available in "TextDatabase Dll.dll"
	
	private int currentIndex;//index of current key on index column, later I realized the system doesn't really depends on it.
	public int lowerIntPriKey;//used if TypeOfOperation.Between only, to specify lower bound
	public int upperIntPriKey;//used if TypeOfOperation.Between only, to specify upper bound
	public string stringPattern=string.Empty;//used if TypeOfOperation.Contains only, how to find the pattern
	public int intKeyInTable;//used if not TypeOfOperation.Between nor TypeOfOperation.Contains, other operations uses index to find a match
	
	
	public Texture lupa;
	
	[System.NonSerialized]
	public static string anatomySearchTerm;
	
	[System.NonSerialized]
	public static int update = 1;
	/// <summary>
	/// Runs once per flag set: update is static, so setting it to 1 from anywhere reloads the list
	/// on the next frame, then it drops back to 0.
	/// </summary>
	public void Update () { if (update==1) { //update search operation if user choose new model
		// Levels 2 and 4 swap in their own database; any other level keeps the one set in the
		// Editor.
		if(Application.loadedLevel==2){ddatabase = tbrDatabase;}
		if(Application.loadedLevel==4){ddatabase = cranio;}
		arrayOfNameOrTag=null;
		//the file to be searched is passed on ddatabase variable, set on the Editor.
		columnTitleOne=UniDDatabaseCs.GetColumnName(ddatabase, columnNumberOne);//from index, get the name of the index column
		
		//empty the general search field everytime the script is initializated
		anatomySearchTerm=string.Empty;//the field there automatically records the pattern to be found in file.
		// Must run after columnTitleOne is set, since every branch of AllSearchOperations looks up
		// the column by that title.
		AllSearchOperations();//fill the arrayOfNameOrTag with information from ddatabase using the rules set with the Editor, specifying the columns to be onthe column and the type of operation to obtain the names of each row of the ddatabase loaded in accordingly to the parameters.
		
		//following part of code initialize data structure for quick search, apparently not worth it since the grid becomes very unstable if it's busy.
		tagOrNameHashtable=UniDDatabaseCs.InitializeStringWithIndexHashtable(arrayOfNameOrTag);//initialize the search for the SelectionGrid on the OnGUI. It has the idea of relating the arrayOfStringsFound with indexInFullStringList, so we get the index when the user select a item and understands which class is he talking about.
		
		//initialize the searchFieldRect selection grid
		selectedCell=-1;//reset it so it doesn't give problems later.
		// Clearing the flag last means a failure above leaves it at 1, so the load is tried again
		// every frame.
		update=0;}}

	//function that sets arrayOfNameOrTag from the information in ddatabase
	public void AllSearchOperations () {
		//the file to be searched is passed on ddatabase variable, set on the Editor.
		
		if(Application.loadedLevel==2){ddatabase = tbrDatabase;}
		// Repeats the level check from Update so this method also picks the right database when
		// called on its own.
		if(Application.loadedLevel==4){ddatabase = cranio;}
		
		
		//set which operation should be done and when them search will be performed and OnGUI will display the InitialSelectionGrid
		if (searchOperation.ToString()=="All") {arrayOfNameOrTag = UniDDatabaseCs.GetArrayOfTextInColumn(ddatabase, columnTitleOne); }
		else if (searchOperation.ToString()=="Contains") {arrayOfNameOrTag = UniDDatabaseCs.GetArrayOfTextInColumnByPattern(ddatabase, columnTitleOne, searchOperation, stringPattern); }
		else if (searchOperation.ToString()=="Between") {arrayOfNameOrTag = UniDDatabaseCs.GetArrayOfTextInColumnByKey(ddatabase, columnTitleOne, searchOperation, lowerIntPriKey, upperIntPriKey); }
		else arrayOfNameOrTag = UniDDatabaseCs.GetArrayOfTextInColumnByKey(ddatabase, columnTitleOne, searchOperation, intKeyInTable);
		}//finish AllSearchOperations


	private Rect searchFieldRect;
	private Rect resetDdButtonRect;
	private Hashtable tagOrNameHashtable;
	private Vector2 scrollPosition;
	private int selectedCell;
	private Rect gridRect;
	
	

	public GUISkin myskin;
	public void OnGUI () {
		 //the rest of this subfunction is called as soon as search term doesn't equals string.empty, which is stablished in the generalSearchController
		gridRect=new Rect(Screen.width-280,50,500,700);//the area display the arrayOfStrings if they exists
		
		// Sizes scale with onScreenControl.scaleAverage, which is set in LateUpdate; on the first
		// frame it is still 0, so the field has no width.
		searchFieldRect=new Rect(Screen.width-165*onScreenControl.scaleAverage,10,70*onScreenControl.scaleAverage,35*onScreenControl.scaleAverage);
		anatomySearchTerm = GUI.TextField(searchFieldRect, anatomySearchTerm);//pega nome do grupo
		
		GUI.DrawTexture(new Rect(Screen.width-120*onScreenControl.scaleAverage,15,22*onScreenControl.scaleAverage,22*onScreenControl.scaleAverage),lupa, ScaleMode.ScaleToFit, true, 1);
		
		
		// Lowercasing the term makes the match case-insensitive only for list entries that are
		// already lowercase, because Contains is case-sensitive.
		if(anatomySearchTerm != string.Empty){anatomySearchTerm=anatomySearchTerm.ToLower();
		// The filter is rebuilt on every OnGUI call, so the cost grows with list length times GUI
		// events per frame.
		arrayOfSearchPatterns=ArrayStringContains(arrayOfNameOrTag,anatomySearchTerm);//the array in general is equal to the array displayed on the search selectionGrid
		
		GUILayout.BeginArea(gridRect);
		scrollPosition = GUILayout.BeginScrollView (scrollPosition, GUILayout.Width(270), GUILayout.Height(620));
		selectedCell = GUILayout.SelectionGrid(selectedCell, arrayOfSearchPatterns, 1);
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		
		//perform the necessary actions if the player selected something from the list shown.
		if(selectedCell>=0){searchV2.target1 =arrayOfSearchPatterns[selectedCell]; searchV2.search=1;
		selectedCell = -1;}//reset the experience
		}
	}//finish OnGUI

	/// <summary>
	/// Returns the entries of arrayStringInput that contain the term, in their original order. An
	/// empty term matches every entry; a null array or null entry throws.
	/// </summary>
	public string[] ArrayStringContains(string[] arrayStringInput,string anatomySearchTerm) {
			int lengthInput=arrayStringInput.Length;
			Queue queue1 = new Queue();//create empty queue to input the desired strings
			
			//get a new array, in which all strings contains anatomySearchTerm
			for(int i=0; i<lengthInput; ++i){
				// Example: for the term "ula" and the entries "ulna", "fibula", "scapula", only
				// "fibula" and "scapula" are kept.
				if(arrayStringInput[i].Contains(anatomySearchTerm)){queue1.Enqueue(arrayStringInput[i]);}}
			
			return UniDDatabaseCs.StringQueueToStringArray(queue1);
			}//finish ArrayStringContains
}
