/*
 * Fills a building info box with text, choosing the layout from the components on the building.
 * PopulateBox calls PopulateBusiness when a Business is present and PopulateHouse when a House is
 * present; if both exist, the house call runs second and its hidden labels win.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BuildingInfoBox: MonoBehaviour {

    public TextMeshProUGUI NameLabel;
    public TextMeshProUGUI OwnerLabel;
    public TextMeshProUGUI DescriptionLabel;

    public void PopulateBox(Building _building){

        if(_building.GetComponent<Business>() != null){
            PopulateBusiness(_building.GetComponent<Business>());
        }
        if(_building.GetComponent<House>() != null){
            PopulateHouse(_building.GetComponent<House>());
        }
    }

    /// <summary>
    /// Both labels are turned back on here because PopulateHouse hides them. The owner's name comes
    /// from the global PlayerOwner when the player owns the business, otherwise from its own owner.
    /// </summary>
    public void PopulateBusiness(Business _business){
        OwnerLabel.gameObject.SetActive(true);
        DescriptionLabel.gameObject.SetActive(true);
        if(_business.playerOwned == false){
        OwnerLabel.text = _business.GetBusinessOwner().GetFullName();
        } else{
        OwnerLabel.text = DeadfallSaloon.PlayerOwner.GetFullName();
        }
        NameLabel.text = _business.GetName();
        DescriptionLabel.text = _business.GetDescription();
    }

    public void PopulateHouse(House _house){
        OwnerLabel.gameObject.SetActive(false);
        DescriptionLabel.gameObject.SetActive(false);
        NameLabel.text = _house.GetName();
    }
}
