/*
 * Models one town business as a Unity component whose integer code selects its name, description,
 * type, random events and opening announcement. Ownership is either the player (playerOwned), a
 * citizen whose businessOwned equals businessNumber, or nobody; GetBusinessOwner resolves this on
 * every call rather than caching it. Customer spending enters through PurchaseFromBusiness and
 * builds up monthly and lifetime earnings, and the monthly figure then drives the buy and sell
 * prices. The pricing, interest and dialogue methods sort an NPC's opinonOfPlayer into bands and
 * scale money or pick lines by band, so the quoted and charged amounts come from the same
 * formulas. State round-trips through a pipe-delimited string in SaveBusiness and LoadBusiness.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

/// <summary>
/// Reads and writes shared game state through static members of DeadfallSaloon, Lists, GameData,
/// Journal and ScreenControllerGame, so these must be set up before any method here runs.
/// </summary>
public class Business : MonoBehaviour
{

    /// <summary>
    /// Key for every switch in this class and the value matched against
    /// NonPlayerCharacter.businessOwned to find the owner. Codes with a case are 0-5, 10-22, 30-36,
    /// 40-42, 100, 200 and 1000; any other number gets empty names and descriptions.
    /// </summary>
    public int businessNumber;
    /// <summary>
    /// Running total of all money ever credited through PurchaseFromBusiness; ResetMonthly leaves
    /// it alone, and only LoadBusiness overwrites it.
    /// </summary>
    public float lifetimeEarnings;
    /// <summary>
    /// Cleared by ResetMonthly and used as the base of both price formulas: each dollar adds 25 to
    /// the purchase base and 0.2 to the sell base.
    /// </summary>
    public float thisMonthEarnings;
    /// <summary>
    /// When true, GetBusinessOwner skips its search and returns null, so any code that needs the
    /// NPC owner has to read it before this flag is set.
    /// </summary>
    public bool playerOwned;
    /// <summary>
    /// The citizen who would buy this business from the player, picked by
    /// GenerateInterestedTownsperson; GetBusinessSellCost, GetNPCBuyerDialogue,
    /// GetSellChoiceDialogue and SellBusiness read its fields without a null check.
    /// </summary>
    public NonPlayerCharacter TownspersonInterested;
    /// <summary>
    /// Loaded from GameData.businessOutOfCommission by BusinessOutOfCommission and saved and
    /// restored with the rest of the state.
    /// </summary>
    public int outOfCommissionCountdown;
    /// <summary>
    /// Set to GameData.sellBusinessRestriction each time the player buys this business.
    /// </summary>
    public int sellRestrictionCountdown;
    /// <summary>
    /// Filled from businessNumber by SetBusinessType; RollBusinessEvent switches on this field, not
    /// on businessNumber, so SetBusinessType has to run before events are rolled.
    /// </summary>
    public BusinessType BusinessTypeEnum;
    /// <summary>
    /// A one-character string holding a double quote, used to wrap spoken lines in the dialogue
    /// strings.
    /// </summary>
    readonly string q = '"'.ToString();

    /// <summary>
    /// Records one customer purchase and routes the money to the player's saloon or to the NPC
    /// owner. The amount is a random range chosen by wealth rating and then multiplied by ten.
    /// </summary>
    public void PurchaseFromBusiness(int _wealthRating)
    {
        float thisPurchase = 0;
        // A wealth rating outside 0 to 4 matches no case, so thisPurchase stays 0 and the call
        // adds nothing anywhere.
        switch (_wealthRating)
        {
            case 0:
                // Unity's float Random.Range includes both ends, so rating 0 yields 1.0 to 6.0
                // before scaling. Each higher rating raises the lower bound by 1 and the upper
                // bound by 2.
                thisPurchase = Random.Range(1f, 6f);
                break;
            case 1:
                thisPurchase = Random.Range(2f, 8f);
                break;
            case 2:
                thisPurchase = Random.Range(3f, 10f);
                break;
            case 3:
                thisPurchase = Random.Range(4f, 12f);
                break;
            case 4:
                thisPurchase = Random.Range(5f, 14f);
                break;
        }

        // Example: rating 2 draws from 3 to 10; a draw of 6.2 becomes 62.
        thisPurchase *= 10;

        // Player-owned businesses pay into the player's saloon through IncreaseCashOther, and the
        // earnings fields are updated on both branches.
        if (playerOwned)
        {
            DeadfallSaloon.PlayerSaloon.IncreaseCashOther(thisPurchase);
            thisMonthEarnings += thisPurchase;
            lifetimeEarnings += thisPurchase;
        }
        else
        {
            // An unowned business still records the earnings, but no one receives the cash.
            // GetBusinessOwner runs its citizen search once for the check and again for the
            // credit.
            if (GetBusinessOwner() != null)
            {
                GetBusinessOwner().cash += thisPurchase;
            }

            thisMonthEarnings += thisPurchase;
            lifetimeEarnings += thisPurchase;
        }


    }

/// <summary>
/// Maps businessNumber to a display string from GameText. Codes 36 and 100 both return the saloon
/// name, and codes with no case return an empty string.
/// </summary>
public string GetName()
{
        string businessName = "";
        switch (businessNumber)
        {


            case 0:
                businessName = GameText.butcher;
                break;
            case 1:
                businessName = GameText.opiumDen;
                break;
            case 2:
                businessName = GameText.generalStore;
                break;
            case 3:
                businessName = GameText.pigFarm;
                break;
            case 4:
                businessName = GameText.baker;
                break;
            case 5:
                businessName = GameText.blacksmith;
                break;
            case 10:
                businessName = GameText.waterTower;
                break;
            case 11:
                businessName = GameText.graveyard;
                break;
            case 12:
                businessName = GameText.barber;
                break;
            case 13:
                businessName = GameText.brewery;
                break;
            case 14:
                businessName = GameText.church;
                break;
            case 15:
                businessName = GameText.doctor;
                break;
            case 16:
                businessName = GameText.gunsmith;
                break;
            case 17:
                businessName = GameText.livery;
                break;
            case 18:
                businessName = GameText.newspaper;
                break;
            case 19:
                businessName = GameText.postOffice;
                break;
            case 20:
                businessName = GameText.schoolHouse;
                break;
            case 21:
                businessName = GameText.tailor;
                break;
            case 22:
                businessName = GameText.distillery;
                break;
            case 30:
                businessName = GameText.bank;
                break;
            case 31:
                businessName = GameText.hardwareStore;
                break;
            case 32:
                businessName = GameText.hotel;
                break;
            case 33:
                businessName = GameText.sheriff;
                break;
            case 34:
                businessName = GameText.theater;
                break;
            case 35:
                businessName = GameText.winery;
                break;
            case 36:
                businessName = GameText.saloon;
                break;
            case 40:
                businessName = GameText.townHall;
                break;
            case 41:
                businessName = GameText.courthouse;
                break;
            case 42:
                businessName = GameText.trainStation;
                break;
            case 100:
                businessName = GameText.saloon;
                break;
            case 200:
                businessName = GameText.trapper;
                break;
            case 1000:
                businessName = GameText.house;
                break;
        }



        return businessName;
    }

    /// <summary>
    /// Returns the description text for businessNumber using the same code table as GetName. Codes
    /// 36 and 100 share the saloon description, and unmatched codes give an empty string.
    /// </summary>
    public string GetDescription()
    {
        string businessDesc = "";
        switch (businessNumber)
        {

           
            case 0:
                businessDesc = GameText.butcherDesc;
                break;
            case 1:
                businessDesc = GameText.opiumDesc;
                break;
            case 2:
                businessDesc = GameText.generalStoreDesc;
                break;
            case 3:
                businessDesc = GameText.pigFarmDesc;
                break;
            case 4:
                businessDesc = GameText.bakerDesc;
                break;
            case 5:
                businessDesc = GameText.blacksmithDesc;
                break;
            case 10:
                businessDesc = GameText.waterDesc;
                break;
            case 11:
                businessDesc = GameText.graveyardDesc;
                break;
            case 12:
                businessDesc = GameText.barbDesc;
                break;
            case 13:
                businessDesc = GameText.breweryDesc;
                break;
            case 14:
                businessDesc = GameText.churchDesc;
                break;
            case 15:
                businessDesc = GameText.doctorDesc;
                break;
            case 16:
                businessDesc = GameText.gunsmithDesc;
                break;
            case 17:
                businessDesc = GameText.liveryDesc;
                break;
            case 18:
                businessDesc = GameText.newspaperDesc;
                break;
            case 19:
                businessDesc = GameText.postOfficeDesc;
                break;
            case 20:
                businessDesc = GameText.schoolDesc;
                break;
            case 21:
                businessDesc = GameText.tailorDesc;
                break;
            case 22:
                businessDesc = GameText.distilleryDesc;
                break;
            case 30:
                businessDesc = GameText.bankDesc;
                break;
            case 31:
                businessDesc = GameText.hardwareDesc;
                break;
            case 32:
                businessDesc = GameText.hotelDesc;
                break;
            case 33:
                businessDesc = GameText.sheriffDesc;
                break;
            case 34:
                businessDesc = GameText.theaterDesc;
                break;
            case 35:
                businessDesc = GameText.wineryDesc;
                break;
            case 36:
                businessDesc = GameText.saloonDesc;
                break;
            case 40:
                businessDesc = GameText.townDesc;
                break;
            case 41:
                businessDesc = GameText.courtDesc;
                break;
            case 42:
                businessDesc = GameText.trainDesc;
                break;
            case 100:
                businessDesc = GameText.saloonDesc;
                break;
            case 200:
                businessDesc = GameText.trapperDesc;
                break;
            case 1000:
                businessDesc = GameText.houseDesc;
                break;
        }



        return businessDesc;
    }


    /// <summary>
    /// Sets BusinessTypeEnum from businessNumber. Code 36 becomes RivalSaloon. Codes 100 and 1000
    /// have no case, so for them the field keeps whatever value it already held.
    /// </summary>
    public void SetBusinessType()
    {

        switch (businessNumber)
        {
            case 0:
                BusinessTypeEnum = BusinessType.Butcher;
                break;
            case 1:
                BusinessTypeEnum = BusinessType.OpiumDen;
                break;
            case 2:
                BusinessTypeEnum = BusinessType.GeneralStore;
                break;
            case 3:
                BusinessTypeEnum = BusinessType.PigFarm;
                break;
            case 4:
                BusinessTypeEnum = BusinessType.Baker;
                break;
            case 5:
                BusinessTypeEnum = BusinessType.Blacksmith;
                break;
            case 10:
                BusinessTypeEnum = BusinessType.WaterTower;
                break;
            case 11:
                BusinessTypeEnum = BusinessType.Graveryard;
                break;
            case 12:
                BusinessTypeEnum = BusinessType.Barber;
                break;
            case 13:
                BusinessTypeEnum = BusinessType.Brewery;
                break;
            case 14:
                BusinessTypeEnum = BusinessType.Church;
                break;
            case 15:
                BusinessTypeEnum = BusinessType.Doctor;
                break;
            case 16:
                BusinessTypeEnum = BusinessType.Gunsmith;
                break;
            case 17:
                BusinessTypeEnum = BusinessType.Livery;
                break;
            case 18:
                BusinessTypeEnum = BusinessType.Newspaper;
                break;
            case 19:
                BusinessTypeEnum = BusinessType.PostOffice;
                break;
            case 20:
                BusinessTypeEnum = BusinessType.SchoolHouse;
                break;
            case 21:
                BusinessTypeEnum = BusinessType.Tailor;
                break;
            case 22:
                BusinessTypeEnum = BusinessType.Distillery;
                break;
            case 30:
                BusinessTypeEnum = BusinessType.Bank;
                break;
            case 31:
                BusinessTypeEnum = BusinessType.HardwareStore;
                break;
            case 32:
                BusinessTypeEnum = BusinessType.Hotel;
                break;
            case 33:
                BusinessTypeEnum = BusinessType.Sheriff;
                break;
            case 34:
                BusinessTypeEnum = BusinessType.Theater;
                break;
            case 35:
                BusinessTypeEnum = BusinessType.Winery;
                break;
            case 36:
                BusinessTypeEnum = BusinessType.RivalSaloon;
                break;
            case 40:
                BusinessTypeEnum = BusinessType.Townhall;
                break;
            case 41:
                BusinessTypeEnum = BusinessType.Courthouse;
                break;
            case 42:
                BusinessTypeEnum = BusinessType.TrainStation;
                break;
            case 200:
                BusinessTypeEnum = BusinessType.Trapper;
                break;
        }


    }


    /// <summary>
    /// Only the monthly total is cleared, so the next purchase price falls back toward its 1600
    /// base until earnings build up again.
    /// </summary>
    public void ResetMonthly()
    {
        thisMonthEarnings = 0;
    }

    /// <summary>
    /// Transfers the business to the player. The order matters: the price and the NPC owner are
    /// both read while playerOwned is still false, because afterwards GetBusinessOwner returns null
    /// and the price formula would use the unowned branch.
    /// </summary>
    public void PurchaseBusiness()
    {
        UISounds.instance.PlayPurchase();

        // The price is computed first because GetBusinessPurchaseCost depends on the current
        // owner's opinion, and the owner link is cleared just below.
        float purchasePrice = GetBusinessPurchaseCost();


        // The seller, if any, receives the full price and has isBusinessOwner cleared. Setting
        // businessOwned to -1 means no business matches that citizen any more.
        if (GetBusinessOwner() != null)
        {
            NonPlayerCharacter owner = GetBusinessOwner();
            owner.cash += purchasePrice;
            owner.isBusinessOwner = false;
            owner.businessOwned = -1;
        }

        // The player pays the same rounded amount the seller received.
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(purchasePrice);
        playerOwned = true;
        Journal.AddToJournal(JournalType.BusinessPurchased, GetName());
        // Starts the countdown that sellRestrictionCountdown tracks, reset on every purchase.
        sellRestrictionCountdown = GameData.sellBusinessRestriction;
        // Reopens the business panel on its currently selected business so the shown ownership and
        // prices reflect the change.
        ScreenControllerGame.instance.BusinessPanel.Open(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness, false);

        // Grants one achievement on any purchase. The count below runs after playerOwned is set,
        // so it includes this business, and reaching 15 owned businesses in Lists.BusinessesBuilt
        // grants a second achievement.
        SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_22");
        if (Lists.BusinessesBuilt.Count(element => element.playerOwned) >= 15)
        {
            SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_2_23");
        }
    }

    /// <summary>
    /// Sells the business to TownspersonInterested, which must already be set. The sell price is
    /// read before playerOwned changes, and the buyer's businessOwned then points at this business
    /// so GetBusinessOwner finds them afterwards.
    /// </summary>
    public void SellBusiness()
    {
        UISounds.instance.PlayPurchase();

        // Computed from the buyer's current opinion; the same formula produces the figure quoted
        // in GetNPCBuyerDialogue.
        float sellPrice = GetBusinessSellCost();

        DeadfallSaloon.PlayerSaloon.IncreaseCashOther(sellPrice);
        playerOwned = false;
        // Once businessOwned equals businessNumber and playerOwned is false, this citizen is
        // returned by GetBusinessOwner and receives future customer spending.
        TownspersonInterested.businessOwned = businessNumber;
        TownspersonInterested.isBusinessOwner = true;
        Journal.AddToJournal(JournalType.BusinessPurchased, GetName());
        ScreenControllerGame.instance.BusinessPanel.Open(ScreenControllerGame.instance.BusinessPanel.SelectedBusiness, false);


    }

    /// <summary>
    /// Price the player pays for this business. It starts at 1600 plus 25 times this month's
    /// earnings and is then scaled by the owner's opinion, or divided by 3.5 when there is no
    /// owner. Half the player's Litigiousness bonus is subtracted before the result is rounded to a
    /// whole number.
    /// </summary>
    public float GetBusinessPurchaseCost()
    {
        // Example: 200 earned this month gives 1600 + 5000 = 6600.
        float purchaseValue = 1600 + (thisMonthEarnings * 25);

        // With an owner, each ten-point band of opinion changes the divisor or multiplier by 0.5.
        // At most one band matches a given value, and each check calls GetBusinessOwner again.
        if (GetBusinessOwner() != null)
        {
            if (GetBusinessOwner().opinonOfPlayer <= 100 && GetBusinessOwner().opinonOfPlayer >= 90)
            {
                // Opinion 90 to 100 divides by 5.5, the cheapest case. For example, 6600 becomes
                // 1200.
                purchaseValue = (purchaseValue/ 5.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 89 && GetBusinessOwner().opinonOfPlayer >= 80)
            {
                // Example: opinion 85 divides 6600 by 5, giving 1320.
                purchaseValue = (purchaseValue / 5);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 79 && GetBusinessOwner().opinonOfPlayer >= 70)
            {
                purchaseValue = (purchaseValue / 4.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 69 && GetBusinessOwner().opinonOfPlayer >= 60)
            {
                purchaseValue = (purchaseValue / 4f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 59 && GetBusinessOwner().opinonOfPlayer >= 50)
            {
                purchaseValue = (purchaseValue / 3.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 49 && GetBusinessOwner().opinonOfPlayer >= 40)
            {
                purchaseValue = (purchaseValue / 3f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 39 && GetBusinessOwner().opinonOfPlayer >= 30)
            {
                purchaseValue = (purchaseValue / 2.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 29 && GetBusinessOwner().opinonOfPlayer >= 20)
            {
                purchaseValue = (purchaseValue / 2f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 19 && GetBusinessOwner().opinonOfPlayer >= 10)
            {
                purchaseValue = (purchaseValue / 1.5f);
            }
            // Opinion 0 to 9 leaves the value unchanged, and so does -1 to -9, which no branch
            // matches. Opinions outside -100 to 100 also fall through unchanged.
            if (GetBusinessOwner().opinonOfPlayer <= 9 && GetBusinessOwner().opinonOfPlayer >= 0)
            {
                purchaseValue = (purchaseValue / 1f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= 0 && GetBusinessOwner().opinonOfPlayer >= 9)
            {
                purchaseValue = (purchaseValue * 1f);
            }
            // From -10 downward the value is multiplied instead. For example, opinion -25 doubles
            // 6600 to 13200.
            if (GetBusinessOwner().opinonOfPlayer <= -10 && GetBusinessOwner().opinonOfPlayer >= -19)
            {
                purchaseValue = (purchaseValue * 1.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -20 && GetBusinessOwner().opinonOfPlayer >= -29)
            {
                purchaseValue = (purchaseValue * 2f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -30 && GetBusinessOwner().opinonOfPlayer >= -39)
            {
                purchaseValue = (purchaseValue * 2.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -40 && GetBusinessOwner().opinonOfPlayer >= -49)
            {
                purchaseValue = (purchaseValue * 3f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -50 && GetBusinessOwner().opinonOfPlayer >= -59)
            {
                purchaseValue = (purchaseValue * 3.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -60 && GetBusinessOwner().opinonOfPlayer >= -69)
            {
                purchaseValue = (purchaseValue * 4f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -70 && GetBusinessOwner().opinonOfPlayer >= -79)
            {
                purchaseValue = (purchaseValue * 4.5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -80 && GetBusinessOwner().opinonOfPlayer >= -89)
            {
                purchaseValue = (purchaseValue * 5f);
            }
            if (GetBusinessOwner().opinonOfPlayer <= -90 && GetBusinessOwner().opinonOfPlayer >= -100)
            {
                // Opinion -90 to -100 multiplies by 5.5, the highest premium.
                purchaseValue = (purchaseValue * 5.5f);
            }
        }
        else
        {
            // An unowned business takes the same cut as opinion 50 to 59. Example: 6600 / 3.5 is
            // about 1885.7.
            purchaseValue = (purchaseValue / 3.5f);
        }


        // GetAttributeBonus gets the current value as its second argument, and half of what it
        // returns is taken off. Rounding happens only after this step.
        purchaseValue -= (DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Litigiousness, purchaseValue) / 2);

        // Mathf.Round gives whole dollars, so the journal, the dialogue and the cash changes all
        // see the same number.
        purchaseValue = Mathf.Round(purchaseValue);

        return purchaseValue;
    }

   
    /// <summary>
    /// Price an interested citizen offers for the player's business. The base is 20 plus one fifth
    /// of this month's earnings. It is multiplied for good opinions and divided for bad ones, the
    /// reverse of GetBusinessPurchaseCost, and then rounded.
    /// </summary>
    public float GetBusinessSellCost()
    {
        

        // Example: 400 earned this month gives 20 + 80 = 100.
        float sellValue = 20 + thisMonthEarnings / 5;

        if (TownspersonInterested.opinonOfPlayer <= 100 && TownspersonInterested.opinonOfPlayer >= 90)
        {
            // Opinion 90 to 100 multiplies by 5.5. For example, a base of 100 becomes 550.
            sellValue = (sellValue * 5.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 89 && TownspersonInterested.opinonOfPlayer >= 80)
        {
            sellValue = (sellValue * 5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 79 && TownspersonInterested.opinonOfPlayer >= 70)
        {
            sellValue = (sellValue * 4.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 69 && TownspersonInterested.opinonOfPlayer >= 60)
        {
            sellValue = (sellValue * 4f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 59 && TownspersonInterested.opinonOfPlayer >= 50)
        {
            sellValue = (sellValue * 3.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 49 && TownspersonInterested.opinonOfPlayer >= 40)
        {
            // Example: opinion 45 triples a base of 100 to 300.
            sellValue = (sellValue * 3f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 39 && TownspersonInterested.opinonOfPlayer >= 30)
        {
            sellValue = (sellValue * 2.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 29 && TownspersonInterested.opinonOfPlayer >= 20)
        {
            sellValue = (sellValue * 2f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 19 && TownspersonInterested.opinonOfPlayer >= 10)
        {
            sellValue = (sellValue * 1.5f);
        }
        // Opinion 0 to 9 keeps the base, and -1 to -9 matches no branch, so it keeps the base as
        // well.
        if (TownspersonInterested.opinonOfPlayer <= 9 && TownspersonInterested.opinonOfPlayer >= 0)
        {
            sellValue = (sellValue * 1f);
        }
        if (TownspersonInterested.opinonOfPlayer <= 0 && TownspersonInterested.opinonOfPlayer >= 9)
        {
            sellValue = (sellValue / 1f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -10 && TownspersonInterested.opinonOfPlayer >= -19)
        {
            // Negative bands divide. For example, opinion -25 halves a base of 100 to 50.
            sellValue = (sellValue / 1.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -20 && TownspersonInterested.opinonOfPlayer >= -29)
        {
            sellValue = (sellValue / 2f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -30 && TownspersonInterested.opinonOfPlayer >= -39)
        {
            sellValue = (sellValue / 2.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -40 && TownspersonInterested.opinonOfPlayer >= -49)
        {
            sellValue = (sellValue / 3f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -50 && TownspersonInterested.opinonOfPlayer >= -59)
        {
            sellValue = (sellValue / 3.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -60 && TownspersonInterested.opinonOfPlayer >= -69)
        {
            sellValue = (sellValue / 4f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -70 && TownspersonInterested.opinonOfPlayer >= -79)
        {
            sellValue = (sellValue / 4.5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -80 && TownspersonInterested.opinonOfPlayer >= -89)
        {
            sellValue = (sellValue / 5f);
        }
        if (TownspersonInterested.opinonOfPlayer <= -90 && TownspersonInterested.opinonOfPlayer >= -100)
        {
            sellValue = (sellValue / 5.5f);
        }

        // Rounded to whole dollars to match what SellBusiness pays out.
        sellValue = Mathf.Round(sellValue);

        return sellValue;
    }




    /// <summary>
    /// Builds the line shown when the player asks to buy this business, with the price from
    /// GetBusinessPurchaseCost embedded in blue rich-text color. The default line covers the
    /// no-owner case, and also an owner whose opinion lies outside -100 to 100.
    /// </summary>
    public string GetPlayerBuyerDialogue()
    {
        string buyerDialogue = q +"Since there is no owner, you can get this business for cheap at (<color=#79b0cf>$" + GetBusinessPurchaseCost().ToString() + "</color>)." + q;

        // Dialogue uses five wide bands (80 and up, 40 to 79, -39 to 39, -40 to -79, -80 and
        // below). These are coarser than the price bands, so one line of dialogue can sit next to
        // several different prices.
        if (GetBusinessOwner() != null)
        {
            //friend
            if (GetBusinessOwner().opinonOfPlayer <= 100 && GetBusinessOwner().opinonOfPlayer >= 80)
            {
                // The speaker label is built from DeadfallSaloon.PlayerOwner's given name and
                // surname. GetBusinessPurchaseCost is called again inside each string, so the
                // quote is recomputed every time.
                buyerDialogue = "<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.citizenGivenName + " " + DeadfallSaloon.PlayerOwner.citizenSurname + ": </color>" + q + "Sure. I could sell my business to you for (<color=#79b0cf>$" + GetBusinessPurchaseCost().ToString() + "</color>). And I'll even give it to ya for a song because I think you're great." + q;
            }

            //liked
            if (GetBusinessOwner().opinonOfPlayer <= 79 && GetBusinessOwner().opinonOfPlayer >= 40)
            {
                buyerDialogue = "<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.citizenGivenName + " " + DeadfallSaloon.PlayerOwner.citizenSurname + ": </color>" + q + "Sure. I could sell my beloved business to you for (<color=#79b0cf>$" + GetBusinessPurchaseCost().ToString() + "</color>). I'll even give you a slight discount because we're friends."  + q;
            }

            //neutral
            if (GetBusinessOwner().opinonOfPlayer <= 39 && GetBusinessOwner().opinonOfPlayer >= -39)
            {
                buyerDialogue = "<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.citizenGivenName + " " + DeadfallSaloon.PlayerOwner.citizenSurname + ": </color>" + q + "Sure. I could sell my beloved business to you for (<color=#79b0cf>$" + GetBusinessPurchaseCost().ToString() + "</color>). I would give you a better deal if we were friends though."  + q;
            }

            //disliked
            if (GetBusinessOwner().opinonOfPlayer <= -40 && GetBusinessOwner().opinonOfPlayer >= -79)
            {
                buyerDialogue = "<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.citizenGivenName + " " + DeadfallSaloon.PlayerOwner.citizenSurname + ": </color>" + q + "Sure. I could sell my beloved business to you for (<color=#79b0cf>$" + GetBusinessPurchaseCost().ToString() + "</color>). I'm pricing it at a premium though because I just don't like you very much." + q;
            }

            //enemy
            if (GetBusinessOwner().opinonOfPlayer <= -80 && GetBusinessOwner().opinonOfPlayer >= -100)
            {
                buyerDialogue = "<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.citizenGivenName + " " + DeadfallSaloon.PlayerOwner.citizenSurname + ": </color>" + q + "Sure. You can have my business for (<color=#79b0cf>$" + GetBusinessPurchaseCost().ToString() + "</color>). Go ahead and chew on that price, you pig fucker." + q;
            }



        }



        return buyerDialogue;
    }

    /// <summary>
    /// Builds the buying citizen's offer using the same five opinion bands, quoting
    /// GetBusinessSellCost. An opinion outside -100 to 100 returns an empty string.
    /// </summary>
    public string GetNPCBuyerDialogue()
    {
        string buyerDialogue = "";

        //friend
        if (TownspersonInterested.opinonOfPlayer <= 100 && TownspersonInterested.opinonOfPlayer >= 80)
        {
            // The speaker label uses TownspersonInterested's own names in blue, followed by the
            // quoted speech.
            buyerDialogue = "<color=#79b0cf>" + TownspersonInterested.citizenGivenName + " " + TownspersonInterested.citizenSurname + ": </color>" + q + "My friend. I will pay a premium for your business. How does (<color=#79b0cf>$" + GetBusinessSellCost().ToString() + "</color>) sound? That's a price I wouldn't offer just anyone." + q;
        }

        //liked
        if (TownspersonInterested.opinonOfPlayer <= 79 && TownspersonInterested.opinonOfPlayer >= 40)
        {
            buyerDialogue = "<color=#79b0cf>" + TownspersonInterested.citizenGivenName + " " + TownspersonInterested.citizenSurname + ": </color>" + q + "I would indeed be interested in buying this establishment at a price of (<color=#79b0cf>$" + GetBusinessSellCost().ToString() + "</color>). I'm offerin' you that price because we're friends." + q;
        }

        //neutral
        if (TownspersonInterested.opinonOfPlayer <= 39 && TownspersonInterested.opinonOfPlayer >= -39)
        {
            buyerDialogue = "<color=#79b0cf>" + TownspersonInterested.citizenGivenName + " " + TownspersonInterested.citizenSurname + ": </color>" + q + "If you're sellin' your fine little establishment here, I'd be willin' to pay (<color=#79b0cf>$" + GetBusinessSellCost().ToString() + "</color>). I'd pay more if I knew you better." + q;
        }

        //disliked
        if (TownspersonInterested.opinonOfPlayer <= -40 && TownspersonInterested.opinonOfPlayer >= -79)
        {
            buyerDialogue = "<color=#79b0cf>" + TownspersonInterested.citizenGivenName + " " + TownspersonInterested.citizenSurname + ": </color>" + q + "Yeah. I could buy your business for (<color=#79b0cf>$" + GetBusinessSellCost().ToString() + "</color>). I don't much care for you though, so I'm not offerin' a penny more." + q;
        }

        //enemy
        if (TownspersonInterested.opinonOfPlayer <= -80 && TownspersonInterested.opinonOfPlayer >= -100)
        {
            buyerDialogue = "<color=#79b0cf>" + TownspersonInterested.citizenGivenName + " " + TownspersonInterested.citizenSurname + ": </color>" + q + "You're a shit. Plain and simple. But I like the business and would pay (<color=#79b0cf>$" + GetBusinessSellCost().ToString() + "</color>) for it. Fuckin' take it or leave it." + q;
        }





        return buyerDialogue;
    }

    /// <summary>
    /// Returns the player's numbered reply ("1) ...") for accepting a purchase. The tone follows
    /// the owner's opinion band, and the neutral default text is used when there is no owner.
    /// </summary>
    public string GetPurchaseChoiceDialogue()
    {
        string buyerDialogue = ("1) " + q + "Done! Here's the cash." + q);

        if (GetBusinessOwner() != null)
        {
            //friend
            if (GetBusinessOwner().opinonOfPlayer <= 100 && GetBusinessOwner().opinonOfPlayer >= 80)
            {
                buyerDialogue = ("1) " + q + "I appreciate it. Here's the cash." + q);
            }

            //liked
            if (GetBusinessOwner().opinonOfPlayer <= 79 && GetBusinessOwner().opinonOfPlayer >= 40)
            {
                buyerDialogue = ("1) " + q + "Thank you very much. Here's the cash." + q);
            }

            //neutral
            if (GetBusinessOwner().opinonOfPlayer <= 39 && GetBusinessOwner().opinonOfPlayer >= -39)
            {
                buyerDialogue = ("1) " + q + "Very well. Here's the cash." + q);
            }

            //disliked
            if (GetBusinessOwner().opinonOfPlayer <= -40 && GetBusinessOwner().opinonOfPlayer >= -79)
            {
                buyerDialogue = ("1) " + q + "Fuck you very much. Here's the cash." + q);
            }

            //enemy
            if (GetBusinessOwner().opinonOfPlayer <= -80 && GetBusinessOwner().opinonOfPlayer >= -100)
            {
                buyerDialogue = ("1) " + q + "You scum. Here's the cash." + q);
            }
        }
        

        return buyerDialogue;
    }

    /// <summary>
    /// Returns the player's numbered reply for accepting a sale, chosen by the interested citizen's
    /// opinion band. The result is empty when the opinion falls outside every band.
    /// </summary>
    public string GetSellChoiceDialogue()
    {
        string buyerDialogue = "";

        //friend
        if (TownspersonInterested.opinonOfPlayer <= 100 && TownspersonInterested.opinonOfPlayer >= 80)
        {
            buyerDialogue =  ("1) " + q + "I appreciate it. The business is yours, friend." + q);
        }

        //liked
        if (TownspersonInterested.opinonOfPlayer <= 79 && TownspersonInterested.opinonOfPlayer >= 40)
        {
            buyerDialogue =  ("1) " + q + "Thank you very much. You have deal." + q);
        }

        //neutral
        if (TownspersonInterested.opinonOfPlayer <= 39 && TownspersonInterested.opinonOfPlayer >= -39)
        {
            buyerDialogue =  ("1) " + q + "Deal." + q);
        }

        //disliked
        if (TownspersonInterested.opinonOfPlayer <= -40 && TownspersonInterested.opinonOfPlayer >= -79)
        {
            buyerDialogue =  ("1) " + q + "Uh-huh. Fine. Deal." + q);
        }

        //enemy
        if (TownspersonInterested.opinonOfPlayer <= -80 && TownspersonInterested.opinonOfPlayer >= -100)
        {
            buyerDialogue =  ("1) " + q + "Fucker. Take the damn business." + q);
        }

        return buyerDialogue;
    }

    /// <summary>
    /// Adjusts a shop item's cost for the player in three stages: ownership or owner opinion first,
    /// then the economy setting, then an attribute discount chosen by _type. _type 1 can also
    /// receive a wardrobe discount.
    /// </summary>
    public float GetItemSellModifier(int _type, float _cost)
    {
        if (playerOwned)
        {
            // A player-owned business divides the cost by GameData.supplyBusinessOwnedDiscount and
            // returns immediately, skipping every later stage.
            return _cost / GameData.supplyBusinessOwnedDiscount;
        }
        else
        {
            // Code 36 multiplies the cost by 5.5 and returns at once, so the economy and attribute
            // stages are not applied. The compound assignment returns the product.
            if (businessNumber == 36)
            {
                return _cost *= 5.5f;
            }
            else
            {
                // All other businesses use the same opinion bands as GetBusinessPurchaseCost.
                // Example: cost 100 at opinion 30 divides by 2.5 to give 40.
                if (GetBusinessOwner().opinonOfPlayer <= 100 && GetBusinessOwner().opinonOfPlayer >= 90)
                {
                    _cost = (_cost / 5.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 89 && GetBusinessOwner().opinonOfPlayer >= 80)
                {
                    _cost = (_cost / 5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 79 && GetBusinessOwner().opinonOfPlayer >= 70)
                {
                    _cost = (_cost / 4.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 69 && GetBusinessOwner().opinonOfPlayer >= 60)
                {
                    _cost = (_cost / 4f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 59 && GetBusinessOwner().opinonOfPlayer >= 50)
                {
                    _cost = (_cost / 3.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 49 && GetBusinessOwner().opinonOfPlayer >= 40)
                {
                    _cost = (_cost / 3f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 39 && GetBusinessOwner().opinonOfPlayer >= 30)
                {
                    _cost = (_cost / 2.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 29 && GetBusinessOwner().opinonOfPlayer >= 20)
                {
                    _cost = (_cost / 2f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 19 && GetBusinessOwner().opinonOfPlayer >= 10)
                {
                    _cost = (_cost / 1.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 9 && GetBusinessOwner().opinonOfPlayer >= 0)
                {
                    _cost = (_cost / 1f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= 0 && GetBusinessOwner().opinonOfPlayer >= 9)
                {
                    _cost = (_cost * 1f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -10 && GetBusinessOwner().opinonOfPlayer >= -19)
                {
                    _cost = (_cost * 1.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -20 && GetBusinessOwner().opinonOfPlayer >= -29)
                {
                    _cost = (_cost * 2f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -30 && GetBusinessOwner().opinonOfPlayer >= -39)
                {
                    _cost = (_cost * 2.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -40 && GetBusinessOwner().opinonOfPlayer >= -49)
                {
                    _cost = (_cost * 3f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -50 && GetBusinessOwner().opinonOfPlayer >= -59)
                {
                    _cost = (_cost * 3.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -60 && GetBusinessOwner().opinonOfPlayer >= -69)
                {
                    _cost = (_cost * 4f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -70 && GetBusinessOwner().opinonOfPlayer >= -79)
                {
                    _cost = (_cost * 4.5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -80 && GetBusinessOwner().opinonOfPlayer >= -89)
                {
                    _cost = (_cost * 5f);
                }
                if (GetBusinessOwner().opinonOfPlayer <= -90 && GetBusinessOwner().opinonOfPlayer >= -100)
                {
                    _cost = (_cost * 5.5f);
                }
            }


        }


        // economySetting 0 removes half the cost (40 becomes 20), setting 2 adds half (40 becomes
        // 60), and any other setting leaves it unchanged.
        if (DeadfallSaloon.instance.economySetting == 0)
        {
            _cost -= _cost * .5f;
        }

        if (DeadfallSaloon.instance.economySetting == 2)
        {
            _cost += _cost * .5f;
        }

        // _type 0 subtracts half of the player's Savoir Faire bonus, and _type 1 subtracts half of
        // the Finances bonus. Other type values skip both.
        if (_type == 0)
        {
            _cost -= (DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.SavoirFaire, _cost) / 2);
        }

        if (_type == 1)
        {
            _cost -= (DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Finances, _cost) / 2);
        }

        // This second _type 1 check runs after the Finances deduction, so the percentage comes off
        // the already reduced cost.
        if (_type == 1)
        {
            if (Lists.SaloonItemsBuilt.Any(Item => Item.itemNumber == 562))
            {
                // GameData.wardrobeBonus is read as a percentage. For example, a value of 20 takes
                // 20 percent off, so 40 becomes 32.
                _cost -= _cost * GameData.wardrobeBonus / 100f;
            }
        }

        return _cost;
    }

    /// <summary>
    /// Returns an interest multiplier that grows as the owner's opinion falls. It moves 0.1 per
    /// ten-point band, from 0.1 at opinion 90 to 100 up to 2.0 at -90 to -100. Player-owned
    /// businesses return 0.5, and so does an opinion outside -100 to 100.
    /// </summary>
    public float GetInterestModifier()
    {
        float interest = .5f;

        if (playerOwned)
        {
            return interest;
        }

        // Unlike the price formulas, this chain has a -1 to -9 band (1.1), so every integer from
        // -100 to 100 is covered. Example: opinion 63 gives 0.4.
        if (GetBusinessOwner().opinonOfPlayer <= 100 && GetBusinessOwner().opinonOfPlayer >= 90)
        {
            interest = .1f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 89 && GetBusinessOwner().opinonOfPlayer >= 80)
        {
            interest = .2f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 79 && GetBusinessOwner().opinonOfPlayer >= 70)
        {
            interest = .3f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 69 && GetBusinessOwner().opinonOfPlayer >= 60)
        {
            interest = .4f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 59 && GetBusinessOwner().opinonOfPlayer >= 50)
        {
            interest = .5f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 49 && GetBusinessOwner().opinonOfPlayer >= 40)
        {
            interest = .6f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 39 && GetBusinessOwner().opinonOfPlayer >= 30)
        {
            interest = .7f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 29 && GetBusinessOwner().opinonOfPlayer >= 20)
        {
            interest = .8f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 19 && GetBusinessOwner().opinonOfPlayer >= 10)
        {
            interest = .9f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= 9 && GetBusinessOwner().opinonOfPlayer >= 0)
        {
            interest = 1f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -1 && GetBusinessOwner().opinonOfPlayer >= -9)
        {
            interest = 1.1f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -10 && GetBusinessOwner().opinonOfPlayer >= -19)
        {
            interest = 1.2f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -20 && GetBusinessOwner().opinonOfPlayer >= -29)
        {
            interest = 1.3f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -30 && GetBusinessOwner().opinonOfPlayer >= -39)
        {
            interest = 1.4f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -40 && GetBusinessOwner().opinonOfPlayer >= -49)
        {
            interest = 1.5f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -50 && GetBusinessOwner().opinonOfPlayer >= -59)
        {
            interest = 1.6f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -60 && GetBusinessOwner().opinonOfPlayer >= -69)
        {
            interest = 1.7f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -70 && GetBusinessOwner().opinonOfPlayer >= -79)
        {
            interest = 1.8f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -80 && GetBusinessOwner().opinonOfPlayer >= -89)
        {
            interest = 1.9f;
        }
        if (GetBusinessOwner().opinonOfPlayer <= -90 && GetBusinessOwner().opinonOfPlayer >= -100)
        {
            interest = 2f;
        }


        return interest;
    }

    /// <summary>
    /// Chooses a citizen to act as buyer if none is set yet. It draws random citizens, with repeats
    /// possible, and accepts the first one who owns no business and is neither staff nor hired.
    /// After 101 draws it gives up and leaves TownspersonInterested null.
    /// </summary>
    public void GenerateInterestedTownsperson()
    {
        // An existing buyer is kept, so the buyer and the sell price stay the same across repeated
        // opens of the panel.
        if (TownspersonInterested != null)
        {
            return;
        }

        bool found = false;
        int loopCount = 0;
        while (!found)
        {
            // The integer Random.Range excludes its maximum, so the index always falls from 0 to
            // Count - 1.
            NonPlayerCharacter randomTownsperson = Lists.Citizens[Random.Range(0, Lists.Citizens.Count)];

            if (!randomTownsperson.isBusinessOwner &&
                !randomTownsperson.isStaff &&
                !randomTownsperson.isHired)
            {
                TownspersonInterested = randomTownsperson;
                found = true;
            }

            loopCount++;
            // The cap stops the loop when few or no citizens qualify. The loop can then end with
            // found still false.
            if (loopCount > 100)
            {
                break;
            }
        }
    }

    /// <summary>
    /// Starts the out-of-commission countdown from GameData and logs the business name to the
    /// journal.
    /// </summary>
    public void BusinessOutOfCommission()
    {
        outOfCommissionCountdown = GameData.businessOutOfCommission;
        Journal.AddToJournal(JournalType.BusinessOutOfCommission, GetName());
    }

    /// <summary>
    /// Finds the owner by scanning Lists.Citizens for the first citizen whose businessOwned equals
    /// businessNumber. It returns null when the player owns the business or no citizen matches. The
    /// callers in the pricing chains invoke it once per comparison, so each call repeats the scan.
    /// </summary>
    public NonPlayerCharacter GetBusinessOwner()
    {
        NonPlayerCharacter businessOwner = null;

        if (!playerOwned)
        {
            foreach (NonPlayerCharacter npc in Lists.Citizens)
            {
                if (npc.businessOwned == businessNumber)
                {
                    businessOwner = npc;
                    break;
                }
            }
        }

        return businessOwner;
    }


    /// <summary>
    /// Wealth rating used for customer purchases. It comes from the player character when
    /// player-owned and from the NPC owner otherwise. The non-player branch dereferences
    /// GetBusinessOwner directly.
    /// </summary>
    public int GetWealthRating()
    {
        int businessWealthRating;

        if (playerOwned)
        {
            businessWealthRating = DeadfallSaloon.PlayerOwner.GetWealthRatingPlayer();
        }
        else
        {
            businessWealthRating = GetBusinessOwner().GetWealthRating();
        }

        return businessWealthRating;
    }

    /// <summary>
    /// Possibly opens a random event tied to this business type. Houses (1000), player-owned
    /// businesses and codes 34 and 36 return at once. Otherwise one candidate event id is drawn for
    /// the type and shown only if it has not been shown before and the town's EventCheck accepts
    /// it.
    /// </summary>
    public void RollBusinessEvent()
    {
        if (businessNumber == 1000)
        {
            return;
        }

        if (playerOwned)
        {
            return;
        }

        if (businessNumber == 34 || businessNumber == 36)
        {
            return;
        }

        int randomEvent = 0;

        // Each type gets ten consecutive ids starting at its own base, and the integer
        // Random.Range excludes its upper bound, so most types draw one of three ids. RivalSaloon
        // draws one of five. A type with no case leaves randomEvent at 0, which then goes through
        // the same checks.
        switch (BusinessTypeEnum)
        {

            case BusinessType.Baker:
                // Example: a baker draws 5000, 5001 or 5002.
                randomEvent = Random.Range(5000, 5003);
                break;
            case BusinessType.Bank:
                randomEvent = Random.Range(5010, 5013);
                break;
            case BusinessType.Barber:
                randomEvent = Random.Range(5020, 5023);
                break;
            case BusinessType.Blacksmith:
                randomEvent = Random.Range(5030, 5033);
                break;
            case BusinessType.Brewery:
                randomEvent = Random.Range(5040, 5043);
                break;
            case BusinessType.Butcher:
                randomEvent = Random.Range(5050, 5053);
                break;
            case BusinessType.Church:
                randomEvent = Random.Range(5060, 5063);
                break;
            case BusinessType.Courthouse:
                randomEvent = Random.Range(5070, 5073);
                break;
            case BusinessType.Distillery:
                randomEvent = Random.Range(5080, 5083);
                break;
            case BusinessType.Doctor:
                randomEvent = Random.Range(5090, 5093);
                break;
            case BusinessType.GeneralStore:
                randomEvent = Random.Range(5100, 5103);
                break;
            case BusinessType.Graveryard:
                randomEvent = Random.Range(5110, 5113);
                break;
            case BusinessType.Gunsmith:
                randomEvent = Random.Range(5120, 5123);
                break;
            case BusinessType.HardwareStore:
                randomEvent = Random.Range(5130, 5133);
                break;
            case BusinessType.Hotel:
                randomEvent = Random.Range(5140, 5143);
                break;
            case BusinessType.Livery:
                randomEvent = Random.Range(5150, 5153);
                break;
            case BusinessType.Newspaper:
                randomEvent = Random.Range(5160, 5163);
                break;
            case BusinessType.OpiumDen:
                randomEvent = Random.Range(5170, 5173);
                break;
            case BusinessType.PigFarm:
                randomEvent = Random.Range(5180, 5183);
                break;
            case BusinessType.PostOffice:
                randomEvent = Random.Range(5190, 5193);
                break;
            case BusinessType.SchoolHouse:
                randomEvent = Random.Range(5200, 5203);
                break;
            case BusinessType.Sheriff:
                randomEvent = Random.Range(5210, 5213);
                break;
            case BusinessType.Tailor:
                randomEvent = Random.Range(5220, 5223);
                break;
            case BusinessType.Townhall:
                randomEvent = Random.Range(5230, 5233);
                break;
            case BusinessType.TrainStation:
                randomEvent = Random.Range(5240, 5243);
                break;
            case BusinessType.Trapper:
                randomEvent = Random.Range(5250, 5253);
                break;
            case BusinessType.WaterTower:
                randomEvent = Random.Range(5260, 5263);
                break;
            case BusinessType.Winery:
                randomEvent = Random.Range(5270, 5273);
                break;
            case BusinessType.Theater:
                randomEvent = Random.Range(5280, 5283);
                break;
            case BusinessType.RivalSaloon:
                randomEvent = Random.Range(5290, 5295);
                break;
        }


        // Lists.EventsShown filters out ids already seen. EventCheck then decides whether the
        // event applies right now.
        if (!Lists.EventsShown.Contains(randomEvent))
        {
            if (DeadfallSaloon.GameTown.EventCheck(randomEvent))
            {
                // The window object is activated before Open is called. Open receives the type,
                // the id and the current NPC owner.
                ScreenControllerGame.instance.EventWindow.gameObject.SetActive(true);
                ScreenControllerGame.instance.EventWindow.Open(BusinessTypeEnum, randomEvent, GetBusinessOwner());
                // The town-wide cooldown restarts only when an event actually opens, so a failed
                // roll does not delay the next attempt.
                DeadfallSaloon.GameTown.randomEventCountdown = GameData.randomEvenCooldown;
            }
        }
    }

    /// <summary>
    /// Builds the opening announcement: the business name in bold blue with two line breaks, then
    /// flavor text chosen by businessNumber. It hands the result and the code to the announcement
    /// window.
    /// </summary>
    public void CreateBusinessAnnouncement()
    {
        string announcement = "<b><color=#79b0cf>" + GetName() + "</color></b>\n\n";

        switch (businessNumber)
        {
            case 200:
                announcement += "A shanty is being constructed right alongside your saloon. It would seem a roughly clothed Trapper, a true Western pathfinder, has moved into town to provide their goods! Be sure to check their wares once they open for business. They tend to sell cheap Alcohol and wild Game.";
                break;
            case 0:
                announcement += "Your more carnivorous customers are sure to welcome the Butcher, having come west seeking opportunity and profit feeding hungry pioneers. They are sure to provide both Light and Heavy Meats. It makes you hungry just thinking about it. Unless you’re not one for meat, that is...";
                break;
            case 1:
                announcement += "For better or worse, an Opium Den has arrived, providing the town with Opium supply, and a quiet place to recline, hold opium pipes over oil lamps, and inhale sweet poppy vapors. Many will succumb to the promise of Opium’s guaranteed recreational and pain killing properties. They also provide Knives and Loans. Do business at your own risk.";
                break;
            case 2:
                announcement += "It was only a matter of time before the town gained a General Store. And at last, it has arrived, sure to provide wares such as coffee, cigars, whiskey and firearms. No matter how you look at it, the General Store is an economic cornerstone for a growing town, along with your Saloon of course.";
                break;
            case 3:
                announcement += "A smell overtakes the breeze as a pig farmer arrives with their herd, setting up a Pig Farm in the midst of town. It may seem an inconvenience, but the Pig Farm will provide Game meat, and an efficient way to dispose of any unwanted remains (corpses accumulated by any devious activity). Also, aren't those pigs just undeniably cute?";
                break;
            case 4:
                announcement += "It is delightful to learn that a Baker has arrived in town to begin providing delicious Grains and Desserts, foodstuffs hard to come by in the Western frontier country. It’s certain that your clientele will appreciate this most welcome addition.";
                break;
            case 5:
                announcement += "Prepare for mornings and afternoons interrupted by the clanging of metal and hammers. But rest assured, the trade-off of having a local Blacksmith will be tenfold. With their forge, bellows and anvil, they are sure to provide nails, horseshoes, and firearms. All welcome additions to the town economy.";
                break;
            case 10:
                announcement += "What is that you say? Why, that's now the tallest structure in town! It's also known as a Water Tower. You know that it only takes upwards to ten days to die of thirst? Some folks even last weeks. Good thing you can restore your water stores now that the Tower is here.";
                break;
            case 11:
                announcement += "You can either leave a corpse to rot on the side of the road, or dig a hole and drop it in. Well, let the ground inherit the corpse's, cause your town just got a new graveyard. Now you can roam the piles of sod, lay flowers at the grave of your fellows, and piss on the grave of your enemies. And there ain't nothin' they can do about it.";
                break;
            case 12:
                announcement += "Tired of feeling wild and woolly? Tame that excess hair with the services of the new Barber! Pay for a stylish haircut and a shave. Who knows, some folks may find you more appealing. Unless wild and unkempt is their preference of course.";
                break;
            case 13:
                announcement += "Seems customers of all walks can now belly up to the bar for a brew! Beer has arrived with the foundation of a local Brewery. So grab a wobbly pop, Jesus juice, laughing water, or whatever moniker you prefer, cause it's time to get drinkin'!";
                break;
            case 14:
                announcement += "Praise the Lord, open the Good Book, and turn your hearts to the heavens. It's time for some worshipfulness in this here town of yours with the arrival of a Church. If you feel compelled, attend a service, pray, or make friends with the church's resident cat. Or, don't! We are fine either way.";
                break;
            case 15:
                announcement += "Get your wounds and diseases treated by the new Doctor who pulled into town! Don't be shy now! Though, we understand if you are. Hell, some pioneers declare that Doctors do the devil's work. It's no wonder when certain Doctors promote treatments such as drinkin' sulfur, performing surgery without anesthesia, or bleeding patients from the jugular.";
                break;
            case 16:
                announcement += "At last! The town arsenal just grew with the arrival of a Gunsmith! What would the wild west be without firearms? How else does one defend oneself? Or partake in shootouts, quickdraw duels, and robbery?";
                break;
            case 17:
                announcement += "Everyone knows that the Livery stable is a necessary institution in every town. Now you can even purchase a Horse of your own! And even acquire a finely tuned Saddle. Never mind the rancid smell, noise, flies and vermin it's ought to bring in. Nobody seems to ever account for horseshit.";
                break;
            case 18:
                announcement += "Now those they know how to read can have the daily scoop via the town Newspaper! Now you can advertise and have puff pieces written about you and your establishment. How else to make people think better of yea than you actually are?!";
                break;
            case 19:
                announcement += "It's quite complicated delivering mail to remote areas such as this. So, the arrival of a Post Office is a popular addition to the town. Feel like sending some cards to increase public perception? Or showering the town with flyers to spread word of mouth? Having a local Post Office can ensure that.";
                break;
            case 20:
                announcement += "Gather the townsfolk! It's time for a 'school-raising'! The Schoolhouse is sure to turn these local children into morally upstanding, model citizens. Albeit, with a little support from the local population. Maybe there's even a chance for you to learn a thing to two.";
                break;
            case 21:
                announcement += "Feelin' the need for some new threads? Are those hems splitting at the seams? Worry no more. There's now a local Tailor come to your rescue. No longer will you be beholden to your sodden, filthy, worn out, knackered attire. Yee haw!";
                break;
            case 22:
                announcement += "Let the backbar rejoice with some new additions! The Distillery brings with it the local means to distill, ferment, and age Bourbon and Gin! Nobody's quite sure if it's being done appropriately, or with a dose of turpentine, sulphuric acid, and sawdust. But if it provides your customers with the means to get pickled and drunk, does it matter?";
                break;
            case 30:
                announcement += "Can you smell the money? That my friends, would be the new Bank. Need a loan? They'll be more than happy to oblige. Just remember that there'll be interest with that.";
                break;
            case 31:
                announcement += "For all your building needs and ambitions, there's the Hardware Store. Stocked with fresh lumber and practical tools, you're sure to find all your hardware needs.";
                break;
            case 32:
                announcement += "Travelers are sure to be happy with the abundance of rooms available in your growing town. A new Hotel has been erected up the way!";
                break;
            case 33:
                announcement += "Perhaps inevitably, the law has arrived in this here town with a new Sheriff, sparkling badge and all. Have you kept your nose clean? Cause if you haven't, things are about to get much harder for you.";
                break;
            case 34:
                announcement += "For drama enthusiasts abound, a new Theater has arrived! And with, the carnival energy of actors, playwrights and performers. Take a break from your daily rituals and attend a play. Or if you're feeling cultured, and looking for an expedient way to burn some extra money, consider sponsoring one. How else are the arts to thrive?";
                break;
            case 35:
                announcement += "And now, with its decadent aromas and berry scented bliss, a Winery has come to town. Now your customers can get sozzled, pruned and sluiced drinking rich, sexy, exuberant wines with mouth watering flavors.";
                break;
            case 36:
                announcement += "Well in case you were accumulatin’ too much mustard, there seems to be a rival putting’ up shop just up the road. Seems to be of the first water (of the utmost quality), and they’re hungry to poach as many of your tendered customers as they can. You didn’t actually believe you would get away without any competition, didja?";
                break;
            case 40:
                announcement += "Aside from being a town staple, the Town Hall brings also a certain legitimacy. Perhaps it's time for the town to vote in a Mayor, to bring all the rapt pronouncements, incompetence and corruption one can bring!";
                break;
            case 41:
                announcement += "A county Courthouse brings with it the means to legal ramifications and insipid bureaucracy. But the ability to Sue is a welcome one, if one chooses to.";
                break;
            case 42:
                announcement += "Many say it's the true sign that the wild west is tamed. But for you, the coming of a Trainstation brings with it more exotic bottles of liquor. Rum and Tequila, both substances from far off, are sure to impress the most scrutinizing of customers.";
                break;
            case 100:
                // Codes 100 and 1000, and any unlisted code, get only the name header with no body
                // text.
                announcement += "";
                break;
            case 1000:
                announcement += "";
                break;
        }


        // The window also receives businessNumber alongside the text.
        ScreenControllerGame.instance.OpenBusinessAnnounceWindow(announcement, businessNumber);
    }

    /// <summary>
    /// Saves five fields in a fixed order: lifetime earnings, monthly earnings, ownership flag,
    /// out-of-commission countdown and sell restriction countdown. LoadBusiness reads them back by
    /// position, so the two methods must keep the same order.
    /// </summary>
    public string SaveBusiness()
    {
        return string.Format("{0}|{1}|{2}|{3}|{4}", lifetimeEarnings, thisMonthEarnings, playerOwned, outOfCommissionCountdown, sellRestrictionCountdown);
    }
    /// <summary>
    /// Restores the five fields written by SaveBusiness. Example: "1200.5|300|True|0|5" sets
    /// lifetime 1200.5, monthly 300, player-owned, countdown 0 and sell restriction 5. The string
    /// needs at least five parts, each parseable as its type.
    /// </summary>
    public void LoadBusiness(string _str)
    {
        string[] split = _str.Split('|');

        lifetimeEarnings = float.Parse(split[0]);
        thisMonthEarnings = float.Parse(split[1]);
        // bool.ToString writes true as "True", so this exact comparison restores the flag, and any
        // other text loads as false.
        playerOwned = split[2] == "True";
        outOfCommissionCountdown = int.Parse(split[3]);
        sellRestrictionCountdown = int.Parse(split[4]);

    }


}
