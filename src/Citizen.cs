/*
 * Holds a town citizen's identity, life details and behaviour flags as a Unity component, and
 * turns the core fields into a pipe-separated save string. SetSex picks pronouns and draws a
 * generated name, while the other setters fill in birthday, portrait and age. Weapons move between
 * the citizen and the shared purchased-weapons list, and the owned business is found by searching
 * the built businesses. SaveCitizen and LoadCitizen must keep the same field order, because
 * loading reads each value back by its position.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static DeadfallSaloon;

[System.Serializable]
public class Citizen : MonoBehaviour {

	////////////////////////////////////////////////////
	///
	///     IDENTIFICATION
	/// 
	////////////////////////////////////////////////////
	
	public string citizenGivenName;
	public string citizenSurname;

	public bool isPlayerCharacter;
	public bool isAnimal;

	/// <summary>
	/// SetPortrait draws this from 0 to 14.
	/// </summary>
	[HideInInspector] public int portraitNumber;
	[HideInInspector] public int modelNumber;
	[HideInInspector] public int age;
	[HideInInspector] public bool isDead;
	/// <summary>
	/// SetBirthday draws the day from 1 to 27 and the month from 1 to 12, because the int
	/// Random.Range excludes its upper bound.
	/// </summary>
	[HideInInspector] public int birthDay;
	[HideInInspector] public int birthMonth;
	/// <summary>
	/// AdjustSuspicion keeps this between 0 and 1000.
	/// </summary>
	[HideInInspector] public int suspicion;

	[HideInInspector] public int sex;  //0 is male. 1 is female
	[HideInInspector] public string sexLabel;  //male or female
	[HideInInspector] public string pronounOne;
	[HideInInspector] public string pronounTwo;
	[HideInInspector] public string pronounThree;

	[HideInInspector] public bool isBusinessOwner;
	[HideInInspector] public int businessOwned;
	[HideInInspector] public int firepower;
    [HideInInspector] public Weapon WeaponEquipped;

	[HideInInspector] public int drunkCountdown;
	[HideInInspector] public bool isDrunk;

	////////////////////////////////////////////////////
	///
	///     BEHAVIORAL STATES
	/// 
	////////////////////////////////////////////////////

	[Header ("Movement")]
	public bool isCustomer;
	public bool isWalkingToSaloon;
	public bool isSeekingRivalSaloon;
	public bool isWalkingToCounter;
	public bool inSaloon;
	public bool isLeavingSaloon;

	public bool isSitting;
	public bool isDrinking;
	public bool isRiding;
	public bool isPlayingPiano;
	public bool isSexing;
	public bool isGambling;

	public bool hasSeekedBusinessForDay;  //Flag used to indicate that the citizen has sought to spend time in a business once per day.
	public bool isWalkingToBusiness;

	public bool isServingTable;
	public bool isBringingFood;
	public bool isBouncing;
	public bool isBartending;
	public bool isCooking;
    public bool isProstituting;
    public bool isGamblingSitting;
    public bool isGamblingStanding;

    public int bouncerType; 

	//ACCESSORS 
	public void SetSex(int _selection)
	{
		sex = _selection;

		if (sex == 0)
		{
			sexLabel = GameText.male;
			pronounOne = GameText.he;
			pronounTwo = GameText.his;
			pronounThree = GameText.him;
			this.citizenGivenName = NameGenerator.MaleNames();
			this.citizenSurname = NameGenerator.Surnames();
		}
		else
		{
			sexLabel = GameText.female;
			pronounOne = GameText.she;
			pronounTwo = GameText.her;
			pronounThree = GameText.her;
			this.citizenGivenName = NameGenerator.FemaleNames();
			this.citizenSurname = NameGenerator.Surnames();
		}
	}

	public void SetAge(int _amount)
	{
		age = _amount;
	}

	public void SetBirthday()
	{
		birthDay = Random.Range(1, 28);
		birthMonth = Random.Range(1, 13);
	}

	public void SetPortrait()
	{
		portraitNumber = Random.Range(0, 15);
	}

	/// <summary>
	/// Adds a year only when the game date equals the stored birthday, and each further call on
	/// that day adds another year.
	/// </summary>
	public void CheckBirthday()
	{
		if (GameTimer.day == birthDay && GameTimer.month == birthMonth)
		{
			IncreaseAge();
		}
	}
	public void IncreaseAge()
	{
		age += 1;
	}

	public string GetFullName()
	{
		return this.citizenGivenName + " " + this.citizenSurname;
	}

	public string GetCitizenDescription()
	{
		string description = "";
		
		description = "A greasy-palmed shit-stain, " + this.citizenGivenName + " has ambitions of one day ruling the town...";

		return description;
	}

    /// <summary>
    /// Searches the built businesses in order and returns the name of the first one whose
    /// businessNumber matches, or an empty string if none does.
    /// </summary>
    public string GetBusinessOwned()
    {
        string business = "";

        foreach (Business _build in Lists.BusinessesBuilt)
        {
            if (businessOwned == _build.businessNumber)
            {
                business = _build.GetName();
                break;
            }
        }
        return business;
    }

    /// <summary>
    /// Reads damage from the equipped weapon and returns 0 when no weapon is equipped; the local
    /// variable hides the firepower field, so that field is not changed here.
    /// </summary>
    public int GetFirepower()
    {
        int firepower = 0;

        if (WeaponEquipped != null)
        {
           firepower = WeaponEquipped.GetWeaponDamage();
        }

        return firepower;

    }

    /// <summary>
    /// The previous weapon's assigned flag is cleared before the new weapon is marked as assigned.
    /// </summary>
    public void EquipWeapon(Weapon _Gun)
    {      
        //Unequip first
        if (WeaponEquipped != null)
        {
            UnequipWeapon(_Gun);          
        }

        _Gun.weaponAssigned = true;
        WeaponEquipped = _Gun;
    }

    /// <summary>
    /// Releases the equipped weapon, if there is one, and adds the weapon passed in to
    /// Lists.WeaponsPurchased unless it is already there.
    /// </summary>
    public void UnequipWeapon(Weapon _Gun)
    {
        if (WeaponEquipped != null)
        {
            WeaponEquipped.weaponAssigned = false;
        }

        WeaponEquipped = null;

        if (!Lists.WeaponsPurchased.Contains(_Gun))
        {
            Lists.WeaponsPurchased.Add(_Gun);
        }
    }

    ////
    /// ADJUST CITIZEN TRUST LEVELS
    /// 
    public virtual void AdjustSuspicion(float _amount)
    {
        // Example: 12.6 rounds to 13, and with suspicion at 995 the sum of 1008 is clamped to
        // 1000.
        _amount = Mathf.Round(_amount);
        suspicion += (int)_amount;
        suspicion = Mathf.Clamp(suspicion, 0, 1000);
    }

    public int GetWealthRatingPlayer()
    {
        // Each check overwrites the one before it, so the last threshold in this sequence that the
        // saloon's cash reaches sets the rating; below all of them the rating stays 1.
        int rating = 1;

        if (PlayerSaloon.saloonTotalCash >= GameData.wealthRatingTwo)
        {
            rating = 2;
        }
        if (PlayerSaloon.saloonTotalCash >= GameData.wealthRatingThree)
        {
            rating = 3;
        }
        if (PlayerSaloon.saloonTotalCash >= GameData.wealthRatingFour)
        {
            rating = 4;
        }
        if (PlayerSaloon.saloonTotalCash >= GameData.wealthRatingFive)
        {
            rating = 5;
        }

        return rating;

    }   

    /// <summary>
    /// /// SAVE AND LOAD CITIZEN DATA
    /// </summary>
	public string SaveCitizen()
	{
		// Writes 20 fields, indices 0 to 19. The first format ends with a separator so the two
		// halves join into one record, and booleans are written as "True" or "False".
		return string.Format ("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|", citizenGivenName, citizenSurname, portraitNumber, age,
		(isDead),(birthDay),(birthMonth),(suspicion) ) +

		  string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}",(sex),
		(sexLabel),(pronounOne),(pronounTwo),(isBusinessOwner),(businessOwned),(firepower),(isDrinking),(isPlayerCharacter),(modelNumber),(isSexing), (isGambling));
	}

	public void LoadCitizen(string _str)
	{
		// "|"[0] is the char '|'. A record with fewer than 20 fields fails on indexing, and a
		// non-numeric value fails in int.Parse.
		string[] parse = _str.Split ("|"[0]);
		citizenGivenName = parse [0];
		citizenSurname = parse [1];
		portraitNumber = int.Parse (parse [2]);
		age = int.Parse (parse [3]);
		isDead = (parse [4] == "True");
		birthDay = int.Parse (parse [5]);
		birthMonth = int.Parse (parse [6]);
		suspicion = int.Parse (parse [7]);
		sex = int.Parse (parse [8]);
		sexLabel = (parse [9]);
		pronounOne = (parse [10]);
		pronounTwo = (parse [11]);
		isBusinessOwner = (parse [12] == "True");
		businessOwned = int.Parse(parse[13]);
		firepower = int.Parse(parse[14]);
		isDrinking = (parse[15] == "True");
		isPlayerCharacter = (parse[16] == "True");		
		modelNumber = int.Parse(parse [17]);
		isSexing = (parse [18] == "True");
		isGambling = (parse [19] == "True");
	}
}
