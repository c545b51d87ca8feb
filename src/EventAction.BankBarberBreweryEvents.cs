/*
 * Turns a player's choice on a town event into its outcome. Each of the three methods matches a
 * button string built from an event id, a choice index and a roll result. It writes the matching
 * story text into the event screen's description label and applies that outcome's effects through
 * EventConsequences. Text and effects of one case belong together, so an amount changed in a call
 * should also be changed wherever the story text names it. The methods share the partial class's
 * state: Character supplies the name spliced into the text, succeed and fail head rolled outcomes,
 * c and ec frame the name, q wraps quoted speech, and eventAttribute decides whether EventScreen's
 * reportRoll is appended after the switch.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public partial class EventAction
{
    /// <summary>
    /// Handles bank events 5010 to 5012. The key must match a case label character for character:
    /// choice 2 of event 5010 with a failed roll arrives as "(E:5010)(C:2)(False)" and selects the
    /// creaking-floorboard text plus one injury. A string with no case label leaves the label's
    /// earlier text in place and applies no effects.
    /// </summary>
    public void DetermineBankEventResult(string _buttonString)
    {
        // Rolled choices appear as True/False pairs. A choice listed only with (True) has a single
        // outcome: 5010 choice 5 and 5011 choice 3 carry no succeed or fail prefix, while 5012
        // choice 1 still opens with succeed.
        switch (_buttonString)
        {
            // Choices 0 to 4 of event 5010 share one reward on success: Character's opinion up by
            // 15 and fame up by 3. Failure in each of them only adds an injury, with no opinion or
            // fame loss.
            case "(E:5010)(C:0)(True)":
                // The succeed prefix comes first, then the story, with the full name placed
                // between c and ec so it is set apart from the surrounding text.
                EventScreen.instance.DescriptionLabel.text = succeed + "You're spraying bullets before they even have a chance to react! Before they can lift their own firearms, you manage to clip them both, bringing them to the floor in a heap. " + c + Character.GetFullName() + ec + " thanks you for saving their life. Though, they wonder if you needed to do such a number to the ceiling and floor.";
                // Only Character's opinion and fame move here; town opinion is left untouched
                // across the whole of event 5010.
                EventConsequences.IncreaseOpinion(Character, 15);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5010)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You start spraying bullets as you storm the entrance, but they quickly draw their own firearms and shoot you down. You awaken in a pool of your own blood being tended to by " + c + Character.GetFullName() + ec + ", expressing that they shot you down before you even drew your firearm.";
                // AddInjury is called with no argument, so what the injury amounts to is settled
                // inside EventConsequences.
                EventConsequences.AddInjury();
                break;
            case "(E:5010)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You smash through the glass and haul them down to the floor before they even get a chance to react! You pin them down until they are dragged out by some townspeople who will help deliver them to a Deputy. " + c + Character.GetFullName() + ec + " thanks you for saving their life. Though, they wonder if you needed to throw your ass through the front window.";
                EventConsequences.IncreaseOpinion(Character, 15);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5010)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You smash through the glass and attempt to haul them down to the floor, but they quickly draw their own firearms and shoot you down. You awaken in a pool of your own blood being tended to by " + c + Character.GetFullName() + ec + ", expressing that they shot you down before you even drew your firearm.";
                EventConsequences.AddInjury();
                break;
            // Choice 2 differs from the forceful approaches only in its text; its numbers are the
            // same 15 opinion and 3 fame.
            case "(E:5010)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You sneak through the back and frighten them by revealing yourself so unexpectedly, dropping their firearms! They are dragged out by some townspeople who will help deliver them to a Deputy. " + c + Character.GetFullName() + ec + " thanks you for saving their life! And for not causing damage to the bank itself. " + q + "Usually, a rescue operation involves carnage." + q;
                EventConsequences.IncreaseOpinion(Character, 15);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5010)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You attempt to sneak through the back, but a nasty floorboard creaks and gives you away. They quickly draw their own firearms and shoot you down. You awaken in a pool of your own blood being tended to by " + c + Character.GetFullName() + ec + ", expressing that they shot you down before you even drew your firearm.";
                EventConsequences.AddInjury();
                break;
            // Choice 3 splices the name in twice, each time through its own call to
            // Character.GetFullName(), so both mentions show the same Character.
            case "(E:5010)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You walk in like you own the place, and explain how better, and safer, to make good money without having to rob a bank. They are so impressed by your knowledge that they ask " + c + Character.GetFullName() + ec + " for a bank ledger to take notes. Afterwards, they leave voluntarily. " + c + Character.GetFullName() + ec + " thanks you for saving their life! And for not causing damage to the bank itself. " + q + "Usually, a rescue operation involves carnage." + q;
                EventConsequences.IncreaseOpinion(Character, 15);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5010)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You walk in like you own the place, and explain how better, and safer, to make good money without having to rob a bank. But they couldn't be bothered, and draw their own firearms to shoot you down. You awaken in a pool of your own blood being tended to by " + c + Character.GetFullName() + ec + ", expressing that they shot you down before you even drew your firearm.";
                EventConsequences.AddInjury();
                break;
            case "(E:5010)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You walk in like you own the place, and tell them what will happen if they are caught and put through trial for being caught robbing a bank. They are so frightened by what you tell them that they leave voluntarily. " + c + Character.GetFullName() + ec + " thanks you for saving their life! And for not causing damage to the bank itself. " + q + "Usually, a rescue operation involves carnage." + q;
                EventConsequences.IncreaseOpinion(Character, 15);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5010)(C:4)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You walk in like you own the place, and tell them what will happen if they are caught and put through trial for being caught robbing a bank. But they couldn't be bothered, and draw their own firearms to shoot you down. You awaken in a pool of your own blood being tended to by " + c + Character.GetFullName() + ec + ", expressing that they shot you down before you even drew your firearm.";
                EventConsequences.AddInjury();
                break;
            // Ignoring the robbery is the only 5010 outcome without a roll pair. It touches no
            // opinion or fame and instead puts a business out of commission.
            case "(E:5010)(C:5)(True)":
                EventScreen.instance.DescriptionLabel.text = "You carry on, whistling to yourself as you pass. Later, you hear that the bank was robbed. You do your best to seem surprised.";
                // BusinessOutOfCommission receives 30 here, while the brewery events pass 13 to
                // the same call. The value is set per case, not shared.
                EventConsequences.BusinessOutOfCommission(30);
                break;
            // Event 5011 choices 0 and 1 are advice checks worth +5 opinion on success and -3 on
            // failure, so a success gains more than a failure costs.
            case "(E:5011)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is receptive and grateful for your advice. " + q + "A true money guru. You should be runnin' the bank, not me!" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5011)(C:0)(False)":
                // The failure text opens with the fail prefix, and the name follows straight after
                // it with no story words in between.
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " listens to you, but seems really put off by the mess of your advice. " + q + "I'm glad you're not givin' folks financial advice on the regular. You are in the right profession for yourself. Gettin' these cowpokes annihilated on whiskey and bourbon." + q;
                EventConsequences.LowerOpinion(Character, 3);
                break;
            case "(E:5011)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is receptive and grateful for your advice. " + q + "You have the nose of a lawyer! You could be runnin' a law firm!" + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5011)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " listens to you, but seems really put off by the mess of your advice. " + q + "I'm glad you're not givin' folks legal advice on the regular. You are in the right profession for yourself. Gettin' these cowpokes annihilated on whiskey and bourbon." + q;
                EventConsequences.LowerOpinion(Character, 3);
                break;
            // Choice 2 is the only 5011 choice that pays cash (100). It also lowers town opinion
            // by 10 whether the roll succeeds or fails, so the town penalty comes with the choice,
            // not the roll.
            case "(E:5011)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + "'s face turns white. Then they agree to let you deal with them for a price. You ride throughout town, paying each one a visit. After some flattened noses, snapped fingers, and a couple knees knocked inside out, most of them hurry to pay " + c + Character.GetFullName() + ec + " the money owed. " + c + Character.GetFullName() + ec + " is thrilled! And pays you a healthy sum of money. However, townspeople look at you a little differently after this.";
                EventConsequences.GainCash(100);
                EventConsequences.IncreaseOpinion(Character, 10);
                EventConsequences.LowerTownOpinion(10);
                break;
            // On failure, the injury and the -3 to Character come on top of the same -10 town
            // opinion as the success case, and no cash is paid.
            case "(E:5011)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + "'s face turns white. Then they agree to let you deal with them for a price. You ride throughout town, paying each one a visit. But after a couple attempts to get physical, you are beaten down yourself. You return to " + c + Character.GetFullName() + ec + " with a swollen face to tell them you shit the bed on that one. The townspeople look at you a little differently after this.";
                EventConsequences.AddInjury();
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(10);
                break;
            // Choice 3 applies no consequences; only the label text changes, plus the roll line
            // when eventAttribute is set.
            case "(E:5011)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " looks at you with a shit eating grin and says, " + q + "Hey thanks, hey?!" + q;
                break;
            // 5012 choice 0 pays 50 cash and +5 opinion on success. Failure costs 3 opinion and no
            // cash.
            case "(E:5012)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You sit with them and sort through the whole nasty mess of bullshit ledgers, crunching fucking numbers, crossing t's and dotting i's. " + c + Character.GetFullName() + ec + " is so grateful that they share some extra money found in the calculations!";
                EventConsequences.GainCash(50);
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5012)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You sit with them and sort through the whole nasty mess of bullshit ledgers, crunching fucking numbers, crossing t's and dotting i's. But you've made an even more horrible mess of things, that " + c + Character.GetFullName() + ec + " loses their shit and chases you out the front door!";
                EventConsequences.LowerOpinion(Character, 3);
                break;
            // Choice 1 has only a True case, yet it still starts with the succeed prefix.
            case "(E:5012)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "With that, the bank is closed for a while.";
                // This is the same 30 used when the robbery in 5010 is ignored.
                EventConsequences.BusinessOutOfCommission(30);
                break;
        }
        
        // Runs after whichever case matched, or after none. An eventAttribute of -1 skips the roll
        // report; any other value appends reportRoll to the text set above. This step must stay
        // after the switch, because each case assigns the text with = and would wipe out a report
        // added earlier.
        if (eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }

    /// <summary>
    /// Handles barber events 5020 to 5022, using the same key format and the same closing roll
    /// report. For example, "(E:5021)(C:2)(True)" selects the clean shot, which grants +10 opinion,
    /// +5 town opinion and +10 fame, the largest fame award in this method.
    /// </summary>
    public void DetermineBarberEventResult(string _buttonString)
    {
        // Opinion, town opinion and fame are changed in separate calls, so each case lists only
        // the measures its outcome moves.
        switch (_buttonString)
        {
            // Saving the customer is the only 5020 outcome that raises town opinion or fame. Its
            // failure costs 3 opinion.
            case "(E:5020)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You rush over to the barbershop and tend to the lacerated customer. You manage to stop the bleeding and get them on the mend. " + c + Character.GetFullName() + ec + " is grateful as can be! " + q + "I'm so happy that this time, they didn't die by my hand!" + q;
                EventConsequences.IncreaseOpinion(Character, 10);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:5020)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You rush over to the barbershop and tend to the lacerated customer. But they have lost so much blood, that they bleed out, and pass away. " + c + Character.GetFullName() + ec + " is devastated, saying, " + q + "No, not another one..." + q;
                EventConsequences.LowerOpinion(Character, 3);
                break;
            // Choice 1 is weighted unevenly: success gives +5, but failure takes 10 from
            // Character's opinion.
            case "(E:5020)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "It may be too late for the customer, but it is assuredly not too late to get " + c + Character.GetFullName() + ec + " prepared for the legalities to follow. They are stunned that you would focus on this while their customer bleeds out, but they are grateful for your due diligence.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5020)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "It may be too late for the customer, but it is assuredly not too late to get " + c + Character.GetFullName() + ec + " prepared for the legalities to follow. But they are shocked and appalled that you would on this while their customer bleeds out. They even call you a monster with no heart.";
                EventConsequences.LowerOpinion(Character, 10);
                break;
            // Choice 2 applies nothing, and its text has no prefix.
            case "(E:5020)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "Your glasses shine sparkly clean while the screams continue outside.";
                break;
            // Choices 0 and 1 of 5021 produce identical text and identical effects for each roll
            // result, so only the roll decides the outcome, not which of the two buttons was
            // pressed.
            case "(E:5021)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You tell her, " + q + "There is no getting out of here if you happen to pull that trigger. But surely your hair will grow back." + q + " Surely she knew it to be true when she drops her pistol and runs off shrieking and wailing over her ruined hair.";
                EventConsequences.IncreaseOpinion(Character, 10);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // Failures in choices 0 to 2 share one penalty: -5 opinion and -5 town opinion.
            case "(E:5021)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You tell her, " + q + "There is no getting out of here if you happen to pull that trigger. But surely your hair will grow back." + q + " But she begins firing her gun into the sky for all to hear! " + q + "Hell hath no fury, folks! Especially when it comes to a lady's hair!" + q + " Several other gunshots ring out, and the woman is brought down right there beside " + c + Character.GetFullName() + ec + ", who looks bewildered at what just took place.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5021)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You tell her, " + q + "There is no getting out of here if you happen to pull that trigger. But surely your hair will grow back." + q + " Surely she knew it to be true when she drops her pistol and runs off shrieking and wailing over her ruined hair.";
                EventConsequences.IncreaseOpinion(Character, 10);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5021)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You tell her, " + q + "There is no getting out of here if you happen to pull that trigger. But surely your hair will grow back." + q + " But she begins firing her gun into the sky for all to hear! " + q + "Hell hath no fury, folks! Especially when it comes to a lady's hair!" + q + " Several other gunshots ring out, and the woman is brought down right there beside " + c + Character.GetFullName() + ec + ", who looks bewildered at what just took place.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            // Choice 2 has the same failure penalty as choices 0 and 1 but a larger fame reward on
            // success: 10 instead of 5.
            case "(E:5021)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Holding your firearm true, you aim, and shoot the woman right between the eyes. " + c + Character.GetFullName() + ec + " clamors away, expressing. " + q + "Helluva shot!" + q;
                EventConsequences.IncreaseOpinion(Character, 10);
                EventConsequences.IncreaseTownOpinion(5);
                // This is the largest fame increase among the barber outcomes.
                EventConsequences.IncreaseFame(10);
                break;
            case "(E:5021)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Holding your firearm true, you aim, and fire! But the bullet misses. she begins firing her gun into the sky for all to hear! " + q + "Hell hath no fury, folks! Especially when it comes to a lady's hair!" + q + " Several other gunshots ring out, and the woman is brought down right there beside " + c + Character.GetFullName() + ec + ", who looks bewildered at what just took place.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            // Choice 3 tells the same ending as a failure but applies none of the failure
            // penalties.
            case "(E:5021)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let things run its course, stepping outside to watch. Someone shouts, " + q + "There is no getting out of here if you happen to pull that trigger. But surely your hair will grow back." + q + " But the woman vehemently disagrees, and begins firing her gun into the sky for all to hear! " + q + "Hell hath no fury, folks! Especially when it comes to a lady's hair!" + q + " Several other gunshots ring out, and the woman is brought down right there beside " + c + Character.GetFullName() + ec + ", who looks bewildered at what just took place.";
                break;
            // 5022 choice 0 is balanced: +5 to opinion, town opinion and fame on success, and -5
            // to opinion and town opinion on failure.
            case "(E:5022)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You let out your singing voice, and to everyone's surprise, you are a flippin' songbird! Your voice is like silk in the air! Like a breath of fresh air! The moment seems elevated, lifting everyone's spirits! So nice to have such moments in a world so devastating and harsh.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5022)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You let out your singing voice, and to everyone's dismay, you are the most horrible singer of them all! Your voice is like mud. Like a rotten batch of milk. The moment is spoiled, deadened, as if smothered under a wet blanket.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            // Choice 1 lowers opinion and town opinion by 5 for both roll results. The roll only
            // decides whether LowerStress(5) is also applied, so the only gain from success is
            // that stress drop.
            case "(E:5022)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At your protests, the moment is spoiled, deadened, as if smothered under a wet blanket. " + c + Character.GetFullName() + ec + " asks you, " + q + "What in the hell is your issue?" + q + " The moment might be spoiled for everyone else, but you feel great!";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.LowerStress(5);
                break;
            // The failed protest carries the same two -5 penalties but no stress relief.
            case "(E:5022)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "At your protests, nobody seems to care, carrying on singing. The moment seems to elevate, lifting everyone's spirits! For everyone except you, it was nice to have such a moment in a world so devastating and harsh. " + c + Character.GetFullName() + ec + " asks you, " + q + "What in the hell is your issue?" + q;
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            // Walking away applies nothing.
            case "(E:5022)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You let them sing as you get on with your day. Whose got time for this shit?";
                break;
        }

        // Same closing step as in the bank method. It stays after the switch so the text assigned
        // by a case is already in place before the report is added.
        if (eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }

    /// <summary>
    /// Handles brewery events 5040 to 5042. In 5040, every matched outcome except the successful
    /// brewing choice ends with BusinessOutOfCommission(13). For example, "(E:5040)(C:1)(True)"
    /// restocks the player's saloon with 50 beer instead, while "(E:5040)(C:1)(False)" still takes
    /// the business out of commission.
    /// </summary>
    public void DetermineBreweryEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // Exposing the thief raises town opinion and fame but not Character's opinion. Failing
            // instead raises Character's opinion by 5, so a failed investigation still pays off
            // with them.
            case "(E:5040)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After sitting and waiting to see who turns up at the brewery, it turns out that " + c + Character.GetFullName() + ec + " is a drunk, and drinks excessively. They are horrifically embarrassed.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                // 13 is passed in every 5040 outcome that calls this, unlike the 30 used by the
                // bank events.
                EventConsequences.BusinessOutOfCommission(13);
                break;
            case "(E:5040)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You spend the better part of the afternoon investigating, but nothing comes to you that adds up to who it could have been. You wind up getting drunk with " + c + Character.GetFullName() + ec + " on what's left of their brew. You have a fine time together!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.BusinessOutOfCommission(13);
                break;
            case "(E:5040)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " takes you up on that, and after replenishing their reserves, gift you with some beer stock of your own.";
                // The beer stock field is passed by ref, so IncreaseSaloonInventory can write the
                // new count straight into DeadfallSaloon.PlayerSaloon.beerStock; GameText.beer is
                // passed alongside it. This is the only outcome in 5040 that adds stock rather
                // than taking the business out of commission.
                EventConsequences.IncreaseSaloonInventory(GameText.beer, ref DeadfallSaloon.PlayerSaloon.beerStock, 50);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;
            // The failed brew gives the same +5 opinion as the other drinking endings in 5040,
            // plus the 13 closure.
            case "(E:5040)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " takes you up on that, but you fuck up the batch so badly, it's about as drinkable as a bag of nails. You wind up getting drunk with " + c + Character.GetFullName() + ec + " on what's left of their brew. You have a fine time together!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.BusinessOutOfCommission(13);
                break;
            // Choice 2's success mirrors choice 0's: town opinion and fame rise, and the closure
            // is still applied.
            case "(E:5040)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You pray that in the name of the Lord, " + c + Character.GetFullName() + ec + " will be delivered from this predicament! With that, rain begins to fall. All of a sudden, " + c + Character.GetFullName() + ec + " falls to their knees, guilt-ridden, decrying themselves as the very thief of their own stock. " + q + "It was I! I could not help myself! Once the beer enters your mouth, it nearly drinks itself!" + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                EventConsequences.BusinessOutOfCommission(13);
                break;
            // The failed prayer ends like the failed investigation: +5 opinion and the 13 closure.
            case "(E:5040)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You pray that in the name of the Lord, " + c + Character.GetFullName() + ec + " will be delivered from this predicament! But your prayers are not answered, and you and " + c + Character.GetFullName() + ec + " are left looking awkwardly at each other. You wind up getting drunk with them on what's left of their brew. You have a fine time together!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.BusinessOutOfCommission(13);
                break;
            // Choice 3 has no roll pair, yet it still applies +5 opinion and the closure, unlike
            // the other unrolled choices in this method, which apply nothing.
            case "(E:5040)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " says, " + q + "Isn't that the truth?" + q + " You wind up getting drunk with them on what's left of their brew. You have a fine time together!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.BusinessOutOfCommission(13);
                break;
            // Choices 0 to 2 of 5041 share one pattern: +5 opinion, +5 town opinion and +5 fame on
            // success, and -5 opinion and -3 town opinion on failure.
            case "(E:5041)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You cook enough food to have everyone attending gorging and puking their guts out with how much beer they've drunk. What a lovely commotion!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5041)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You try to cook enough food for the party, but you leave the kitchen unattended for a moment too long and burn half the fucking food. You still show up with what's left, but that shit is eaten up before they get appropriately lit. What a bust!";
                EventConsequences.LowerOpinion(Character, 5);
                // Town opinion drops by 3 here, less than the 5 it rises on success.
                EventConsequences.LowerTownOpinion(3);
                break;
            case "(E:5041)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You bring joyful tunes, and play them through the whole night, spurring on a drunken dancing frenzy. What a lovely commotion!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5041)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You bring tunes, but they are anything but lovely. Those attending spend half the party with their hands covering their ears. What a bust!";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(3);
                break;
            case "(E:5041)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You stand atop an overturned barrel to tell jokes and do impressions of townsfolk. You've got everyone attending laughing so hard, they're rolling on the floor in their own vomit and piss. What a lovely commotion!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5041)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You stand atop an overturned barrel to tell jokes and do impressions of townsfolk. But you flub your performance so bad that those attending spend half the party with their hands covering their ears. What a bust!";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(3);
                break;
            // Declining the party applies nothing.
            case "(E:5041)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "You tell 'em what a lovely commotion you are about to have at your saloon, same as any other night!";
                break;
            // 5042 choice 0 pays 500 cash, the highest amount passed to GainCash in this file, on
            // top of +5 to opinion, town opinion and fame.
            case "(E:5042)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You prepare your stomach and mind for the onslaught of copious amounts of beer. Once you're situated, " + c + Character.GetFullName() + ec + " fires a pistol! Here it comes! Bottles and bottles of beer as if " + c + Character.GetFullName() + ec + " has a spring with a never ending amount. You drink and drink, until your stomach can't handle anymore, and you puke your guts out all over the floor. When you look up around you, you realize that everyone else has already fallen ill. " + c + Character.GetFullName() + ec + " lifts your arm. You have won the competition! You burp heartily!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                EventConsequences.GainCash(500);
                break;
            // Losing the contest costs opinion and town opinion but no cash.
            case "(E:5042)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You prepare your stomach and mind for the onslaught of copious amounts of beer. Once you're situated, " + c + Character.GetFullName() + ec + " fires a pistol! Here it comes! Bottles and bottles of beer as if " + c + Character.GetFullName() + ec + " has a spring with a never ending amount. You drink and drink, until your stomach can't handle anymore, and you puke your guts out all over the floor. When you look up around you, you realize that every other contestant is still guzzling the beer back. You have lost by such a large margin, the spectators begin pointing and laughing at you!";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(3);
                break;
            // Betting success pays the same 500 cash, which matches the $500 quoted in the text,
            // and adds 5 fame, but leaves both opinions untouched.
            case "(E:5042)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "As the contestants take their places, you size them up one by one, putting money on a large man shaped like a potato on the end. Others match your bet, each choosing their own prospects. " + c + Character.GetFullName() + ec + " fires a pistol, and the race is on! You watch as your contestant guzzles with ease, outdrinking the others handily, until his stomach can't handle anymore, and he pukes his guts out all over the floor. You lift your arms in victor, winning a pot of $500!";
                EventConsequences.GainCash(500);
                EventConsequences.IncreaseFame(5);
                break;
            // The loss text quotes $20.00 to match PayCash(20) below; changing one means changing
            // the other.
            case "(E:5042)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "As the contestants take their places, you size them up one by one, putting money on a large man shaped like a potato on the end. Others match your bet, each choosing their own prospects. " + c + Character.GetFullName() + ec + " fires a pistol, and the race is on! You watch as your contestant guzzles slowly, far behind the others, until his stomach can't handle anymore, and he pukes his guts out all over the floor. He has lost by such a large margin, the spectators begin pointing and laughing! Your $20.00 might as well have vaporized into thin air.";
                EventConsequences.PayCash(20);
                break;
            // Staying away applies nothing.
            case "(E:5042)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You expect those kinds of shenanigans and more to be happening at your saloon within hours!";
                break;
        }

        // Same closing roll report as the other two methods, appended only when eventAttribute is
        // not -1.
        if (eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
}
