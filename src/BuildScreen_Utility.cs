/*
 * Fills the utility grid, which is the section the guided tutorial forces open. It turns off the
 * utility button, shows the section and rebuilds the utility lists. For each item whose
 * BuildItemArray flag is true it clones a box and wires the box's button to create that item. Flag
 * indices are the item number minus a base for each group: 600, 620, 640, 650, 680 and 690 in
 * turn.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BuildScreen : MonoBehaviour {
	/// <summary>
	/// Reached through ToggleBuild(5), including from Open while the tutorial runs. UtilityButton,
	/// the only section button Open leaves on, is turned off here too.
	/// </summary>
	void ShowUtility() 
	{
		UtilityButton.interactable = false;
		UtilitySection.gameObject.SetActive (true);

		// All six utility lists are replaced with new ones on every visit.
		CreateUtilityLists ();

		GameObject Grid = UtilityGrid;

		//Bars
		foreach (SaloonItem _Item in SaloonBarsAvailable) 
		{
			// Bars 600–602 read Bars[0] to [2].
			if (BuildItemArray.instance.Bars [_Item.itemNumber - 600]) 
			{
				// Each box is a fresh clone parented to the utility grid, with its local position
				// set to zero.
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				// The click passes this box's own item to CreateItem, since the closure captures
				// this pass's _Item.
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//BackBars
		foreach (SaloonItem _Item in SaloonBackBarsAvailable) 
		{
			// Back bars use base 620, so back bar 621 reads BackBars[1].
			if (BuildItemArray.instance.BackBars [_Item.itemNumber - 620]) 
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

		//Stoves
		foreach (SaloonItem _Item in SaloonStovesAvailable) 
		{
			// Stoves 640–642 read Stoves[0] to [2].
			if (BuildItemArray.instance.Stoves [_Item.itemNumber - 640]) 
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

		//Storage
		foreach (SaloonItem _Item in SaloonStorageAvailable) 
		{
			// Storage is the largest utility group, 650–656, so Storage indices 0 to 6 are
			// checked.
			if (BuildItemArray.instance.Storage [_Item.itemNumber - 650]) 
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
		foreach (SaloonItem _Item in SaloonUtilityOtherAvailable) 
		{
			// Other utility items 680–682 read UtilityOther[0] to [2].
			if (BuildItemArray.instance.UtilityOther [_Item.itemNumber - 680]) 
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

		//Exterior Utility
		foreach (SaloonItem _Item in SaloonUtilityExteriorAvailable) 
		{
			// Exterior utility items use base 690, so an item numbered 690 would read
			// UtilityExterior[0].
			if (BuildItemArray.instance.UtilityExterior [_Item.itemNumber - 690]) 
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
