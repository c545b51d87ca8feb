/*
 * Fills the lighting grid when section 4 is chosen. It turns off the lighting button, shows the
 * section and rebuilds the five lighting lists. For each item whose flag in BuildItemArray is
 * true, it clones a box whose button creates that item. Each group's flag array is indexed by item
 * number minus the group's first number.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BuildScreen : MonoBehaviour {
	void ShowLighting() 
	{
		LightingButton.interactable = false;
		LightingSection.gameObject.SetActive (true);

		// Called on every visit, so the lists and their SaloonItem objects are new each time, and
		// the boxes from the previous visit were already queued for destruction by Reset.
		CreateLightingLists ();

		GameObject Grid = LightingGrid;

		//Candles
		foreach (SaloonItem _Item in SaloonCandlesAvailable) 
		{
			// Candles 400–403 read Candles[0] to [3]. An item is skipped when its flag is false.
			if (BuildItemArray.instance.Candles [_Item.itemNumber - 400]) 
			{
				GameObject Box = Instantiate (Resources.Load ("UI-Saloon-BuildBox")) as GameObject;
				Box.transform.SetParent (Grid.transform, false);
				Box.transform.localPosition = Vector3.zero;

				SaloonBuildBox BuildBox = Box.GetComponent<SaloonBuildBox> ();
				BuildBox.PopulateBox (_Item);

				BuildBox.BuildButton.onClick.RemoveAllListeners ();
				// The click hands this box's own item to CreateItem, because each foreach pass has
				// its own _Item.
				BuildBox.BuildButton.onClick.AddListener (() => 
					{
						CreateItem.instance.CreateSaloonItem (_Item);
						return;
					}	
				);
			}
		}

		//Wall Sconces
		foreach (SaloonItem _Item in SaloonWallSconcesAvailable) 
		{
			// The single sconce 410 reads WallSconces[0].
			if (BuildItemArray.instance.WallSconces [_Item.itemNumber - 410]) 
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

		//Fireplaces
		foreach (SaloonItem _Item in SaloonFireplacesAvailable) 
		{
			// Fireplace 422, for example, reads Fireplaces[2].
			if (BuildItemArray.instance.Fireplaces [_Item.itemNumber - 420]) 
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

		//Chandeliers
		foreach (SaloonItem _Item in SaloonChandeliersAvailable) 
		{
			// Chandeliers 430–432 read Chandeliers[0] to [2].
			if (BuildItemArray.instance.Chandeliers [_Item.itemNumber - 430]) 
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

		//Lamps
		foreach (SaloonItem _Item in SaloonLampsAvailable) 
		{
			// Lamps use base 450, matching their numbers 450–451, so indices 0 and 1 are checked.
			if (BuildItemArray.instance.Lamps [_Item.itemNumber - 450]) 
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
