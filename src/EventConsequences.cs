/*
 * Applies the outcomes of game events to shared state: cash, stock, the owner's stats, citizens'
 * flags and GameTown's quest flags, all reached through DeadfallSaloon's PlayerSaloon, PlayerOwner
 * and GameTown and the lists in Lists. Most methods change that state and then append a
 * colour-tagged line to the event window's DescriptionLabel, so the player sees each effect. Text
 * is added with "+=", so lines appear in the order the calls run, and nested calls such as
 * GainCash inside GamblingEnd add their own lines. The methods that write text read
 * ScreenControllerGame.instance.EventWindow without checking it, so it must exist when they run.
 * The quest "End" methods write text, sometimes call other methods here, and then set a flag on
 * GameTown.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


/// <summary>
/// Stateless apart from the quote string; every method works on static game objects, so calls from
/// any event share the same saloon, owner and town.
/// </summary>
public static class EventConsequences
{
    /// <summary>
    /// The printed figure is the argument itself, formatted "F2", so 12.5 shows as -$12.50 whatever
    /// DecreaseCashOther does with it.
    /// </summary>
    public static void PayCash(float _amount)
    {
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color>(<color=#79b0cf>-$" + _amount.ToString("F2") + "</color>)";
    }
    /// <summary>
    /// Same output as PayCash with a plus sign: 500 shows as +$500.00.
    /// </summary>
    public static void GainCash(float _amount)
    {
        DeadfallSaloon.PlayerSaloon.IncreaseCashOther(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color>(<color=#79b0cf>+$" + _amount.ToString("F2") + "</color>)";
    }
    /// <summary>
    /// Both citizens and travellers are checked; hired staff stay even when they are in the saloon.
    /// No text is written.
    /// </summary>
    public static void CloseSaloon()
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (npc.inSaloon && !npc.isHired)
            {
                npc.LeaveSaloon(LeaveReason.Closed);
            }
        }
        foreach (NonPlayerCharacter npc in Lists.Travellers)
        {
            if (npc.inSaloon && !npc.isHired)
            {
                npc.LeaveSaloon(LeaveReason.Closed);
            }
        }
    }

    /// <summary>
    /// No limit is applied: a zero or negative amount skips the loop but still writes the line.
    /// With 3, IncreaseEventInventory runs three times and the line reads +3.
    /// </summary>
    public static void IncreaseTownInventory(string _name, ref int _townStock, int _amount)
    {
        for (int i = 0; i < _amount; i++)
        {

            // _townStock is passed by ref into the saloon's IncreaseEventInventory once per unit.
            DeadfallSaloon.PlayerSaloon.IncreaseEventInventory(ref _townStock);
        }
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\nTown <color=#D0C294>" + _name + "</color> Supply Increased </color>(<color=#79b0cf>+" + _amount.ToString() + "</color>)";
    }
    /// <summary>
    /// The amount is capped at the current stock before the loop, so the loop and the printed
    /// figure agree. Stock 2 and amount 5 give amount 2, two DecreaseEventInventory calls and "-2".
    /// </summary>
    public static void DecreaseTownInventory(string _name, ref int _townStock, int _amount)
    {
        // The cap is taken from the stock value on entry; the loop then counts on _amount, so
        // stock changing inside the calls does not change how many run.
        if (_townStock <= _amount)
        {
            _amount = _townStock;
        }
        for (int i = 0; i < _amount; i++)
        {
            DeadfallSaloon.GameTown.DecreaseEventInventory(ref _townStock);
        }
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\nTown <color=#D0C294>" + _name + "</color> Supply Reduced </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
    }
    /// <summary>
    /// Additions are capped at the free space, storage minus storage used. Storage 100, used 95,
    /// amount 10 gives 5 units and "+5".
    /// </summary>
    public static void IncreaseSaloonInventory(string _name, ref int _stock, int _amount)
    {
        int storage = DeadfallSaloon.PlayerSaloon.GetSaloonStorage();
        int storageUsed = DeadfallSaloon.PlayerSaloon.GetSaloonStorageUsed();
        int remainingSpace = storage - storageUsed;
        // When used is at or above capacity, remainingSpace is zero or negative, the amount
        // becomes that value and the loop adds nothing.
        if (_amount > remainingSpace)
        {
            _amount = remainingSpace;
        }

        for (int i = 0; i < _amount; i++)
        {

            DeadfallSaloon.PlayerSaloon.IncreaseEventInventory(ref _stock);
        }
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + _name + " Supply Increased</color> (<color=#79b0cf>+" + _amount.ToString() + "</color>)";
    }
    /// <summary>
    /// Same cap as DecreaseTownInventory, applied to the saloon's stock: stock 4 and amount 6
    /// remove 4 and print "-4".
    /// </summary>
    public static void DecreaseSaloonInventory(string _name, ref int _stock, int _amount)
    {
        if (_stock <= _amount)
        {
            _amount = _stock;
        }
        for (int i = 0; i < _amount; i++)
        {
            DeadfallSaloon.PlayerSaloon.DecreaseEventInventory(ref _stock);
        }
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + _name + " Supply Reduced </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
    }
    /// <summary>
    /// Takes a random share between a quarter and a third of saloonTotalCash, rounded to a whole
    /// number. With 1200 cash the loss lies between 300 and 400, such as 347, printed as -$347.
    /// </summary>
    public static void LootCash()
    {
        float cash = Random.Range(DeadfallSaloon.PlayerSaloon.saloonTotalCash / 4, DeadfallSaloon.PlayerSaloon.saloonTotalCash / 3);
        // Mathf.Round sends halves to the even neighbour, so 312.5 becomes 312.
        cash = Mathf.Round(cash);
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(cash);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + "</color> (<color=#79b0cf>-$" + cash.ToString() + "</color>)";
    }
    /// <summary>
    /// Checks up to eight stock types in a fixed order and skips empty ones. Each looted type
    /// raises counter, and a type is only looted while counter is at most 3, so at most four types
    /// lose stock: the first four non-empty ones in order. If alcohol and whiskey are empty, beer,
    /// gin, bourbon and wine are looted and rum and tequila are untouched. The fields are written
    /// directly, not through DecreaseEventInventory as in the inventory methods above.
    /// </summary>
    public static void LootSupplies()
    {
        int counter = 0;
        if (DeadfallSaloon.PlayerSaloon.alcoholStock != 0)
        {
            // A type loses GameData.stockDeductionEvent, or what it has when that is less.
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.alcoholStock);

            DeadfallSaloon.PlayerSaloon.alcoholStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.crude + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
        // Counter is 0 or 1 here, so this test only matters for later types; the fifth non-empty
        // type finds counter at 4 and is skipped.
        if (DeadfallSaloon.PlayerSaloon.whiskeyStock != 0 && counter <= 3)
        {
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.whiskeyStock);

            DeadfallSaloon.PlayerSaloon.whiskeyStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.whiskey + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
        if (DeadfallSaloon.PlayerSaloon.beerStock != 0 && counter <= 3)
        {
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.beerStock);
            DeadfallSaloon.PlayerSaloon.beerStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.beer + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
        if (DeadfallSaloon.PlayerSaloon.ginStock != 0 && counter <= 3)
        {
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.ginStock);
            DeadfallSaloon.PlayerSaloon.ginStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.gin + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
        if (DeadfallSaloon.PlayerSaloon.bourbonStock != 0 && counter <= 3)
        {
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.bourbonStock);
            DeadfallSaloon.PlayerSaloon.bourbonStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.bourbon + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
        if (DeadfallSaloon.PlayerSaloon.wineStock != 0 && counter <= 3)
        {
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.wineStock);
            DeadfallSaloon.PlayerSaloon.wineStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.wine + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
        if (DeadfallSaloon.PlayerSaloon.rumStock != 0 && counter <= 3)
        {
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.rumStock);
            DeadfallSaloon.PlayerSaloon.rumStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.rum + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
        if (DeadfallSaloon.PlayerSaloon.tequilaStock != 0 && counter <= 3)
        {
            int amount = Mathf.Min(GameData.stockDeductionEvent, DeadfallSaloon.PlayerSaloon.tequilaStock);
            DeadfallSaloon.PlayerSaloon.tequilaStock -= amount;
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.tequila + " </color>(<color=#79b0cf>-" + amount.ToString() + "</color>)";
            counter++;
        }
    }

    /// <summary>
    /// Empties every purchasable town good at once and starts the out-of-supplies countdown at
    /// GameData.outOfSupplies; the line shows that same number as the count of days.
    /// </summary>
    public static void LootTownInventory()
    {
        DeadfallSaloon.GameTown.outOfSuppliesCountdown = GameData.outOfSupplies;
        DeadfallSaloon.GameTown.alcoholForPurchase = 0;
        DeadfallSaloon.GameTown.beerForPurchase = 0;
        DeadfallSaloon.GameTown.whiskeyForPurchase = 0;
        DeadfallSaloon.GameTown.ginForPurchase = 0;
        DeadfallSaloon.GameTown.bourbonForPurchase = 0;
        DeadfallSaloon.GameTown.wineForPurchase = 0;
        DeadfallSaloon.GameTown.rumForPurchase = 0;
        DeadfallSaloon.GameTown.tequilaForPurchase = 0;
        DeadfallSaloon.GameTown.gameForPurchase = 0;
        DeadfallSaloon.GameTown.grainForPurchase = 0;
        DeadfallSaloon.GameTown.lightMeatForPurchase = 0;
        DeadfallSaloon.GameTown.heavyMeatForPurchase = 0;
        DeadfallSaloon.GameTown.dessertForPurchase = 0;
        DeadfallSaloon.GameTown.cigarsForPurchase = 0;
        DeadfallSaloon.GameTown.opiumForPurchase = 0;
        DeadfallSaloon.GameTown.coffeeForPurchase = 0;
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.GameTown.townName + " No Supplies For </color>(<color=#79b0cf>" + GameData.outOfSupplies.ToString() + " " + GameText.days + "</color>)"; ;
    }

    /// <summary>
    /// The label reads actionPoints after the reset, so it shows the refreshed value; swapping the
    /// two steps would show the old value.
    /// </summary>
    public static void ResetActionPoints()
    {
        DeadfallSaloon.PlayerOwner.ResetActionPoints();
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>Action Points</color> Refreshed (<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.actionPoints.ToString() + "</color>)";

    }
    /// <summary>
    /// Marks citizens as having dirt. Only the Unity console records who was marked; nothing is
    /// written to the event window.
    /// </summary>
    public static void GetGossip()
    {
        int count = 0;
        // Only when fewer than three citizens are both unhired and without dirt does count start
        // above zero, so the loop below marks only as many as there are. With 2 such citizens and
        // a gossipAmount of 3, count starts at 1 and two citizens are marked; with none, none.
        if (Lists.Citizens.Count(element => !element.hasDirt && !element.isHired) < 3)
        {
            count = 3 - Lists.Citizens.Count(element => !element.hasDirt && !element.isHired);
        }
        // The loop picks citizens at random, hired or not, and only advances on one without dirt.
        while (count < GameData.gossipAmount)
        {
            // The int overload of Random.Range excludes its upper bound, so the index always lies
            // in 0 to Count minus 1. The same citizen can be drawn again; a repeat with dirt only
            // costs another pass.
            NonPlayerCharacter npc = Lists.Citizens[Random.Range(0, Lists.Citizens.Count)];
            if (!npc.hasDirt)
            {
                Debug.Log(npc.GetFullName());
                npc.hasDirt = true;
                count++;
            }
        }
    }

    /// <summary>
    /// Only the first hired citizen with staffOccupation 6, in list order, dies, because the method
    /// returns right after the kill. The name is written before Kill runs. If no citizen matches,
    /// nothing changes and no line is written.
    /// </summary>
    public static void KillMuscle()
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (npc.staffOccupation == 6 && npc.isHired)
            {
                ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + npc.GetFullName() + " </color>(<color=#79b0cf>Killed</color>)";
                npc.Kill();
                return;
            }
        }
    }

    /// <summary>
    /// Kills up to _amount unhired citizens chosen at random and lists their names on one line.
    /// </summary>
    public static void KillCitizen(int _amount)
    {
        string names = "";
        // The cap counts all citizens, hired ones too, so a request can exceed the number of
        // unhired citizens. The loop then falls short and ends at the attempt limit below.
        if (_amount >= Lists.Citizens.Count)
        {
            _amount = Lists.Citizens.Count;
        }
        // A zero request, or an empty citizen list, which caps the request to zero, returns before
        // any random draw.
        if (_amount == 0)
        {
            return;
        }
        int counter = 0;
        while (_amount != 0)
        {
            // Draws with replacement: hired picks are skipped but still count as attempts.
            NonPlayerCharacter npc = Lists.Citizens[Random.Range(0, Lists.Citizens.Count)];
            if (!npc.isHired)
            {
                // Inside the loop _amount is never zero, so every name is added as "Name," and the
                // list builds up as "A,B,".
                if (_amount != 0)
                {
                    names += npc.GetFullName() + ",";
                }
                else
                {
                    names += " " + npc.GetFullName() + ",";

                }
                npc.Kill();
                _amount--;
            }
            counter++;
            // The counter rises on every draw, hit or miss, so the loop stops after 101 draws even
            // if fewer than the requested citizens died.
            if (counter > 100)
            {
                break;
            }
        }
        // When no unhired citizen was drawn, names stays empty and no line is written.
        if (!string.IsNullOrEmpty(names))
        {
            // Only the trailing comma is removed: "A,B," becomes "A,B".
            int lastIndex = names.LastIndexOf(',');
            if (lastIndex != -1)
            {
                names = names.Remove(lastIndex, 1);
            }
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + names + " </color>(<color=#79b0cf>Killed</color>)";
        }

    }

    public static void LoseTownBuilding()
    {

    }

    /// <summary>
    /// Changes no state; it only reports the saloon's firepower as counted with town allies.
    /// </summary>
    public static void AddTownAlliesToFirepower()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Total Firepower </color>(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFirePowerWithAllies().ToString() + "</color>)";
    }

    /// <summary>
    /// Reports the firepower without allies; this one also changes no state.
    /// </summary>
    public static void RemoveTownAlliesFromFirepower()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Total Firepower </color>(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFirePower().ToString() + "</color>)";
    }
    /// <summary>
    /// The flag is set before the total is read, so the printed figure is taken after the change.
    /// </summary>
    public static void AddOutlawsToFirepower()
    {
        DeadfallSaloon.GameTown.addOutlawsFirepower = true;
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Total Firepower </color>(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFirePower().ToString() + "</color>)";
    }
    /// <summary>
    /// Clears the same flag, then reports the total read after the change.
    /// </summary>
    public static void RemoveOutlawsToFirepower()
    {
        DeadfallSaloon.GameTown.addOutlawsFirepower = false;
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Total Firepower </color>(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFirePower().ToString() + "</color>)";
    }

    /// <summary>
    /// The line shows the requested amount, not the change NonPlayerCharacter.LowerOpinion actually
    /// made.
    /// </summary>
    public static void LowerOpinion(NonPlayerCharacter _NPC, int _amount)
    {
        _NPC.LowerOpinion(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + _NPC.GetFullName() + " Opinion </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
    }

    public static void IncreaseOpinion(NonPlayerCharacter _NPC, int _amount)
    {
        _NPC.IncreaseOpinion(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + _NPC.GetFullName() + " Opinion </color>(<color=#79b0cf>+" + _amount.ToString() + "</color>)";
    }
    /// <summary>
    /// Applies to every citizen, hired staff included; the line names the town once rather than
    /// each citizen.
    /// </summary>
    public static void LowerTownOpinion(int _amount)
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            npc.LowerOpinion(_amount);
        }
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.GameTown.townName + " Opinion </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
    }

    /// <summary>
    /// Like LowerTownOpinion with the opposite sign. LeadershipEnd and SavoirFaireEnd call it with
    /// GameData.townOpinionIncreaseQuest, so their lines include this one.
    /// </summary>
    public static void IncreaseTownOpinion(int _amount)
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            npc.IncreaseOpinion(_amount);
        }
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.GameTown.townName + " Opinion </color>(<color=#79b0cf>+" + _amount.ToString() + "</color>)";
    }

    /// <summary>
    /// A one-character string holding a double quote, used to wrap tale titles in quotation marks.
    /// </summary>
    static readonly string quote = '"'.ToString();

    /// <summary>
    /// Records a fame tale by index and prints its title.
    /// </summary>
    public static void GainLegendaryTale(int _index)
    {
        string tale = "";
        // The index is recorded before the switch and without any duplicate check, so an index
        // outside 0 to 15 is still added. Its title then stays empty and the line shows empty
        // parentheses.
        Lists.FameTales.Add(_index);
        switch (_index)
        {
            case 0:
                tale = quote + "The Gallant One" + quote;
                break;
            case 1:
                tale = quote + "The Deviant One" + quote;
                break;
            case 2:
                tale = quote + "The Barkeep Of Nine Lives" + quote;
                break;
            case 3:
                tale = quote + "The Survivor" + quote;
                break;
            case 4:
                tale = quote + "The Protector" + quote;
                break;
            case 5:
                tale = quote + "The Gunslinger" + quote;
                break;
            case 6:
                tale = quote + "Money Bags" + quote;
                break;
            case 7:
                tale = quote + "The Wind Bag" + quote;
                break;
            case 8:
                tale = quote + "Radical Kindness" + quote;
                break;
            case 9:
                tale = quote + "Helluva Dealmaker" + quote;
                break;
            case 10:
                tale = quote + "Stricken By Riches" + quote;
                break;
            case 11:
                tale = quote + "Prospector" + quote;
                break;
            case 12:
                tale = quote + "Martyred" + quote;
                break;
            case 13:
                tale = quote + "The Prophet" + quote;
                break;
            case 14:
                tale = quote + "Haven For The Devout" + quote;
                break;
            case 15:
                tale = quote + "Divine Intervention" + quote;
                break;
        }
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Tale Added </color>(<color=#79b0cf>" + tale + "</color>)";
    }


    /// <summary>
    /// Prints the requested amount; the owner's stress method decides the actual change.
    /// </summary>
    public static void LowerStress(int _amount)
    {
        DeadfallSaloon.PlayerOwner.DecreaseStress(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Stress </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
    }
    public static void IncreaseStress(int _amount)
    {
        DeadfallSaloon.PlayerOwner.IncreaseStress(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Stress </color>(<color=#79b0cf>+" + _amount.ToString() + "</color>)";
    }


    /// <summary>
    /// Prints the requested amount with a plus sign, whatever the owner's IncreaseFame applies.
    /// </summary>
    public static void IncreaseFame(int _amount)
    {
        DeadfallSaloon.PlayerOwner.IncreaseFame(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Fame </color>(<color=#79b0cf>+" + _amount.ToString() + "</color>)";
    }
    /// <summary>
    /// Uses IncreaseFame with the sign flipped: 5 becomes IncreaseFame(-5) and prints "-5".
    /// </summary>
    public static void DecreaseFame(int _amount)
    {
        DeadfallSaloon.PlayerOwner.IncreaseFame(-_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " Fame </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
    }


    /// <summary>
    /// Sets each hired citizen's opinion field straight to 100 instead of calling IncreaseOpinion,
    /// and writes no line.
    /// </summary>
    public static void MaximizeStaffOpinion()
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (npc.isHired)
            {
                npc.opinonOfPlayer = 100;
            }
        }
    }

    /// <summary>
    /// Halves each hired citizen's hours to the next level, so 10 becomes 5. The compound
    /// assignment already stores the half, and the outer assignment stores that same value again.
    /// </summary>
    public static void DecreaseStaffLevelTime()
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (npc.isHired)
            {
                npc.hoursToNextLevel = npc.hoursToNextLevel /= 2;
            }
        }
    }

    /// <summary>
    /// Applies to every citizen, hired or not. SeductionEnd calls it after its own lines, and this
    /// method writes none.
    /// </summary>
    public static void IncreaseCompatibility()
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            npc.IncreaseCompatibility();
        }
    }

    /// <summary>
    /// The wound is skipped only when the current event's referenceEvent is 4000 and health is 30
    /// or less. In that case a flavour line is written instead. At health 31, or in any other
    /// event, the wound is applied.
    /// </summary>
    public static void AddInjury()
    {
        if (ScreenControllerGame.instance.EventWindow.referenceEvent == 4000 && DeadfallSaloon.PlayerOwner.GetHealth() <= 30)
        {
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n(As wounded and near death as you already are, you barely notice the extra pain...)";
        }
        else
        {
            DeadfallSaloon.PlayerOwner.ActivateWound();
            ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color>(<color=#79b0cf>+Injury</color>)";
        }
    }

    public static void AddIllness()
    {
        DeadfallSaloon.PlayerOwner.ActivateRandomDisease();
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color>(<color=#79b0cf>+Illness</color>)";
    }

    /// <summary>
    /// Only passes true to the character's Duel; any text comes from there, not from this method.
    /// </summary>
    public static void KillInDuel(NonPlayerCharacter _NPC)
    {
        _NPC.Duel(true);
    }

    /// <summary>
    /// The name is written before KickTownsperson runs, so it is read while the citizen is still in
    /// town.
    /// </summary>
    public static void KickTownspersonFromTown(NonPlayerCharacter _NPC)
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + _NPC.GetFullName() + "</color> Banished From Town";
        _NPC.KickTownsperson();
    }

    public static void AddHouse()
    {
        DeadfallSaloon.GameTown.BuildHouse();
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.GameTown.townName + " </color>(<color=#79b0cf>New House Built</color>)";
    }

    /// <summary>
    /// Every built business with the matching number is affected, not just the first one, and each
    /// gets its own line showing GameData.businessOutOfCommission hours.
    /// </summary>
    public static void BusinessOutOfCommission(int _businessNumber)
    {
        foreach (Business business in Lists.BusinessesBuilt)
        {
            if (business.businessNumber == _businessNumber)
            {
                business.BusinessOutOfCommission();
                ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + business.GetName() + " Closed </color>(<color=#79b0cf>" + GameData.businessOutOfCommission.ToString() + "</color>) Hours";
            }
        }
    }

    /// <summary>
    /// The change is made on the owner, but the line names the town. The float prints without fixed
    /// decimals, so 2.5 shows as "+2.5".
    /// </summary>
    public static void IncreaseSuspicion(float _amount)
    {
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.GameTown.townName + " Suspicion </color>(<color=#79b0cf>+" + _amount.ToString() + "</color>)";
    }
    /// <summary>
    /// Passes the negated amount to the same AdjustSuspicion, so 2.5 becomes -2.5.
    /// </summary>
    public static void DecreaseSuspicion(float _amount)
    {
        DeadfallSaloon.PlayerOwner.AdjustSuspicion(-_amount);
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.GameTown.townName + " Suspicion </color>(<color=#79b0cf>-" + _amount.ToString() + "</color>)";
    }

    public static void GenerateClaim(NonPlayerCharacter _NPC)
    {
        _NPC.hasClaim = true;
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#79b0cf>Claim</color> Against <color=#D0C294>" + _NPC.GetFullName() + "</color> Added";
    }

    /// <summary>
    /// Only sets the town's preacher flag; no line is written. PreacherRemoved clears it the same
    /// way.
    /// </summary>
    public static void PreacherAdded()
    {
        DeadfallSaloon.GameTown.preacherAdded = true;
    }
    public static void PreacherRemoved()
    {
        DeadfallSaloon.GameTown.preacherAdded = false;
    }

    /// <summary>
    /// Only delegates to the saloon's SaloonBrawl; any text comes from there.
    /// </summary>
    public static void SaloonBrawl()
    {
        DeadfallSaloon.PlayerSaloon.SaloonBrawl();
    }
    /// <summary>
    /// Like each quest ending below, this writes its lines first and then sets its flag on
    /// GameTown. It does not check that flag first, so calling it again writes the lines again.
    /// </summary>
    public static void AbstractionEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>-50%</color>) Permanent <color=#79b0cf>Decrease</color> Of <color=#79b0cf>Stress</color> Events";
        DeadfallSaloon.GameTown.abstractionMax = true;
    }
    public static void CookingEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>+" + GameData.actionPointsCookingQuest + "</color>) Permanent <color=#79b0cf>Action Point</color> Increase";
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> Immunity From <color=#79b0cf>Food Addiction</color>";
        DeadfallSaloon.GameTown.cookingMax = true;
    }
    public static void DramaEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> Saloon <color=#79b0cf>Marketing</color> Increase";
        DeadfallSaloon.GameTown.dramaMax = true;
    }
    /// <summary>
    /// The label gets this method's line and then GainCash's "+$500.00" line. Nothing here checks
    /// gamblingMax, so each call pays 500 again.
    /// </summary>
    public static void GamblingEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>+50%</color>) Permanent <color=#79b0cf>Gambling Revenue</color> Increase";
        GainCash(500);
        DeadfallSaloon.GameTown.gamblingMax = true;
    }
    public static void FinancesEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>+" + GameData.financeQuestBonus + "%</color>) Permanent <color=#79b0cf>Income</color> Bonus";
        DeadfallSaloon.GameTown.financesMax = true;
    }
    /// <summary>
    /// Writes its line, then IncreaseTownOpinion adds a second line, and DecreaseStaffLevelTime
    /// halves hired citizens' hours without adding text. The flag is set last.
    /// </summary>
    public static void LeadershipEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> Maximum Staff <color=#79b0cf>Opinion</color>";
        IncreaseTownOpinion(GameData.townOpinionIncreaseQuest);
        DecreaseStaffLevelTime();
        DeadfallSaloon.GameTown.leadershipMax = true;
    }
    /// <summary>
    /// Only staffImportCost on each citizen in Lists.StaffAvailable changes here: 40 becomes 20.
    /// Both lines are written before that change.
    /// </summary>
    public static void LitigiousnessEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>-50%</color>) Staff <color=#79b0cf>Wage</color> Decrease";
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>-50%</color>) Staff <color=#79b0cf>Import Cost</color> Decrease";
        foreach (NonPlayerCharacter npc in Lists.StaffAvailable)
        {
            npc.staffImportCost /= 2f;
        }
        DeadfallSaloon.GameTown.litigiousnessMax = true;
    }
    public static void MedicineEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>+" + GameData.healthQuestBonus + "</color>) Permanent <color=#79b0cf>Health</color> Increase";
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> Immunity From <color=#79b0cf>Opiate Addiction</color>";
        DeadfallSaloon.GameTown.medicineMax = true;
    }
    public static void MixologyEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>+" + GameData.actionPointsMixologyQuest.ToString() + "</color>) Permanent <color=#79b0cf>Action Point</color> Increase";
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> Immunity From <color=#79b0cf>Alcohol Addiction</color>";
        DeadfallSaloon.GameTown.mixologyMax = true;
    }
    public static void MuscleEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> No Bar <color=#79b0cf>Brawls</color>";
        DeadfallSaloon.GameTown.muscleMax = true;
    }
    public static void SavoirFaireEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> Immunity From <color=#79b0cf>Tobacco Addiction</color>";
        IncreaseTownOpinion(GameData.townOpinionIncreaseQuest);
        DeadfallSaloon.GameTown.savoirFaireMax = true;
    }
    /// <summary>
    /// The printed figure is GameData.compatibilityQuestIncrease. Each citizen's
    /// IncreaseCompatibility runs after both lines are written.
    /// </summary>
    public static void SeductionEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>+" + GameData.compatibilityQuestIncrease.ToString() + "</color>) Townsperson <color=#79b0cf>Compatibility</color> Increase";
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> Immunity From <color=#79b0cf>Sex Addiction</color>";
        IncreaseCompatibility();
        DeadfallSaloon.GameTown.seductionMax = true;
    }
    public static void SneakinessEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>-50%</color>) Permanent <color=#79b0cf>Suspicion</color> Decrease From Actions";
        DeadfallSaloon.GameTown.sneakinessMax = true;
    }
    /// <summary>
    /// Only writes the two lines and sets theologyMax; the storage figure printed is
    /// GameData.questStorageBonus.
    /// </summary>
    public static void TheologyEnd()
    {
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> No Staff <color=#79b0cf>Theft</color>";
        ScreenControllerGame.instance.EventWindow.DescriptionLabel.text += "\n<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetFullName() + " </color> (<color=#79b0cf>+" + GameData.questStorageBonus.ToString() + "</color>) Saloon <color=#79b0cf>Storage</color>";
        DeadfallSaloon.GameTown.theologyMax = true;
    }
}
