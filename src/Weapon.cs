/*
 * Holds one weapon by its number (1–6). From that number it looks up a display name in GameText, a
 * portrait index and a damage value in GameData. It also finds whoever currently has this exact
 * Weapon instance equipped. weaponAssigned is not read or written here.
 */
using UnityEngine;

[System.Serializable]
public class Weapon
{
    public int weaponNumber;
    public bool weaponAssigned;

    // Constructors
    public Weapon(int _input)
    {
        weaponNumber = _input;
    }

    /// <summary>
    /// Numbers outside 1–6 return an empty string.
    /// </summary>
    public string GetWeaponName()
    {
        string storeText = "";
        switch (weaponNumber)
        {
            case 1:
                storeText = GameText.derringer;
                break;
            case 2:
                storeText = GameText.colt;
                break;
            case 3:
                storeText = GameText.coltNavy;
                break;
            case 4:
                storeText = GameText.winchester;
                break;
            case 5:
                storeText = GameText.shotgun;
                break;
            case 6:
                storeText = GameText.doubleShotgun;
                break;
            default:
                break;
        }
        return storeText;
    }

    /// <summary>
    /// For 1–6 the portrait index is weaponNumber minus 1. Any other number also returns 0, the
    /// same as the derringer.
    /// </summary>
    public int GetWeaponPortrait()
    {
        int storePortrait = 0;
        switch (weaponNumber)
        {
            case 1:
                storePortrait = 0;
                break;
            case 2:
                storePortrait = 1;
                break;
            case 3:
                storePortrait = 2;
                break;
            case 4:
                storePortrait = 3;
                break;
            case 5:
                storePortrait = 4;
                break;
            case 6:
                storePortrait = 5;
                break;
            default:
                break;
        }

        return storePortrait;
    }

    /// <summary>
    /// Numbers outside 1–6 deal 0 damage.
    /// </summary>
    public int GetWeaponDamage()
    {
        int storeDmage = 0;
        switch (weaponNumber)
        {
            case 1:
                storeDmage = GameData.firePowerZero;
                break;
            case 2:
                storeDmage = GameData.firePowerOne;
                break;
            case 3:
                storeDmage = GameData.firePowerTwo;
                break;
            case 4:
                storeDmage = GameData.firePowerThree;
                break;
            case 5:
                storeDmage = GameData.firePowerFour;
                break;
            case 6:
                storeDmage = GameData.firePowerFive;
                break;
            default:
                break;
        }

        return storeDmage;
    }

    /// <summary>
    /// Matches by reference, not by weaponNumber. The loop does not stop, so the last matching
    /// citizen is kept. The player owner is checked afterwards and takes precedence. The result is
    /// null when nobody has this weapon equipped.
    /// </summary>
    public Citizen GetWeaponAssignedTo()
    {
        Citizen storeCitizen = null;

        foreach (var check in Lists.Citizens)
        {
            if (check.WeaponEquipped != null && check.WeaponEquipped == this)
            {
                storeCitizen = check;
            }
        }

        if (DeadfallSaloon.PlayerOwner.WeaponEquipped != null && DeadfallSaloon.PlayerOwner.WeaponEquipped == this)
        {
            storeCitizen = DeadfallSaloon.PlayerOwner;
        }

        return storeCitizen;
    }
}
