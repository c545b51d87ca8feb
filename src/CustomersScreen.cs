/*
 * Builds the saloon customers overlay. Each Open rebuilds Lists.Customers from the saloon's Lower
 * group and then its Upper group, sorts the list by the dropdown choice, clears the grid and adds
 * one prefab row per customer. Each row's open, camera-follow and kick buttons are bound to its
 * own customer, and the kick button is shown here.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using static DeadfallSaloon;
using System.Linq;

public class CustomersScreen : MonoBehaviour
{
    public GameObject GridList;
    public TextMeshProUGUI NoneLabel;
    public TextMeshProUGUI ScreenLabel;
    public TMP_Dropdown SortDropdown;

    public void Open()
    {
        //APPLY TEXT LABELS
        ScreenLabel.text = GameText.customers + " (<color=#79b0cf>" + PlayerSaloon.GetCurrentSaloonCustomers() + "</color>/" + PlayerSaloon.GetSaloonCapacity() + ")";
        NoneLabel.text = GameText.none;
        // The empty label is driven by the inSaloon flags on citizens and travellers, not by the
        // Lower and Upper groups that supply the rows.
        if (Lists.Citizens.Count(element => element.inSaloon == true) == 0 && Lists.Travellers.Count(element => element.inSaloon == true) == 0) NoneLabel.gameObject.SetActive(true); else NoneLabel.gameObject.SetActive(false);
        //APPLY SORT DROPDOWN TEXT
        SortDropdown.options[0].text = GameText.surname;
        SortDropdown.options[1].text = GameText.givenName;
        SortDropdown.options[2].text = GameText.wealth;
        SortDropdown.options[3].text = GameText.opinion;
        SortDropdown.options[4].text = GameText.compatibility;
        //CLEAR LIST
        for (int i = 0; i < GridList.transform.childCount; i++) Destroy(GridList.transform.GetChild(i).gameObject);

        //POPULATE LIST
        Lists.Customers.Clear();
        // The list is cleared just before this, so repeated opens don't duplicate customers in the
        // shared list.
        foreach (NonPlayerCharacter _npc in PlayerSaloon.Lower)
        {
            Lists.Customers.Add(_npc);
        }
        foreach (NonPlayerCharacter _npc in PlayerSaloon.Upper)
        {
            Lists.Customers.Add(_npc);
        }
        //SORT
        SortList.instance.ToggleSortCustomer(SortDropdown.value);
        //POPULATE
        foreach (NonPlayerCharacter _npc in Lists.Customers)
        {
            //CELL IS CUSTOMER
            GameObject _list = Instantiate(Resources.Load("UI-Citizen-Line")) as GameObject;
            // Passing false keeps the prefab's local layout values instead of its world position
            // under the grid.
            _list.transform.SetParent(GridList.transform, false);
            _list.transform.localPosition = Vector3.zero;
            CitizenLine _lineInfo = _list.GetComponent<CitizenLine>();
            _lineInfo.PopulateLine(_npc, true, false);
            //BUTTON: OPEN CUSTOMER
            _lineInfo.ActionButton.interactable = true;
            _lineInfo.ActionButton.onClick.RemoveAllListeners();
            _lineInfo.ActionButton.onClick.AddListener(() => OpenCitizen(_npc));
            //BUTTON: CAMERA FOLLOW
            _lineInfo.CameraButton.onClick.RemoveAllListeners();
            _lineInfo.CameraButton.onClick.AddListener(() => _lineInfo.CameraButtonFollow(_npc));
            //BUTTON: REMOVE CUSTOMER
            _lineInfo.KickButton.gameObject.SetActive(true);
            _lineInfo.KickButton.onClick.RemoveAllListeners();
            // Kicking goes through the row's own component, which is passed the captured customer.
            _lineInfo.KickButton.onClick.AddListener(() => _lineInfo.KickCustomer(_npc));
        }
    }

    void OpenCitizen(NonPlayerCharacter _npc)
    {
        ScreenControllerGame.instance.Close((int)GameOverlay.Customers);
        ScreenControllerGame.instance.OpenCharacterPanel(_npc);
    }

    public void SortCitizens()
    {
        // Open rebuilds and sorts the list again with the same dropdown value, so this sort
        // matters only through that value.
        SortList.instance.ToggleSortCustomer(SortDropdown.value);
        Open();
    }
}
