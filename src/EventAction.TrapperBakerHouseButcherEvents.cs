/*
 * Turns a clicked event-choice button into its outcome for four kinds of town event: trapper,
 * baker, house and butcher. Each public method receives the button's key string, matches it
 * exactly against keys of the form "(E:event)(C:choice)(True|False)", writes the outcome prose
 * into EventScreen.instance.DescriptionLabel and applies its effects through static
 * EventConsequences calls. Those effects cover opinion, town opinion, stress, cash, claims and
 * inventory. All four methods end the same way: once the switch has set the label, they append
 * EventScreen.instance.reportRoll when eventAttribute is not -1. They depend on state held by
 * other parts of this partial class, such as Character, eventAttribute and the text fragments
 * succeed, fail, c, ec and q.
 */
using UnityEngine;

/// <summary>
/// The EventAction class holds methods to determine the results of event actions given different choices and outcomes.
/// </summary>
public partial class EventAction
{
    /// <summary>
    /// Resolves trapper events 5250, 5251 and 5252. The switch picks the outcome text and side
    /// effects from the full key. For example, "(E:5251)(C:2)(False)" lowers Character's opinion by
    /// 5 and also generates a claim. The optional roll report is appended only after the switch has
    /// run.
    /// </summary>
    public void DetermineTrapperEventResult(string _buttonString)
    {
        // C# string switches compare with exact, case-sensitive ordinal matching, so
        // "(E:5250)(C:0)(true)" matches nothing. A key that matches no case, including null,
        // changes neither the label nor any game state, because there is no default branch. The
        // roll report can still be appended to whatever text the label already held.
        switch (_buttonString)
        {
            // The trailing True/False segment selects the success or failure branch of a choice.
            // Success keys put succeed before their prose and failure keys put fail before theirs.
            // Character's full name is placed between c and ec wherever it appears in the text.
            case "(E:5250)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As soon as " + c + Character.GetFullName() + ec + " hears your voice, they cower and run. Surely they have learned better not to do it again!";
                break;
            // The q fragment is concatenated on both sides of the quoted speech. The failure
            // branch costs the player twice: Character's opinion drops by 5 and stress rises by
            // GameData.stressIncreaseMedium.
            case "(E:5250)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As soon as they hear your voice, they turn to face you square on, and raise their middle finger. " + q + "To Hell with yea you prudish luddite!" + q + " No matter how hard you try to forget your exposure to " +
                c + Character.GetFullName() + ec + "\'s privates, they remain fixed in your mind's eye.";
                // Every failure branch of event 5250 that takes effect uses this same pair of
                // penalties: opinion -5 and medium stress. The success branches of choices 0, 1
                // and 3 change no state at all.
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            case "(E:5250)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You carry on with your day, bringing your attention to what's directly in front of you. Thankfully, you forget about being exposed to " + c + Character.GetFullName() + ec + "\'s privates.";
                break;
            case "(E:5250)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "No matter how hard you try to forget your exposure to " + c + Character.GetFullName() + ec + "\'s privates, they remain fixed in your mind's eye.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            case "(E:5250)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As soon as " + c + Character.GetFullName() + ec + " hears your voice, they cower and run. Even so, you have the right to a claim for disrupting your day.";
                // Choice 2 succeeds with text only and a call to GenerateClaim on the same
                // Character. No opinion or stress changes, unlike its failure branch.
                EventConsequences.GenerateClaim(Character);
                break;
            case "(E:5250)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "No matter how hard you try to forget your exposure to " + c + Character.GetFullName() + ec + "\'s privates, they remain fixed in your mind's eye.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            case "(E:5250)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As soon as " + c + Character.GetFullName() + ec + " hears your voice, they cower and run. Surely they have learned better not to do it again!";
                break;
            case "(E:5250)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "No matter how hard you try to forget your exposure to " + c + Character.GetFullName() + ec + "\'s privates, they remain fixed in your mind's eye.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            // Choice 4 is the one branch of event 5250 that rewards the player. Success raises
            // opinion by 5 and lowers stress by GameData.stressDecreaseSmall. Failure applies the
            // usual -5 opinion and medium stress increase.
            case "(E:5250)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You shamelessly drop your garbs, and step outside to join em! At the sight of you, they smile broadly, and welcome you to their nudist vocation. You stand and chat for a naked afternoon, your bits open to the breeze.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            case "(E:5250)(C:4)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You shamelessly drop your garbs, and step outside to join em! But at the sight of you, " + c + Character.GetFullName() + ec + " cowers away, disappearing into the confines of their building. You stand alone, left wondering if you scared them off because you weren't invited, or the sight of your naked body.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            // Event 5251 changes opinion on success for choices 0 and 1. Choice 0's failure lowers
            // town-wide opinion by 2 instead of Character's opinion.
            case "(E:5251)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After checking their vitals, it's clear " + c + Character.GetFullName() + ec + " is fine, and has just simply had a copious amount to drink. You check in on them now and again just to be sure, until they've sobered up enough to realize where they are. They thank you for your concern.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5251)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As far as you can tell, they seem okay. You leave them there to sleep it off. Later, someone mentions " + c + Character.GetFullName() + ec + " is outside lying in their own vomit.";
                // Town opinion is a separate measure from the individual Character's opinion. This
                // call takes no character argument.
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:5251)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They awaken to look at you with drunken eyes. At your suggestion to come inside, they smirk, and come in to continue drinking.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5251)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They awaken to look at you with drunken eyes, but seem perturbed by your presence. They shove you away, and stumble off down the road.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // For choice 2 a claim is produced either way. Success yields only the claim. Failure
            // adds a 5-point opinion loss on top, so the check decides the penalty, not the claim.
            case "(E:5251)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "They awaken to look at you with drunken eyes. They nod at your disapproval, and are quick to get to their feet and stumble off down the road. You are turned off by their rudeness, and have thus gained a claim.";
                EventConsequences.GenerateClaim(Character);
                break;
            case "(E:5251)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They awaken to look at you with drunken eyes, but seem perturbed by your presence. They shove you away, and stumble off toward their building. You are turned off by their rudeness, and have thus gained a claim.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.GenerateClaim(Character);
                break;
            // The text after "needs." opens without a space because the two literals are
            // concatenated directly. Success raises opinion by 5 and failure lowers it by 5, with
            // no inventory change in either branch.
            case "(E:5252)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You journey out to where the herd is grazing, and in a cacophony of gunfire, shoot down several bison for " + c + Character.GetFullName() + ec + "\'s needs." +
                    "They are very grateful, saying, " + q + "You're one of the finest shots I've had alongside!" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5252)(C:0)(False)":
                // GetFullName is called twice in this failure text, once per mention of Character,
                // and both results are placed between c and ec.
                EventScreen.instance.DescriptionLabel.text = fail + "You journey out to where the herd is grazing, but when " + c + Character.GetFullName() + ec + " signals to fire, you miss and spook the entire herd, running off into the distance. " +
                    c + Character.GetFullName() + ec + " is pissed, shouting at you the whole way back. " + q + "You couldn't hit a bull's rump with a handful of banjos!" + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5252)(C:1)(True)":
                // Both branches of choice 1 buy the same 20 units of heavy meat. The check only
                // sets the price: 2 on success, 3 on failure. The amounts in PayCash match the
                // dollar figures written into the text.
                EventScreen.instance.DescriptionLabel.text = succeed + "They agree for $2.00, you will receive the meat cuts gained from the hunt.";
                EventConsequences.PayCash(2);
                // heavyMeatStock is passed by ref, so IncreaseSaloonInventory works on the
                // saloon's field itself rather than a copy of its value. GameText.heavyMeat is
                // passed alongside it as a separate argument.
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 20);
                break;
            case "(E:5252)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "They agree for $3.00, you will receive the meat cuts gained from the hunt.";
                EventConsequences.PayCash(3);
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 20);
                break;
            case "(E:5252)(C:2)(True)":
                // Choice 2 has only a True key, so declining has no failing outcome. The text has
                // no succeed prefix and no state changes.
                EventScreen.instance.DescriptionLabel.text = "You flat out say no thanks. They tip their hat. " + q + "To each their own." + q;
                break;
        }
        // This must run after the switch, because each case assigns the label with =, which would
        // erase anything appended earlier. An eventAttribute of -1 leaves out the roll report. Any
        // other value, including for keys that matched nothing, appends reportRoll to the current
        // text.
        if (eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
    /// <summary>
    /// Resolves baker events 5000, 5001 and 5002 in the same way as the trapper method. Several of
    /// these keys exist only in a True form, so those choices have no failure branch and no succeed
    /// or fail prefix.
    /// </summary>
    public void DetermineBakerEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Event 5000 has a single choice. It lowers stress by GameData.stressDecreaseSmall
            // with no opinion change.
            case "(E:5000)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "It recreates memories from back east, lowering your stress.";
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                break;
            // The richest success in this method: Character's opinion +5, town opinion +2, and 20
            // units added to the saloon's dessertStock, labelled with GameText.ashCakes.
            case "(E:5001)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You bake up a storm alongside " + c + Character.GetFullName() + ec + ", much to the satisfaction of everyone in town!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseSaloonInventory(GameText.ashCakes, ref DeadfallSaloon.PlayerSaloon.dessertStock, 20);
                break;
            case "(E:5001)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to bake alongside " + c + Character.GetFullName() + ec + ", but only manage to burn half the offerings. They thank you for your efforts, but ask that you leave now.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Declining the baking offer changes nothing. Only the label text is set.
            case "(E:5001)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " says, " + q + "Perhaps another time then!" + q;
                break;
            // Event 5002's two choices are both True-only keys with opposite effects: choice 0
            // raises opinion by 5 and choice 1 lowers it by 5.
            case "(E:5002)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "They smile and embrace your hand in theirs.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5002)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "Their smile disappears, and they turn away from you, turned off by your cynicism.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
        }
        if (eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
    /// <summary>
    /// Resolves house events 5300, 5301 and 5302. The amounts are not symmetric: successes usually
    /// raise town opinion by 5, while failures in 5300 lower it by only 2. Event 5302 moves town
    /// opinion by 5 in both directions.
    /// </summary>
    public void DetermineHouseEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Choices 0 to 2 of the fire event share the same effect pattern despite different
            // text. Success gives town opinion +5 and Character +5. Failure gives Character -5 and
            // town -2.
            case "(E:5300)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Hurriedly, many of the townspeople gather their buckets and fill them with what water they have. You all rush to the house and collectively put out the flames, managing to save most of the house. The owners are very grateful.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5300)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You manage to convince a few people to gather their buckets and fill them with what water they have, but it's too little too late. The house burns to the ground in a pile of ashes.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:5300)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Hurriedly, many of the townspeople gather their shovels. You all rush to the house and haul dirt through the windows and doors to collectively put out the flames, managing to save most of the house. The owners are very grateful.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5300)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You manage to convince a few people to gather their shovels, but by the time everyone gets there, it's too little too late. The house burns to the ground in a pile of ashes.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:5300)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You hold the owners hands in your own, and pray as their home burns to the ground. Even though they lost their home and are grief stricken, they feel a deep sense of acceptance.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5300)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You hold the owners hands in your own, and pray as their home burns to the ground. But your prayers only fill them with rage at the loss.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(2);
                break;
            // Shrugging off the fire is a True-only key that still applies the failure penalties:
            // Character -5 and town -2.
            case "(E:5300)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You raise your shoulders. Some things aren't meant to last.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(2);
                break;
            case "(E:5301)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You draw a schematic on a piece of parchment paper and share it with them. They are very enthusiastic, thanking you.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5301)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You draw a schematic on a piece of parchment paper and share it with them. They look at it with a sour look on their face, saying thanks but no thanks.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5301)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You offer a helping hand with the building, and together you get it done in less than half the time.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5301)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You offer a helping hand with the building, but offer little help in the way of labor, and it ends up taking much longer than it should have.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5301)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You bring people together to help in the building, and together you get it done in less than half the time.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5301)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to bring people together to help in the building, but few agree to help, and it ends up taking much longer than it should have.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Choice 3 consumes saloon stock in both branches before the result is known.
            // DecreaseSaloonInventory takes GameData.inventoryReduction units of lightMeatStock
            // through its ref parameter. Success then adds town +5 and Character +5; failure adds
            // Character -5.
            case "(E:5301)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You bring plates of food for the folks helping to build, keeping their bellies full. They are able to get the job done in half the time.";
                EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5301)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You bring plates of food for the folks helping to build, keeping their bellies full. But your food is so egregious, the workers are disgusted, and some even feel ill. The job ends up taking much longer than it should have.";
                EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // The attic reply is a True-only key that keeps the succeed prefix but changes no
            // state.
            case "(E:5301)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You hope their attic is everything they dream of.";
                break;
            // Event 5302 touches only town opinion, by +5 on success and -5 on failure for choices
            // 0 to 2. No individual Character is affected.
            case "(E:5302)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "The dried mud lowers the temperature in homes so much that the townspeople are singing your praises. " + q + "They'll write songs about you!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5302)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "The dried mud flakes and doesn't do anything to stop the heat from rising in people's homes. What a colossal waste of time!";
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5302)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix tonics that help keep people hydrated, bringing their body temperature down. The townspeople are singing your praises. " + q + "They'll write songs about you!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5302)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix tonics, but all they do is make them drunk with mouths parched. They are worse than before!";
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5302)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With the townspeople gathered around, you ask the Lord to let the heatwave move swiftly. Within a few hours, the temperature begins to drop, relieving you all of this dastard heat! Whether it was the prayer or not is beyond your comprehension, but you thank the Lord anyway.";
                EventConsequences.IncreaseTownOpinion(5);
                break;

            // Like the other failures of 5302, this lowers town opinion by the full 5, the same
            // size as the matching success gain.
            case "(E:5302)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "With the townspeople gathered around, you ask the Lord to let the heatwave move swiftly. But the heat persists. You try to explain it is the Lord's will, but the townspeople seem to blame you for this madness. Why don't they just blame you for all the problems in the world?!";
                EventConsequences.LowerTownOpinion(5);
                break;
            // Choice 3 only sets text; no prefix and no consequence.
            case "(E:5302)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You tell them you're sorry for their rotten luck.";
                break;
        }
        if (eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
    /// <summary>
    /// Resolves butcher events 5050, 5051 and 5052. Many branches move light meat between two
    /// different stores: the player's saloon (PlayerSaloon.lightMeatStock) and the town's supply
    /// for purchase (GameTown.lightMeatForPurchase). Each inventory change in this method uses 20
    /// units.
    /// </summary>
    public void DetermineButcherEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Unlike the other successes in event 5050, this branch passes
            // GameTown.lightMeatForPurchase by ref to IncreaseSaloonInventory. The 20 units
            // therefore go to the town's purchasable supply, not to the player's saloon stock.
            case "(E:5050)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With knowledge of curing, you manage to help them save enough meat to remain stocked. Out of gratitude, they offer you free cuts.";
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                break;
            // Failures of event 5050 mostly affect the town store. DecreaseTownInventory removes
            // 20 from GameTown.lightMeatForPurchase, and Character's opinion is left unchanged.
            case "(E:5050)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try and help, but only make matters worse, spoiling what remains with your lack of knowledge.";
                EventConsequences.DecreaseTownInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                break;
            // Choices 1 and 3 succeed by adding 20 to the player's own
            // PlayerSaloon.lightMeatStock. Their failures take 20 from the town supply instead.
            case "(E:5050)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You track a herd of deer, and bring back enough to replenish what's been lost. Out of gratitude, they offer you free cuts.";
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 20);
                break;
            case "(E:5050)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You track a herd of deer, but when you fire upon them, they scatter. You come back to town empty handed.";
                EventConsequences.DecreaseTownInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                break;
            // The drinking choice is the only success in event 5050 that changes opinion: +5 for
            // Character, with no meat gained. Its failure still costs the town 20 units of light
            // meat.
            case "(E:5050)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Nothing is gained except for a good old fashioned piss up, leaving the spoiled meat for the dogs. You've sure made the butcher happy.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5050)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Despite your intentions, your drinks do nothing but escalate tensions that result in a fist fight. Nobody leaves happy";
                EventConsequences.DecreaseTownInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                break;
            case "(E:5050)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Raising your hands to the heavens, you pray for this establishment to see a quick recovery. Astonishingly, a wagon train pulls in with a wagon load of freshly cured meat. Everyone around you is grateful to have such a strong person of faith close by.";
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 20);
                break;
            case "(E:5050)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Raising your hands to the heavens, you pray for this establishment to see a quick recovery. Alas, the meat is still spoiled. You hear folks grumble about your empty showmanship.";
                EventConsequences.DecreaseTownInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                break;
            // Refusing to help is a True-only key without a prefix, yet it carries the same effect
            // as a failure: the town loses 20 units of light meat.
            case "(E:5050)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = "You raise your shoulders and express how it's not your problem, and get on with your day.";
                EventConsequences.DecreaseTownInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                break;
            // Treating the wound (choice 0) succeeds with both a reward and an opinion gain: 20
            // light meat to the saloon and +5 for Character. Failure only lowers opinion by 5.
            case "(E:5051)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You seat them down and wrap the fresh wound dutifully. The Butcher is incredibly grateful, offering meat as payment.";
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 20);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5051)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You seat them down and attempt to wrap the fresh wound, but do such a sloppy job, you only manage to cause more pain. The Butcher pushes away from you and rushes off as fast as they can.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Cauterizing succeeds for opinion alone, with no meat. Its failure is the harsher
            // one, removing 20 units from the town supply as well as lowering Character's opinion
            // by 5.
            case "(E:5051)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You hold the Butcher still while you have someone heat up a fire poker. You keep them in your embrace while the metal is brought against the fresh wound, causing them to writhe like a demon. After the burn sets in, and they realize you helped save their life, they begrudgingly thank you, and carry on with their day.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5051)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You hold the Butcher still while you have someone heat up a fire poker. You keep them in your embrace while the metal is brought against the fresh wound, but they writhe so violently that they break away from you, rushing off as fast as they can";
                EventConsequences.DecreaseTownInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Refusing aid is True-only and drains 20 units from the town's purchasable light
            // meat, without touching Character's opinion.
            case "(E:5051)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "Serves them right. If they can't cut meat without chopping off their own damn fingers, they shouldn't cut meat at all.";
                EventConsequences.DecreaseTownInventory(GameText.lightMeat, ref DeadfallSaloon.GameTown.lightMeatForPurchase, 20);
                break;
            // Choices 0 to 2 of event 5052 share one effect pattern. Success adds 20 light meat to
            // the player's saloon and raises opinion by 5. Failure lowers opinion by 5 with no
            // inventory change, even where the text says meat was received.
            case "(E:5052)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You hold pigs in place as they're shot one by one. By the end of it, you're so drenched in pig's blood that when you return to the saloon some of your customers ask if you need a doctor.";
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 20);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5052)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You fight to hold pigs in place to be shot one by one, but they keep scurrying away, the rotten damn buggers. After a couple more tries, you are thanked for coming out, but dismissed from helping any further. You leave empty handed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5052)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You stand with your pistol and fire bullets between the eyes of each pig. After the last pig is murdered, they thank you and send you marching off with a fresh load of meat cuts.";
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 20);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5052)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You stand with your pistol and fire bullets between the eyes of each pig. Everything is going well until one of the pigs doesn't die. Its squealing and writhing in its own blood has an indelible impact on you. You press on, killing the last of them, and get your free meat. But that night you are haunted by nightmares filled with pigs suffering at your hand. ";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5052)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With skill, you bleed, skin, behead, and eviscerate pigs into clean cuts. Everyone is wildly impressed by your talents.";
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 20);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5052)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try your best to butcher the pigs, but your lack of skill shows when your knife catches on a tendon and flies out of your bloodied hands to stick into the wall. You are thanked for coming out, but dismissed from helping any further. You leave empty handed.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Declining is a True-only key with no prefix and no consequence; only the label text
            // changes.
            case "(E:5052)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "Fuck 'em!";
                break;
        }
        // Same closing step as the other three methods. Placed after the switch so the appended
        // roll report survives each case's = assignment, and skipped when eventAttribute is -1.
        if (eventAttribute != -1)
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
}
