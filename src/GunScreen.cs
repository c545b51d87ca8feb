/*
 * Lets the player arm one citizen with a gun the saloon owns. Open stores the citizen and calls
 * Populate, which rebuilds the name, firepower line, unequip button and the grid of gun boxes from
 * Lists.WeaponsPurchased. Equip, Unequip and SortGuns each change the state and then call
 * Populate, so the panel is redrawn from the current lists after every action.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The gun panel: arms the player or a staff member with one of the guns the saloon owns
/// (Lists.WeaponsPurchased). A gun held by someone else is taken from them.
/// </summary>
public class GunScreen : MonoBehaviour
{
    public TextMeshProUGUI NameLabel;
    public LineIcon FirepowerLabel;
    public GameObject Grid;
    public TextMeshProUGUI NoneLabel;
    public TMP_Dropdown SortDropdown;
    public Button UnequipButton;

    /// <summary>
    /// Set only by Open; every other method reads it, so Open must run before any button on the
    /// panel is used.
    /// </summary>
    private Citizen armedCitizen;

    public void Open(Citizen _citizen)
    {
        armedCitizen = _citizen;
        gameObject.SetActive(true);
        Populate();
    }

    void Populate()
    {
        NameLabel.text = armedCitizen.GetFullName();
        // Starts as "none" and is replaced only when a weapon is equipped, so clearing a gun also
        // clears the line.
        FirepowerLabel.Label.text = GameText.none;
        if (armedCitizen.WeaponEquipped != null)
        {
            FirepowerLabel.Label.text = armedCitizen.WeaponEquipped.GetWeaponName() + " (<color=#79b0cf>" + armedCitizen.GetFirepower() + "</color>)";
        }
        UnequipButton.interactable = armedCitizen.WeaponEquipped != null;

        foreach (Transform child in Grid.transform)
        {
            // Destroy takes effect at the end of the frame, so old boxes linger briefly beside the
            // new ones.
            Destroy(child.gameObject);
        }
        NoneLabel.gameObject.SetActive(Lists.WeaponsPurchased.Count == 0);

        // Each box shows the gun's picture, name, damage and holder, and its button hands it over.
        foreach (Weapon weapon in Lists.WeaponsPurchased)
        {
            GameObject box = Instantiate(Resources.Load("UI-Weapon-Box")) as GameObject;
            box.transform.SetParent(Grid.transform, false);

            string holder = "";
            if (weapon.GetWeaponAssignedTo() != null)
            {
                holder = "\n" + weapon.GetWeaponAssignedTo().GetFullName();
            }
            box.GetComponentInChildren<TextMeshProUGUI>().text = weapon.GetWeaponName() + " (<color=#79b0cf>" + weapon.GetWeaponDamage() + "</color>)" + holder;
            box.GetComponentInChildren<Image>().sprite = GameSprites.instance.GunPortraits[weapon.GetWeaponPortrait()];

            Button button = box.GetComponentInChildren<Button>();
            // The citizen's current gun gets a disabled button, so Equip never receives the gun
            // the citizen already holds.
            button.interactable = weapon != armedCitizen.WeaponEquipped;
            // The foreach variable is captured fresh on each pass, so each button equips its own
            // gun.
            button.onClick.AddListener(() => Equip(weapon));
        }
    }

    void Equip(Weapon _weapon)
    {
        UISounds.instance.PlaySubButton();

        // The gun is first taken from its current holder, so it ends up with only the armed
        // citizen.
        Citizen holder = _weapon.GetWeaponAssignedTo();
        if (holder != null)
        {
            holder.UnequipWeapon(_weapon);
        }
        armedCitizen.EquipWeapon(_weapon);
        Populate();
    }

    public void Unequip()
    {
        UISounds.instance.PlaySubButton();
        armedCitizen.UnequipWeapon(armedCitizen.WeaponEquipped);
        Populate();
    }

    public void SortGuns()
    {
        // Populate then rebuilds the grid, so the boxes follow whatever order the list now has.
        SortList.instance.ToggleSortGuns(SortDropdown.value);
        Populate();
    }

    public void Close()
    {
        UISounds.instance.PlayCloseButton();
        gameObject.SetActive(false);
    }
}
