/*
 * Turns the player's response to a town event into its outcome at four places: the town center and
 * general store, the opium den, the pig farm and the blacksmith. Each method switches on a button
 * string that names an event, a choice and a result. The matching branch writes story text into
 * the shared EventScreen description label and applies effects through EventConsequences:
 * Character's opinion, the town's opinion, stock counts, an injury or a business closure. After
 * the switch, each method appends EventScreen's roll report unless eventAttribute is -1. Character
 * and eventAttribute are read from the instance, so they must already hold the current event's
 * values when a method is called.
 */
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;
using static GameText;
using TMPro;

using Debug = UnityEngine.Debug;

/// A class for holding lists of affectation information and the functions for executing those functions
public partial class EventAction
{
    //**********************
    //* TOWN CENTER EVENTS *
    //**********************

    public void DetermineGeneralStoreEventResult(string _buttonString)
    {

        // Matching is exact string equality on keys such as "(E:5100)(C:1)(False)". The E part is
        // the event number and the C part is the chosen option, counted from 0. The last part
        // tells whether the attempt succeeded, which fits the succeed or fail prefix each branch
        // puts on its text. A string that matches no case changes nothing inside the switch, so
        // the label keeps the text it held before the call.
        switch (_buttonString)
        {

            // Event 5100 covers choices 0 to 3. Success on choice 0 is the only outcome here that
            // changes Character's opinion. Successes on choices 1 and 2 only set text, and every
            // failure costs the town coffee.
            case "(E:5100)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "All at once, several townspeople swarm the thief and recover the merchandise. The general store owner is very grateful for your help.";

                // A successful call for help raises Character's opinion by 5. No stock changes,
                // because the goods are recovered in the story.
                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5100)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + " You shout but nobody goes after the thief, leaving them to run off into the distance, along with the store owner's coffee supply.";

                // ref hands DecreaseTownInventory the coffeeForPurchase field on
                // DeadfallSaloon.GameTown itself, so that field is changed in place by the call.
                // The GameText item name and the amount 20 go with it. Every failed 5100 choice
                // uses this same item, field and amount.
                EventConsequences.DecreaseTownInventory(GameText.coffee, ref DeadfallSaloon.GameTown.coffeeForPurchase, 20);

                break;

            case "(E:5100)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You slink around the building and line yourself up to surprise the thief before they reach the edge of town. They're so shaken that they drop the merchandise, and run off out of town. The general store owner is very grateful for your help.";

                break;

            case "(E:5100)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You slink around the building, but they hear you as you approach, and turn to run out of town and into the distance, along with the store owner's coffee supply.";

                EventConsequences.DecreaseTownInventory(GameText.coffee, ref DeadfallSaloon.GameTown.coffeeForPurchase, 20);

                break;

            case "(E:5100)(C:2)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You quickly retrieve your firearm and shoot, clipping them in the shoulder. They go down in a heap. All at once, several townspeople swarm the thief and recover the merchandise. The general store owner is very grateful for your help.";

                break;

            case "(E:5100)(C:2)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You quickly retrieve your firearm and shoot. But you miss, leaving the thief to run off into the distance, along with the store owner's coffee supply.";

                EventConsequences.DecreaseTownInventory(GameText.coffee, ref DeadfallSaloon.GameTown.coffeeForPurchase, 20);

                break;

            // Choice 3 has only a True key and no succeed prefix, so no roll result is shown in
            // the text. The branch still ends with the same coffee decrease of 20 as the failed
            // choices.
            case "(E:5100)(C:3)(True)":

                EventScreen.instance.DescriptionLabel.text = "You let yourself laugh. Least it wasn't your merchandise that got stolen! Though, the thief made off with the store owner's coffee supply.";

                EventConsequences.DecreaseTownInventory(GameText.coffee, ref DeadfallSaloon.GameTown.coffeeForPurchase, 20);

                break;

            // Event 5101 ties each rolled choice to Character: success raises their opinion by 5
            // and failure lowers it by 5. The gap between the two outcomes of one choice is
            // therefore 10 points.
            case "(E:5101)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You unload that wagon faster than you figured!";

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5101)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "It takes far longer to unload than you figured. At the end, you drop a whole crate of glassware, shattering at your feet.";

                // Dropping the glassware is only told in the text. The single effect is the
                // opinion loss of 5, and no stock is touched.
                EventConsequences.LowerOpinion(Character, 5);

                break;

            case "(E:5101)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You don't do the unloading yourself, but the folks you manage to gather do a fine job. The general store owner is very grateful.";

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5101)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You don't do the unloading yourself, but the folks you manage to gather do a shit job, dropping and smashing several crates in the process. You can see the general store owner is pissed.";

                EventConsequences.LowerOpinion(Character, 5);
                
                break;

            case "(E:5101)(C:2)(True)":

                // Choice 2 is an excuse rather than help, yet its success still gives the same 5
                // point opinion gain as doing the work.
                EventScreen.instance.DescriptionLabel.text = succeed + "You apologize and explain that you are too damn overburdened to help out. They appreciate your generosity of spirit!";

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5101)(C:2)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You apologize and explain that you are too damn overburdened to help out. But you stammer and mention contradicting excuses. The general store owner tells you that not helping out is fine, but there's no need to lie.";

                EventConsequences.LowerOpinion(Character, 5);
                
                break;

            // Declining carries no effect at all. Only the label text changes, plus the roll
            // report when eventAttribute is not -1.
            case "(E:5101)(C:3)(True)":

                EventScreen.instance.DescriptionLabel.text = "You simply tell them you are unable. They thank you anyways, tell you to come by any time.";

                
                break;

            // Event 5102 moves the town's opinion as a whole rather than Character's. Each of its
            // four choices raises it by 5 on success and lowers it by 5 on failure.
            case "(E:5102)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You cook a lavish feast for the celebration, and everyone can't help but love it. They can't stop talking about the delicacies of the barkeep.";

                EventConsequences.IncreaseTownOpinion(5);

                break;

            case "(E:5102)(C:0)(False)":

                // The overheard remark is built by concatenation with q placed on both sides, the
                // same pattern other branches use for quoted speech.
                EventScreen.instance.DescriptionLabel.text = fail + "You cook a lavish feast for the celebration, but can't help but notice that afterward, everyone is avoiding you. You hear someone saying, " + q + " That barkeep should stick to pouring drinks." + q;

                EventConsequences.LowerTownOpinion(5);

                break;

            case "(E:5102)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You bring enough drinks to hose down the cavalry, serving them up til the celebration becomes a fun, loud, spirited, and altogether memorable affair.";

                EventConsequences.IncreaseTownOpinion(5);
                
                break;

            case "(E:5102)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You bring enough drinks to hose down the cavalry, but what was meant to be a spirited affair becomes a mess of reveling, boisterousness, and fighting.";

                EventConsequences.LowerTownOpinion(5);
                
                break;

            case "(E:5102)(C:2)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You bring dice, cards, and darts, turning the celebration into a fun, loud, spirited, and altogether memorable affair.";

                EventConsequences.IncreaseTownOpinion(5);
                
                break;

            case "(E:5102)(C:2)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You bring dice, cards, and darts, but what was meant to be a spirited affair becomes a mess of reveling, boisterousness, and fighting.";

                EventConsequences.LowerTownOpinion(5);
                
                break;

            case "(E:5102)(C:3)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You stand in front of the crowd, performing a series of card tricks and telling several jokes. Everyone claps and cheers! They can't stop talking about the hidden talents of the barkeep.";

                EventConsequences.IncreaseTownOpinion(5);
                
                break;
                
            case "(E:5102)(C:3)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You stand in front of the crowd, performing a series of card tricks and telling several jokes, but the crowd remains silent. You can't help but notice that afterward, everyone is avoiding you. You hear someone saying, " + q + "That barkeep should stick to pouring drinks." + q;

                EventConsequences.LowerTownOpinion(5);
                
                break;

            // Event 5103 is resolved in this method as well. It has only choice 3, with the same
            // town opinion swing of 5 either way as event 5102.
            case "(E:5103)(C:3)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "Before the celebration begins, you stand among the people and offer a prayer. By the end, they nod their heads and say together, Amen! Afterward, the celebration becomes a fun, loud, spirited, and altogether memorable affair.";

                EventConsequences.IncreaseTownOpinion(5);
                
                break;

            case "(E:5103)(C:3)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + " Before the celebration begins, you stand among the people and offer a prayer. But most are hollering and catcalling before you're finished. What was meant to be a spirited affair becomes a mess of reveling, boisterousness, and fighting.";

                EventConsequences.LowerTownOpinion(5);
                
                break;

            // Event 5104 has a single key with no prefix and no effect beyond the text.
            case "(E:5104)(C:3)(True)":

                EventScreen.instance.DescriptionLabel.text = "You don't respond, preferring to stay within the confines of your saloon. You hear the celebration being carried out through your front door";
                
                break;

        }
        
        // Reports whether an event action succeded or not
        // needs to be attached to every actionstring
        if(eventAttribute != -1)
        {
            // The report is appended with += after the switch, so it follows whatever text the
            // chosen branch set. If it ran before the switch, the branch's plain assignment would
            // overwrite it.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }

    } // ***** END DetermineGeneralStoreEventResult() ***** //

    //*********************
    //* OPIUM DEN EVENTS **
    //*********************

    public void DetermineOpiumDenEventResult(string _buttonString)
    {
        // Opium den keys use events 5170 to 5172 and are matched in the same exact-string way as
        // the general store keys.
        switch (_buttonString)
        {

            // Event 5170 changes only the town's opinion. Successes on choices 0 to 2 raise it by
            // 5, and their failures lower it by 5.
            case "(E:5170)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You guide them inside, staying by their side and trying to keep them conscious. As time passes, they slowly regain their senses, and recognize what has transpired. They are very grateful to you. They remain nearby for several hours before moving on down the dusty trail. There are many people present who witness your good deed.";

                EventConsequences.IncreaseTownOpinion(5);

                break;

            case "(E:5170)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You guide them inside and let them sit against the wall. You check in now and then, but slowly, they seem to be going more and more docile. Within the next hour, they fall unconscious, and they do not wake up. They've clearly passed away. There are many people present who witness your failure.";

                EventConsequences.LowerTownOpinion(5);

                break;

            case "(E:5170)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "Hurrying to mix a tonic you know would light the strongest man's throat on fire, you tilt their head back, opening their mouth to pour. Suddenly they awaken clutching their throat, rushing to dunk their head in a horse trough. They slowly regain their senses, and recognize what has transpired. They are very grateful to you. They remain nearby for several hours before moving on down the dusty trail. There are many people present who witness your good deed.";

                EventConsequences.IncreaseTownOpinion(5);

                break;

            case "(E:5170)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "Hurrying to mix a tonic you know would light the strongest man's throat on fire, you tilt their head back, opening their mouth to pour. Suddenly they awaken clutching their throat, rushing to dunk their head in a horse trough. But within the next hour, they fall unconscious, and they do not wake up. They've clearly passed away. There are many people present who witness your failure.";

                EventConsequences.LowerTownOpinion(5);

                break;

            case "(E:5170)(C:2)(True)":

                // This success raises town opinion by 5, the same effect as the other successful
                // 5170 choices.
                EventScreen.instance.DescriptionLabel.text = succeed + "You hoist them by the scruff, lifting to rough them up. They regain consciousness enough to look at your angry face. They aren't able to fight back as you repeatedly lay a beating on them that would make any man cower. Once you've finished, they limp off into the distance. There are many people present who witnessed your cruelty.";

                EventConsequences.IncreaseTownOpinion(5);

                break;

            case "(E:5170)(C:2)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You hoist them by the scruff, lifting to rough them up. They regain consciousness enough to look at your angry face. They suddenly retaliate, overpowering your grip, and throwing you aside. Before you can do anything, they run off into the distance. There are many people present who witnessed your cruelty.";

                EventConsequences.LowerTownOpinion(5);
       
                break;

            // Leaving them be costs 5 town opinion, the same as a failed attempt, even though this
            // key has no roll prefix.
            case "(E:5170)(C:3)(True)":

                EventScreen.instance.DescriptionLabel.text = "You let them remain where they are. You check in now and then, but slowly, they seem to be going more and more docile. Within the next hour, they fall unconscious, and they do not wake up. They've clearly passed away. There are many people present who witness your apathy.";

                EventConsequences.LowerTownOpinion(5);

                break;

            // Event 5171 has no success or fail prefix. Accepting applies three effects in order:
            // the opium stock rises by 200, Character's opinion rises by 5, and the town's opinion
            // falls by 5.
            case "(E:5171)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = "You increase your opium supply! This should make certain customers very happy. Though, several other onlookers cast a look of disdain at your choices.";

                // ref passes opiumStock on DeadfallSaloon.PlayerSaloon, so the saloon's own field
                // is the one IncreaseSaloonInventory works on, together with the GameText item
                // name.
                EventConsequences.IncreaseSaloonInventory(GameText.opium, ref DeadfallSaloon.PlayerSaloon.opiumStock, 200);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);

                break;

            // No (False) branch.

            case "(E:5171)(C:1)(True)":

                // Refusing mirrors accepting: the town gains 5, Character loses 5, and the opium
                // stock is left as it was.
                EventScreen.instance.DescriptionLabel.text = "You say no, and send them on their way. They seem perturbed by your reaction to it. Though, several other onlookers nod at you with approval. Better to keep that shit out of here.";

                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerOpinion(Character, 5);

                break;

            // Choices 0 and 1 of event 5172 have the same texts and effects. Success raises both
            // town and Character opinion by 5, while failure lowers only the town's opinion by 5.
            case "(E:5172)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "They listen to what you have to say about it, and the one in contention can't help but see your point.";

                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5172)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "They listen to what you have to say about it, but the one in contention fails to see your point.";

                EventConsequences.LowerTownOpinion(5);

                break;

            case "(E:5172)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "They listen to what you have to say about it, and the one in contention can't help but see your point.";

                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                
                break;

            case "(E:5172)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "They listen to what you have to say about it, but the one in contention fails to see your point.";

                EventConsequences.LowerTownOpinion(5);
                
                break;

            case "(E:5172)(C:2)(True)":

                // Success here pulls the two opinions in opposite directions: the town gains 5 and
                // Character loses 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "You recite the passage, " + q + "Be alert and of sober mind. Your enemy the devil prowls around like a roaring lion looking for someone to devour." + q + " Even the one arguing for it seems to agree with that.";

                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerOpinion(Character, 5);
                
                break;

            case "(E:5172)(C:2)(False)":

                // Failure on choice 2 lowers only Character's opinion and leaves the town's as it
                // was, unlike failures on choices 0 and 1.
                EventScreen.instance.DescriptionLabel.text = fail + "You recite the passage,, " + q + "Be alert and of sober mind. Your enemy the devil prowls around like a roaring lion looking for someone to devour." + q + " But both don't seem to agree with you, finding your argument rather insincere.";

                EventConsequences.LowerOpinion(Character, 5);
                
                break;

            // Staying out of it only sets text.
            case "(E:5172)(C:3)(True)":

                EventScreen.instance.DescriptionLabel.text = "Why get involved when you can let folks decide for themselves?";

                break;

        }
        
        // Reports whether an event action succeded or not
        // needs to be attached to every actionstring
        if(eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }

    } // ***** END DetermineOpiumDenEventResult() ***** //

    //*******************
    //* PIG FARM EVENTS *
    //*******************

    public void DeterminePigFarmEventResult(string _buttonString)
    {
        // Pig farm keys cover events 5180 to 5182. Many texts insert Character.GetFullName()
        // between c and ec, so Character is read here for the name as well as for opinion changes.
        switch (_buttonString)
        {

            // Keeping quiet succeeds with no effect: no stock is added and Character's opinion is
            // left alone.
            case "(E:5180)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "The owner, " + c + Character.GetFullName() + ec + ", comes by at one point, looking around for it desperately. You don't say a word.";

                break;

            case "(E:5180)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "When you go to bury it out back, you are caught by the pig's owner, " + c + Character.GetFullName() + ec + ". They're pissed! Shit!";

                EventConsequences.LowerOpinion(Character, 5);

                break;

            case "(E:5180)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "While chasing it, it shits on your floor. But as you're cutting it up, you're certainly grateful for the free pork.";

                // Successful butchering adds 20 to the saloon's lightMeatStock through ref, so the
                // PlayerSaloon field itself is the one updated. This is the only 5180 outcome that
                // changes stock.
                EventConsequences.IncreaseSaloonInventory(lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 20);

                break;

            case "(E:5180)(C:1)(False)":

                // GetFullName is called twice while this text is built. Both calls go to the same
                // Character, so the text names one person throughout.
                EventScreen.instance.DescriptionLabel.text = fail + "While chasing it, it shits on your floor. Dirty rotten pig. You begin butchering it, when " + c + Character.GetFullName() + ec + " suddenly clamors into the saloon looking frantically for it. " + c + Character.GetFullName() + ec + " catches you, and almost blow their stack. Shit!";

                EventConsequences.LowerOpinion(Character, 5);

                break;

            case "(E:5180)(C:2)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You grab it by its hind legs and swing it out onto the street! It's so frightened, it runs as fast as it can.";

                break;

            case "(E:5180)(C:2)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You move to grab it, but while you catch a hold of its hind legs, it bites you! You shout out in pain. The little bastard drew blood! Before you can retaliate, it runs off as fast as it can.";

                // The bite's only effect is AddInjury, called with no arguments. It comes with no
                // opinion change.
                EventConsequences.AddInjury();

                break;

            case "(E:5180)(C:3)(True)":

                // Returning the pig is the one 5180 success that raises Character's opinion, by 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to lead the pig back to the pig farm, its nose dancing like a sardine. When you arrive, " + c + Character.GetFullName() + ec + " is very grateful for its return! " + q + "There yea are, yea lil squirt! I was wonderin' where you got off ta." + q;

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5180)(C:3)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to lead the pig back to the pig farm, but it only follows you part way, when it gets spooked by a wagon passing by. It takes off under a boardwalk, and won't come back out. So you leave it. Later on, " + c + Character.GetFullName() + ec + " comes by the saloon sayin' somebody saw you leading it over. " + q + "Why didn't you come tell me! Oh my poor, poor piglet." + q;

                EventConsequences.LowerOpinion(Character, 5);

                break;

            // Success on event 5181 raises both the town's and Character's opinion by 5. Failure
            // lowers the town's by only 2 but Character's by 5, so the town's stakes are lopsided,
            // +5 against -2.
            case "(E:5181)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You inspect the animals for signs of disease, and sure enough, deduce that they are terribly sick. You suggest a treatment, and within hours, the animals get better.";

                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5181)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + " You inspect the animals for signs of disease, but don't deduce anything. You tell them that everything should be alright, and that the deaths must be a fluke. But within hours, more pigs are found dead. There's a rumor spreading about town not to trust the barkeep's medical inspections.";

                EventConsequences.LowerTownOpinion(2);

                EventConsequences.LowerOpinion(Character, 5);

                break;

            // Choice 1 has only a True key and no prefix. It sets text and changes no value.
            case "(E:5181)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " chalks it up to sickness of some kind, but nobody seems to have any answers. Within hours, more pigs are found dead. At least nobody can blame you.";

                break;

            // Choices 0 and 1 of event 5182 raise both opinions by 5 on success. On failure they
            // lower the town's by 2 and Character's by 5.
            case "(E:5182)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "At your suggestion, " + c + Character.GetFullName() + ec + " builds a reinforced fence, and sure enough, it works. While the wind blows from that direction, the stench seems somewhat restrained.";

                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;

            case "(E:5182)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + " At your suggestion, " + c + Character.GetFullName() + ec + " attempts to build a reinforced fence, but it does fuck all. While the wind blows from that direction, the stench is still so bad people are keeling over to puke.";

                EventConsequences.LowerTownOpinion(2);

                EventConsequences.LowerOpinion(Character, 5);

                break;

            case "(E:5182)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You manage to find and convince a kid to help " + c + Character.GetFullName() + ec + " shovel the piles of pig shit. While the wind blows from that direction, the stench seems somewhat restrained.";

                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                
                break;

            case "(E:5182)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You manage to find a kid who seems a proper fit, but fail to convince them to help " + c + Character.GetFullName() + ec + " shovel piles of pig shit. While the wind blows from that direction, the stench is still so bad people are keeling over to puke.";

                EventConsequences.LowerTownOpinion(2);
                EventConsequences.LowerOpinion(Character, 5);
                
                break;

            case "(E:5182)(C:2)(True)":

                // Joking moves only one opinion for each outcome: success lifts the town's by 2,
                // and failure drops Character's by 5.
                EventScreen.instance.DescriptionLabel.text = succeed + "With a string of pig and shit jokes, you have everyone laughing so hard, they don't even mention it any more.";

                EventConsequences.IncreaseTownOpinion(2);

                break;

            case "(E:5182)(C:2)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You try to tell a string of pig and shit jokes, but they fall flat. The wind blows from that direction, the stench still so bad people are keeling over to puke.";

                EventConsequences.LowerOpinion(Character, 5);

                break;

            case "(E:5182)(C:3)(True)":

                // The closing agreement has no effect beyond the text.
                EventScreen.instance.DescriptionLabel.text = "As you say it, everyone, including " + c + Character.GetFullName() + ec + " stop and look at each other. Then they all nod in awkward unison.";

                break;
        }
        
        // Reports whether an event action succeded or not
        // needs to be attached to every actionstring
        if(eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }

    } // ***** END DeterminePigFarmEventResult() ***** //

    //*****************************
    //* BLACKSMITH SHOP ECENTS *
    //*****************************

    public void DetermineBlacksmithEventResult(string _buttonString)
    {
        // Blacksmith keys use events 5030 to 5032 and, like the other methods, finish by appending
        // the roll report.
        switch (_buttonString)
        {

            // Choices 0 and 1 of event 5030 change Character's opinion by 5 in either direction.
            // Each failure also calls BusinessOutOfCommission(5) after the opinion loss.
            case "(E:5030)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " gives you a quick lesson, and before you know it, you're hammering and clamoring all the livelong day. You build a pretty healthy pile in a matter of hours.";

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5030)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " gives you a quick lesson, and you're off to the races. But you prove to be so slow, they ask that you get out of the way. You leave without having helped at all. They will remain closed for the next 48 hours.";

                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.BusinessOutOfCommission(5);

                break;

            case "(E:5030)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "Filling a bottle for " + c + Character.GetFullName() + ec + ", you promise this'll keep 'em up till next Tuesday. Hours later, you see them return, hands vibrating, their eyes wide open and alert. " + q + "You weren't kiddin'! I feel like I could scale a mountain!" + q;

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5030)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "Filling a bottle for " + c + Character.GetFullName() + ec + ", you promise this'll keep 'em up till next Tuesday. But hours later, they return and give the bottle back with what's left. " + q + "Couldn't get past the first few sips. Shit makes me sicker than a dog." + q + " They will remain closed for the next 48 hours.";

                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.BusinessOutOfCommission(5);

                break;

            case "(E:5030)(C:2)(True)":

                // Choice 2 has no roll prefix. It still calls BusinessOutOfCommission(5), so
                // admitting it ends in the same closure call as the failed attempts, but without
                // the opinion loss.
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " appreciates your honesty. " + q + "Oh well. Guess we'll be closed for the next 48 hours." + q;

                EventConsequences.BusinessOutOfCommission(5);

                break;

            // Event 5031 touches only Character's opinion: plus 5 on success and minus 5 on
            // failure for choices 0 and 1.
            case "(E:5031)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You patch the burn and try to make them comfortable, giving them directives for redressing the wound for the coming weeks. They are grateful that you were around to help.";

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5031)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to patch the burn but only cause them phenomenal pain. They hurry to get away from you before you can do anything else. Hell, you were only tryin' ta help!";

                EventConsequences.LowerOpinion(Character, 5);

                break;

            case "(E:5031)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You immediately begin pouring them drinks, which they accept gladly. " + q + "Anything but this!" + q + " You manage to keep 'em at a good amount so as to not get rowdy and hurt themselves in any other way. They express their gratitude to you.";

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5031)(C:1)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + " You immediately begin pouring them drinks, which they accept gladly. " + q + "Anything but this!" + q + " But you get 'em so drunk they're jumping off the walls and manage to get themselves into a royal fist fight, making their hand worse than before. They wind up cursing' at yea as they stumble out. " + q + "Thanks for nothin' yea fuckin' disgrace!" + q;

                EventConsequences.LowerOpinion(Character, 5);

                break;

            case "(E:5031)(C:2)(True)":

                // Choice 2 changes nothing but the text.
                EventScreen.instance.DescriptionLabel.text = "You offer a strip of wood, which they take despite the scornful look on their face. They bite on it and bare it, groaning for the rest of the day.";

                break;

            // The choices of event 5032 differ only in reward. Success on choice 0 raises
            // Character's opinion by 5, success on choice 1 raises Character's by 5 and the town's
            // by 2, and both failures lower the town's by 2.
            case "(E:5032)(C:0)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You hang the poster on the wall, and make mention of it to every single customer that comes in that day.";

                EventConsequences.IncreaseOpinion(Character, 5);

                break;

            case "(E:5032)(C:0)(False)":

                EventScreen.instance.DescriptionLabel.text = fail + "You hang the poster on the wall, and make mention of it to every single customer that comes in that day. But at your suggestion, the customers seem turned off by pushing advertising on them that they didn't ask for.";

                EventConsequences.LowerTownOpinion(2);

                break;

            case "(E:5032)(C:1)(True)":

                EventScreen.instance.DescriptionLabel.text = succeed + "You hang the poster on the wall, and make mention of it to every single customer that comes in that day.";

                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(2);

                break;

            case "(E:5032)(C:1)(False)":

                // Failure on choice 1 costs the same 2 town points as failure on choice 0 and
                // leaves Character's opinion unchanged.
                EventScreen.instance.DescriptionLabel.text = fail + " You hang the poster on the wall, and make mention of it to every single customer that comes in that day. But at your suggestion, the customers seem turned off by pushing advertising on them that they didn't ask for.";

                EventConsequences.LowerTownOpinion(2);

                break;

            case "(E:5032)(C:2)(True)":

                // Refusing costs 5 of Character's opinion and carries no roll prefix.
                EventScreen.instance.DescriptionLabel.text = "You simply tell them no. " + c + Character.GetFullName() + ec + " expresses dismay. " + q + "Fine then. I won't be promotin' yer saloon then neither." + q;

                EventConsequences.LowerOpinion(Character, 5);

                break;

        }
        
        // Reports whether an event action succeded or not
        // needs to be attached to every actionstring
        if(eventAttribute != -1)
        {
            // The same += append as in the other methods runs once the blacksmith text is
            // complete, so the report always comes last in the label.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    } // ***** END DetermineBlacksmithEventResult() ***** //
}
