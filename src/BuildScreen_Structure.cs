/*
 * Fills the structure grid without consulting BuildItemArray, so every listed structure and
 * wallpaper item gets a box. What a button does depends on the item's family: 700 or 800 toggle
 * walls, 810 toggles rooms, 900 toggles floors by item number, and any other family creates the
 * item. Wallpaper items toggle wallpaper instead.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class BuildScreen : MonoBehaviour {
	void ShowStructure() 
	{
		StructureButton.interactable = false;
		StructureSection.gameObject.SetActive (true);

		// Because the lists are rebuilt on each visit, a change to
		// DeadfallSaloon.instance.isPartial shows up the next time this section opens.
		CreateStructureLists ();

		GameObject Grid = StructureGrid;
		foreach (SaloonItem _Item in SaloonStructureAvailable) 
		{
			GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
			Box.transform.SetParent (Grid.transform, false);
			Box.transform.localPosition = Vector3.zero;

			SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
			BuildBox.PopulateBox (_Item);

			BuildBox.BuildButton.onClick.RemoveAllListeners ();
			// The four family checks cannot overlap, so each box gets exactly one listener. The
			// last check catches every family not matched above, such as 1000, 1100 and 1400.
			if (_Item.itemFamily == 700 || _Item.itemFamily == 800) 
			{
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.ToggleWalls ();
						return;
					}	
				);
			}

			if (_Item.itemFamily == 810) 
			{
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.ToggleRooms ();
						return;
					}
				);
			}

			if (_Item.itemFamily == 900) 
			{
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						// Passes the number, for example 902, rather than the item itself.
						CreateItem.instance.ToggleFloors (_Item.itemNumber);
						return;
					}
				);
			}
			if(_Item.itemFamily != 700 && _Item.itemFamily != 800 && _Item.itemFamily != 810 && _Item.itemFamily != 900)
			{
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}
				);
			}
		}	

		//Interior Wallpaper
		foreach (SaloonItem _Item in SaloonInteriorWallPaperAvailable) 
		{
			GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
			Box.transform.SetParent (Grid.transform, false);
			Box.transform.localPosition = Vector3.zero;

			SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
			BuildBox.PopulateBox (_Item);

			BuildBox.BuildButton.onClick.RemoveAllListeners ();
			// Interior wallpaper, family 1200, goes through ToggleWallPaper with the whole item
			// instead of CreateSaloonItem.
			BuildBox.BuildButton.onClick.AddListener (() => 
				{
					CreateItem.instance.ToggleWallPaper (_Item);
					return;
				}
			);
		}	

		//Exterior Wallpaper
		foreach (SaloonItem _Item in SaloonExteriorWallPaperAvailable) 
		{
			GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
			Box.transform.SetParent (Grid.transform, false);
			Box.transform.localPosition = Vector3.zero;

			SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
			BuildBox.PopulateBox (_Item);

			BuildBox.BuildButton.onClick.RemoveAllListeners ();
			BuildBox.BuildButton.onClick.AddListener (() => 
				{
					CreateItem.instance.ToggleWallPaper (_Item);
					return;
				}
			);
		}	
	}
}
