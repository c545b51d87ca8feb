/*
 * Runs the build menu. Open picks a section and calls ToggleBuild, which first calls Reset to hide
 * all seven sections and destroy the boxes in all seven grids, then calls one Show method. That
 * Show method activates its section, rebuilds that section's SaloonItem lists through a
 * Create…Lists method and fills its grid with one cloned box per listed item. The Show methods
 * here turn each item number into an index into a BuildItemArray flag array by subtracting a fixed
 * base, and add a box only where that flag is true; the box's button hands the item to
 * CreateItem.instance.CreateSaloonItem. The section shown last is kept in screen so the next Open
 * returns to it, while a guided tutorial in progress forces the utility section and locks the
 * other buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public partial class BuildScreen : MonoBehaviour {

	[Header("Buttons")]

	public Button TentButton;
	public Button EntertainmentButton;
	public Button DecorButton;
	public Button FurnitureButton;
	public Button LightingButton;
	public Button UtilityButton;
	public Button StructureButton;

	[Header("Sections")]

	public GameObject TentSection;
	public GameObject EntertainmentSection;
	public GameObject DecorSection;
	public GameObject FurnitureSection;
	public GameObject LightingSection;
	public GameObject UtilitySection;
	public GameObject StructureSection;

	[Header("Grids")]

	public GameObject TentGrid;
	public GameObject EntertainmentGrid;
	public GameObject DecorGrid;
	public GameObject FurnitureGrid;
	public GameObject LightingGrid;
	public GameObject UtilityGrid;
	public GameObject StructureGrid;

	[Header("Buttons")]

	public Button CloseButton;

	/// <summary>
	/// Number of the section shown last, in ToggleBuild's 1–6 numbering. Open reuses it, so with
	/// the starting value 6 the first Open shows the structure section, unless the tutorial path
	/// sets 5.
	/// </summary>
	int screen = 6;

	/// <summary>
	/// Item lists, one per group. They are replaced by new lists each time their section is shown,
	/// and each is read by one loop in the matching Show method.
	/// </summary>
	List<SaloonItem> SaloonPianosAvailable;
	List<SaloonItem> SaloonEntertainmentAvailable;
	List<SaloonItem> SaloonStagesAvailable;

	List<SaloonItem> SaloonInteriorDecorAvailable;
	List<SaloonItem> SaloonHangersAvailable;
	List<SaloonItem> SaloonMirrorsAvailable;
	List<SaloonItem> SaloonPicturesAvailable;
	List<SaloonItem> SaloonRugsAvailable;
	List<SaloonItem> SaloonHeadsAvailable;
	List<SaloonItem> SaloonOtherAvailable;

	/// <summary>
	/// Exterior decor items keep their own list and their own base number, although they are shown
	/// in the same grid as the interior groups.
	/// </summary>
	List<SaloonItem> SaloonExteriorDecorAvailable;

	List<SaloonItem> SaloonSpittoonsAvailable;
	List<SaloonItem> SaloonTablesAvailable;
	List<SaloonItem> SaloonChairsAvailable;
	List<SaloonItem> SaloonBedsAvailable;
	List<SaloonItem> SaloonFurnitureOtherAvailable;

	List<SaloonItem> SaloonCandlesAvailable;
	List<SaloonItem> SaloonWallSconcesAvailable;
	List<SaloonItem> SaloonFireplacesAvailable;
	List<SaloonItem> SaloonChandeliersAvailable;
	List<SaloonItem> SaloonLampsAvailable;

	List<SaloonItem> SaloonBarsAvailable;
	List<SaloonItem> SaloonBackBarsAvailable;
	List<SaloonItem> SaloonStovesAvailable;
	List<SaloonItem> SaloonStorageAvailable;
	List<SaloonItem> SaloonUtilityOtherAvailable;

	List<SaloonItem> SaloonUtilityExteriorAvailable;

	/// <summary>
	/// Wallpaper lists are kept apart from SaloonStructureAvailable because their buttons call
	/// ToggleWallPaper rather than the family-based actions.
	/// </summary>
	List<SaloonItem> SaloonExteriorWallPaperAvailable;
	List<SaloonItem> SaloonInteriorWallPaperAvailable;

	List<SaloonItem> SaloonStructureAvailable;

	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// Chooses which section to show. During the guided tutorial it turns off every section button
	/// except Utility, locks closing and forces section 5. Because Reset leaves button states alone
	/// while the tutorial runs, and ShowUtility then turns UtilityButton off as well, every section
	/// button ends up non-interactable while the utility section is shown. Outside the tutorial it
	/// only re-enables closing and reopens the section in screen.
	/// </summary>
	public void Open()
	{
		if(TutorialGuided.instance.guidedTutorialInProgress == true)
		{
			TentButton.interactable = false;
			EntertainmentButton.interactable = false;
			FurnitureButton.interactable = false;
			DecorButton.interactable = false;
			LightingButton.interactable = false;
			UtilityButton.interactable = true;
			StructureButton.interactable = false;

			// Closing stays locked through the Reset inside ToggleBuild. It becomes interactable
			// again only when Reset or Open runs after the tutorial has ended.
			CloseButton.interactable = false;

			// ToggleBuild also stores this value, so later calls to Open return to the utility
			// section unless another section is chosen.
			screen = 5;
		}
		else
		{
			CloseButton.interactable = true;
		}

		ToggleBuild(screen);
	}

	/// <summary>
	/// Switches the menu to one section: 1 entertainment, 2 decor, 3 furniture, 4 lighting, 5
	/// utility, 6 structure. Reset runs first, so only the chosen section stays active and its grid
	/// gets only the boxes built now. Any other value, such as 0, leaves every section hidden and
	/// every grid emptied. That value is still stored in screen and reused by the next Open.
	/// </summary>
	public void ToggleBuild(int _input) 
	{
		Reset ();

		if(_input == 1)
		{
			ShowEntertainment ();
		}

		if(_input == 2)
		{
			ShowDecor ();
		}

		if(_input == 3)
		{
			ShowFurniture ();
		}

		if(_input == 4)
		{
			ShowLighting ();
		}

		if(_input == 5)
		{
			ShowUtility ();
		}

		if(_input == 6)
		{
			ShowStructure ();
		}

		// Stored after the section is built, so Open reopens whichever value was passed last.
		screen = _input;
	}

	/// <summary>
	/// Returns the menu to a blank state by hiding all sections and emptying all grids. Button
	/// interactability is restored only outside the guided tutorial, so the locks set by Open
	/// survive the Reset that ToggleBuild runs.
	/// </summary>
	public void Reset () 
	{
		if(TutorialGuided.instance.guidedTutorialInProgress == false)
		{
			TentButton.interactable = true;
			EntertainmentButton.interactable = true;
			FurnitureButton.interactable = true;
			DecorButton.interactable = true;
			LightingButton.interactable = true;
			UtilityButton.interactable = true;
			StructureButton.interactable = true;

			CloseButton.interactable = true;
		}

		// Every section is hidden before one is shown, so at most one section is active once
		// ToggleBuild returns.
		TentSection.gameObject.SetActive (false);
		EntertainmentSection.gameObject.SetActive (false);
		DecorSection.gameObject.SetActive (false);
		FurnitureSection.gameObject.SetActive (false);
		LightingSection.gameObject.SetActive (false);
		UtilitySection.gameObject.SetActive (false);
		StructureSection.gameObject.SetActive (false);

		// All seven grids are cleared, not just the one about to be refilled, so no box from an
		// earlier visit stays in any grid.
		ClearGrids(TentGrid);
		ClearGrids(EntertainmentGrid);
		ClearGrids(DecorGrid);
		ClearGrids(FurnitureGrid);
		ClearGrids(LightingGrid);
		ClearGrids(UtilityGrid);
		ClearGrids(StructureGrid);
	}

	/// <summary>
	/// Destroys every child of the grid's transform. Unity's Destroy takes effect at the end of the
	/// frame, so childCount does not change during the loop and each index from 0 upward still
	/// reaches a child. The old boxes therefore remain under the grid for the rest of this frame,
	/// beside any boxes a Show method adds right after Reset.
	/// </summary>
	void ClearGrids (GameObject _Grid) 
	{
		for(int i = 0; i < _Grid.transform.childCount; ++i)
		{
			Destroy(_Grid.transform.GetChild (i).gameObject);
		}
	}

	/// <summary>
	/// Replaces the lists on every call, so items from an earlier visit are dropped. Pianos get
	/// numbers 101 and 102, and entertainment items get 110 to 113, all under family 100.
	/// </summary>
	void CreateEntertainmentLists()
	{
		// PIANOS
		SaloonPianosAvailable = new List<SaloonItem>();
		SaloonEntertainmentAvailable = new List<SaloonItem>();
		SaloonStagesAvailable = new List<SaloonItem>();

		// Runs for i = 101 and 102 only, because the upper bound 103 is excluded.
		for(int i = 100 + 1; i < 100 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			// Pianos and entertainment items share family 100. ShowEntertainment tells them apart
			// only by the list they sit in.
			Item.Initiate(100,i);
			SaloonPianosAvailable.Add(Item);
		}

		for(int i = 100 + 10; i < 100 + 14; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(100,i);
			SaloonEntertainmentAvailable.Add(Item);
		}

	}

	/// <summary>
	/// Each interior group has its own block of numbers under family 300: hangers 300–302, mirrors
	/// 310–311, pictures 320–328, rugs 360–363 and heads 380–385. Exterior decor is the single
	/// number 200 under family 200. ShowDecor subtracts each block's first number to get a flag
	/// index.
	/// </summary>
	void CreateDecorLists()
	{
		SaloonInteriorDecorAvailable = new List<SaloonItem>();
		SaloonHangersAvailable = new List<SaloonItem>();
		SaloonMirrorsAvailable = new List<SaloonItem>();
		SaloonPicturesAvailable = new List<SaloonItem>();
		SaloonRugsAvailable = new List<SaloonItem>();
		SaloonHeadsAvailable = new List<SaloonItem>();
		SaloonOtherAvailable = new List<SaloonItem>();

		SaloonExteriorDecorAvailable = new List<SaloonItem>();

		//Hangers
		for(int i = 300; i < 303; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(300,i);
			SaloonHangersAvailable.Add(Item);
		}

		//Mirrors
		for(int i = 310; i < 312; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(300,i);
			SaloonMirrorsAvailable.Add(Item);
		}

		//Pictures
		for(int i = 320; i < 329; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(300,i);
			SaloonPicturesAvailable.Add(Item);
		}

		//Rugs
		for(int i = 360; i < 364; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(300,i);
			SaloonRugsAvailable.Add(Item);
		}

		//Head
		for(int i = 380; i < 386; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(300,i);
			SaloonHeadsAvailable.Add(Item);
		}
			
		//Exterior Decor 
		for(int i = 200; i < 200 + 1; ++i)
		{
			// The loop runs once, for 200 only.
			SaloonItem Item = new SaloonItem();
			Item.Initiate(200,i);
			SaloonExteriorDecorAvailable.Add(Item);
		}
	}

	/// <summary>
	/// Everything here is under family 500: one spittoon (500), tables and chairs from ranges with
	/// gaps, one bed (550) and other furniture 560–562.
	/// </summary>
	void CreateFurnitureLists()
	{
		SaloonSpittoonsAvailable = new List<SaloonItem>();
		SaloonTablesAvailable = new List<SaloonItem>();
		SaloonChairsAvailable = new List<SaloonItem>();
		SaloonBedsAvailable = new List<SaloonItem>();
		SaloonFurnitureOtherAvailable = new List<SaloonItem>();

		//Spittoons
		for(int i = 500; i < 500 + 1; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(500,i);
			SaloonSpittoonsAvailable.Add(Item);
		}

		//Tables
		for(int i = 510; i < 510 + 9; ++i)
		{
			// Skips 510, 511 and 513, which leaves 512 and 514–518. ShowFurniture then checks
			// Tables at indices 2 and 4 to 8.
			if(i != 513 && i != 510 && i != 511)
			{
				SaloonItem Item = new SaloonItem();
				Item.Initiate(500,i);
				SaloonTablesAvailable.Add(Item);
			}
		}
		//Chairs
		for(int i = 530; i < 530 + 6; ++i)
		{
			// Skips 533, which leaves 530–532, 534 and 535. These are checked as Chairs indices
			// 0–2, 4 and 5.
			if(i != 533)
			{
				SaloonItem Item = new SaloonItem();
				Item.Initiate(500,i);
				SaloonChairsAvailable.Add(Item);
			}
		}
		//Beds
		for(int i = 550; i < 550 + 1; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(500,i);
			SaloonBedsAvailable.Add(Item);
		}
		//Other
		for(int i = 560; i < 560 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(500,i);
			SaloonFurnitureOtherAvailable.Add(Item);
		}
	}

	/// <summary>
	/// Everything here is under family 400: candles 400–403, one wall sconce 410, fireplaces
	/// 420–422, chandeliers 430–432 and lamps 450–451.
	/// </summary>
	void CreateLightingLists()
	{
		SaloonCandlesAvailable = new List<SaloonItem>();
		SaloonWallSconcesAvailable = new List<SaloonItem>();
		SaloonFireplacesAvailable = new List<SaloonItem>();
		SaloonChandeliersAvailable = new List<SaloonItem>();
		SaloonLampsAvailable = new List<SaloonItem>();

		//Candles
		for(int i = 400; i < 400 + 4; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(400,i);
			SaloonCandlesAvailable.Add(Item);
		}

		//Wall Sconces
		for(int i = 410; i < 410 + 1; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(400,i);
			SaloonWallSconcesAvailable.Add(Item);
		}

		//Fireplaces
		for(int i = 420; i < 420 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(400,i);
			SaloonFireplacesAvailable.Add(Item);
		}

		//Chandeliers
		for(int i = 430; i < 430 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(400,i);
			SaloonChandeliersAvailable.Add(Item);
		}

		//Lamps
		for(int i = 450; i < 450 + 2; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(400,i);
			SaloonLampsAvailable.Add(Item);
		}
	}

	/// <summary>
	/// Everything here is under family 600: bars 600–602, back bars 620–621, stoves 640–642,
	/// storage 650–656 and other items 680–682.
	/// </summary>
	void CreateUtilityLists()
	{
		SaloonBarsAvailable = new List<SaloonItem>();
		SaloonBackBarsAvailable = new List<SaloonItem>();
		SaloonStovesAvailable = new List<SaloonItem>();
		SaloonStorageAvailable = new List<SaloonItem>();
		SaloonUtilityOtherAvailable = new List<SaloonItem>();

		SaloonUtilityExteriorAvailable = new List<SaloonItem>();

		//Bars
		for(int i = 600; i < 600 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(600,i);
			SaloonBarsAvailable.Add(Item);
		}

		//BackBars
		for(int i = 620; i < 620 + 2; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(600,i);
			SaloonBackBarsAvailable.Add(Item);
		}

		//Stoves
		for(int i = 640; i < 640 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(600,i);
			SaloonStovesAvailable.Add(Item);
		}

		//Storage
		for(int i = 650; i < 650 + 7; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(600,i);
			SaloonStorageAvailable.Add(Item);
		}

		//Other
		for(int i = 680; i < 680 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(600,i);
			SaloonUtilityOtherAvailable.Add(Item);
		}
	}

	/// <summary>
	/// Unlike the other lists, structure items carry different families, and ShowStructure uses the
	/// family to choose what a button does. The families are 810 for the door item, 900 for floor
	/// 902, 1000, 1100 and 1400 for single items, and 1200 for wallpaper.
	/// </summary>
	void CreateStructureLists()
	{
		SaloonStructureAvailable = new List<SaloonItem> ();

		SaloonInteriorWallPaperAvailable = new List<SaloonItem> ();
		SaloonExteriorWallPaperAvailable = new List<SaloonItem> ();

		//Door
		for(int i = 810; i < 810 + 1; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(810,i);
			SaloonStructureAvailable.Add(Item);
		}

		//Floors
		if(DeadfallSaloon.instance.isPartial == false)
		{
			// Runs for i = 902 only.
			for(int i = 900 + 2; i < 900 + 3; ++i)
			{
				SaloonItem Item = new SaloonItem();
				Item.Initiate(900,i);
				SaloonStructureAvailable.Add(Item);
			}
		}

		for(int i = 1000; i < 1000 + 1; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(1000,i);
			SaloonStructureAvailable.Add(Item);
		}

		for(int i = 1100; i < 1100 + 1; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(1100,i);
			SaloonStructureAvailable.Add(Item);
		}

		//Wallpaper
		for(int i = 1200; i < 1200 + 3; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(1200,i);
			SaloonInteriorWallPaperAvailable.Add(Item);
		}

		// Interior wallpaper comes in two runs, 1200–1202 and 1210–1214, giving eight entries in
		// one list.
		for(int i = 1200 + 10; i < 1200 + 15; ++i)
		{
			SaloonItem Item = new SaloonItem();
			Item.Initiate(1200,i);
			SaloonInteriorWallPaperAvailable.Add(Item);
		}

		if(DeadfallSaloon.instance.isPartial == false)
		{
			for(int i = 1400; i < 1400 + 1; ++i)
			{
				SaloonItem Item = new SaloonItem();
				Item.Initiate(1400,i);
				SaloonStructureAvailable.Add(Item);
			}
		}
	}


	/// <summary>
	/// Turning off the section's own button marks it as the open one, since Reset re-enables the
	/// other buttons outside the tutorial. The lists are rebuilt, then each item whose
	/// BuildItemArray flag is true becomes a box. Pianos, entertainment items and stages all share
	/// the entertainment grid, in that order.
	/// </summary>
	void ShowEntertainment() 
	{
		EntertainmentButton.interactable = false;
		EntertainmentSection.gameObject.SetActive (true);

		CreateEntertainmentLists ();

		GameObject Grid = EntertainmentGrid;

		//Pianos
		foreach (SaloonItem _Item in SaloonPianosAvailable) 
		{
			// Pianos use base 100, not 101, so item 101 reads Pianos[1] and item 102 reads
			// Pianos[2]. An item is skipped when its flag is false.
			if (BuildItemArray.instance.Pianos [_Item.itemNumber - 100]) 
			{
				// Clones the box prefab loaded by name from a Resources folder; a new clone is
				// made for each item shown.
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				// Passing false for worldPositionStays keeps the prefab's local values relative to
				// the grid instead of preserving its world placement.
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				// The box takes its display from the item before its button is wired.
				BuildBox.PopulateBox (_Item);

				// RemoveAllListeners clears listeners added from script, so the only script
				// listener on the button is the one added next.
				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				// foreach gives each pass its own _Item, so each button's closure keeps the item
				// of its own box rather than the last item in the list.
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Entertainment
		foreach (SaloonItem _Item in SaloonEntertainmentAvailable) 
		{
			// Entertainment items 110–113 read Entertainment[0] to [3].
			if (BuildItemArray.instance.Entertainment [_Item.itemNumber - 110]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Stages
		foreach (SaloonItem _Item in SaloonStagesAvailable) 
		{
			if (BuildItemArray.instance.Stages [_Item.itemNumber - 120]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}
	}

	/// <summary>
	/// Follows the same pattern as ShowEntertainment for the decor grid. Six groups are each
	/// filtered by their own flag array and base number, and all go into one grid in the order
	/// hangers, mirrors, pictures, rugs, heads and exterior.
	/// </summary>
	void ShowDecor() 
	{
		DecorButton.interactable = false;
		DecorSection.gameObject.SetActive (true);

		CreateDecorLists ();

		GameObject Grid = DecorGrid;

		//Hangers
		foreach (SaloonItem _Item in SaloonHangersAvailable) 
		{
			if (BuildItemArray.instance.Hangers [_Item.itemNumber - 300]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Mirrors
		foreach (SaloonItem _Item in SaloonMirrorsAvailable) 
		{
			if (BuildItemArray.instance.Mirrors [_Item.itemNumber - 310]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}
		//Pictures
		foreach (SaloonItem _Item in SaloonPicturesAvailable) 
		{
			// The base matches the first picture number, so picture 325, for example, reads
			// Pictures[5].
			if (BuildItemArray.instance.Pictures [_Item.itemNumber - 320]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Rugs
		foreach (SaloonItem _Item in SaloonRugsAvailable) 
		{
			if (BuildItemArray.instance.Rugs [_Item.itemNumber - 360]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Head
		foreach (SaloonItem _Item in SaloonHeadsAvailable) 
		{
			if (BuildItemArray.instance.Heads [_Item.itemNumber - 380]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Exterior
		foreach (SaloonItem _Item in SaloonExteriorDecorAvailable) 
		{
			// Exterior decor uses base 200, so item 200 reads DecorExterior[0].
			if (BuildItemArray.instance.DecorExterior [_Item.itemNumber - 200]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}
	}

	/// <summary>
	/// Fills the furniture grid. Because of the gaps left in the table and chair lists, some
	/// indices of Tables and Chairs are never checked here.
	/// </summary>
	void ShowFurniture() 
	{
		FurnitureButton.interactable = false;
		FurnitureSection.gameObject.SetActive (true);

		CreateFurnitureLists ();

		GameObject Grid = FurnitureGrid;

		//Spittoons
		foreach (SaloonItem _Item in SaloonSpittoonsAvailable) 
		{
			if (BuildItemArray.instance.Spittoons [_Item.itemNumber - 500]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Tables
		foreach (SaloonItem _Item in SaloonTablesAvailable) 
		{
			// The base stays 510 even though 510 and 511 were skipped, so item 512 reads
			// Tables[2].
			if (BuildItemArray.instance.Tables [_Item.itemNumber - 510]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Chairs
		foreach (SaloonItem _Item in SaloonChairsAvailable) 
		{
			if (BuildItemArray.instance.Chairs [_Item.itemNumber - 530]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Beds
		foreach (SaloonItem _Item in SaloonBedsAvailable) 
		{
			// The single bed 550 reads Beds[0].
			if (BuildItemArray.instance.Beds [_Item.itemNumber - 550]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}
		//Other
		foreach (SaloonItem _Item in SaloonFurnitureOtherAvailable) 
		{
			if (BuildItemArray.instance.FurnitureOther [_Item.itemNumber - 560]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}
	}
}
