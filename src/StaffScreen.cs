using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The staff window. Its staff page (screen 23) lists the hired staff in one container per
/// occupation, where they are armed or fired; its hiring page (screen 24) lists staff for hire,
/// from town (localStaff) or imported from outside.
/// </summary>
public class StaffScreen : MonoBehaviour
{
    [Header("Staff")]
    public GameObject StaffSection;
    public StaffContainer[] StaffContainers;

    [Header("Hiring")]
    public GameObject HireSection;
    public GameObject HireGrid;
    public TextMeshProUGUI NoneLabel;
    public TMP_Dropdown SortDropdown;

    public bool localStaff = true;

    public void OpenStaff()
    {
        HireSection.SetActive(false);
        StaffSection.SetActive(true);
        PopulateStaff();
    }

    public void OpenHiring()
    {
        StaffSection.SetActive(false);
        HireSection.SetActive(true);
        PopulateHiring();
    }

    /// <summary>
    /// StaffContainers is indexed by staffOccupation (0 to 6); each shows its hired count against
    /// its slots.
    /// </summary>
    void PopulateStaff()
    {
        for (int occupation = 0; occupation < StaffContainers.Length; occupation++)
        {
            StaffContainer container = StaffContainers[occupation];
            foreach (Transform child in container.Grid.transform)
            {
                Destroy(child.gameObject);
            }

            container.StatusLabel.Label.text = "(<color=#79b0cf>" + GetHiredCount(occupation) + "</color>/" + GetStaffSlots(occupation) + ")";
        }

        foreach (NonPlayerCharacter staff in Lists.Citizens.Where(npc => npc.isHired))
        {
            GameObject line = Instantiate(Resources.Load("UI-Staff-Line")) as GameObject;
            line.transform.SetParent(StaffContainers[staff.staffOccupation].Grid.transform, false);
            StaffLine staffLine = line.GetComponent<StaffLine>();
            staffLine.PopulateLine(staff);

            staffLine.ActionButton.onClick.RemoveAllListeners();
            staffLine.ActionButton.onClick.AddListener(() => ScreenControllerGame.instance.OpenCharacterPanel(staff));
            staffLine.ActionButtonTwo.onClick.RemoveAllListeners();
            staffLine.ActionButtonTwo.onClick.AddListener(() => FireStaff(staff));
        }
    }

    void PopulateHiring()
    {
        foreach (Transform child in HireGrid.transform)
        {
            Destroy(child.gameObject);
        }

        var forHire = localStaff
            ? Lists.Citizens.Where(npc => npc.isStaff && !npc.isHired).ToList()
            : Lists.StaffAvailable.Where(npc => !npc.isHired).ToList();
        NoneLabel.gameObject.SetActive(forHire.Count == 0);

        foreach (NonPlayerCharacter staff in forHire)
        {
            GameObject line = Instantiate(Resources.Load("UI-Citizen-Line")) as GameObject;
            line.transform.SetParent(HireGrid.transform, false);
            CitizenLine citizenLine = line.GetComponent<CitizenLine>();
            citizenLine.PopulateLineStaff(staff);
            citizenLine.KickButton.gameObject.SetActive(false);

            citizenLine.ActionButton.interactable = CheckActionPoints() && CheckCanAfford(staff) && CheckEnoughStaffSlots(staff);
            citizenLine.ActionButton.onClick.RemoveAllListeners();
            citizenLine.ActionButton.onClick.AddListener(() => HireStaff(staff));
            citizenLine.CameraButton.onClick.RemoveAllListeners();
            citizenLine.CameraButton.onClick.AddListener(() => citizenLine.CameraButtonFollow(staff));
        }
    }

    /// <summary>
    /// Side buttons of the hiring page: true lists staff from town, false the imports.
    /// </summary>
    public void ToggleLocalStaff(bool _local)
    {
        UISounds.instance.PlaySubButton();
        localStaff = _local;
        PopulateHiring();
    }

    public void SortStaff()
    {
        SortList.instance.ToggleSortStaff(SortDropdown.value);
        PopulateHiring();
    }

    /// <summary>
    /// An import leaves the list of staff for hire, since Hire adds it to the townspeople.
    /// </summary>
    void HireStaff(NonPlayerCharacter _staff)
    {
        UISounds.instance.PlaySubButton();
        _staff.Hire();
        Lists.StaffAvailable.Remove(_staff);
        PopulateHiring();
    }

    void FireStaff(NonPlayerCharacter _staff)
    {
        if (!CheckActionPoints())
        {
            return;
        }

        UISounds.instance.PlaySubButton();
        _staff.Fire();
        PopulateStaff();
    }

    /// <summary>
    /// Hiring and firing each take an action point.
    /// </summary>
    public bool CheckActionPoints()
    {
        return DeadfallSaloon.PlayerOwner.GetActionPointsRemaining() > 0;
    }

    /// <summary>
    /// Only imports cost money up front, their import cost.
    /// </summary>
    public bool CheckCanAfford(NonPlayerCharacter _staff)
    {
        return !_staff.isImport || DeadfallSaloon.PlayerSaloon.saloonTotalCash >= _staff.staffImportCost;
    }

    /// <summary>
    /// Each staff node of the occupation in the saloon is one slot.
    /// </summary>
    public bool CheckEnoughStaffSlots(NonPlayerCharacter _staff)
    {
        return GetHiredCount(_staff.staffOccupation) < GetStaffSlots(_staff.staffOccupation);
    }

    int GetHiredCount(int _occupation)
    {
        return Lists.Citizens.Count(npc => npc.isHired && npc.staffOccupation == _occupation);
    }

    int GetStaffSlots(int _occupation)
    {
        int slots = SaloonMap.instance.SwingingDoor.GetComponentsInChildren<StaffNode>().Count(node => node.staffType == _occupation);
        foreach (SaloonItem item in Lists.SaloonItemsBuilt)
        {
            slots += item.GetComponentsInChildren<StaffNode>().Count(node => node.staffType == _occupation);
        }
        return slots;
    }
}
