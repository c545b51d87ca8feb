/*
 * Turns a clicked event button string into the outcome text shown on EventScreen and the
 * game-state changes that go with it, for hotel events 5140 to 5142 and livery events 5150 to
 * 5152. Each method matches the whole string exactly against cases shaped like
 * (E:id)(C:index)(True|False). A matched case writes DescriptionLabel.text, then calls
 * EventConsequences helpers with fixed amounts for opinion, town opinion, fame, stress, cash or
 * saloon stock. After the switch, both methods append EventScreen.instance.reportRoll whenever
 * eventAttribute is not -1. Character, eventAttribute, succeed and fail come from the rest of the
 * partial EventAction class, and both methods read them without changing them.
 */
using UnityEngine;

public partial class EventAction
{
#region Hotel events

    /// <summary>
    /// Resolves hotel events 5140, 5141 and 5142. Matching is an exact, case-sensitive string
    /// comparison, so a string such as "(E:5140)(C:0)(true)", or one with extra spaces, matches no
    /// case and goes to default. Outcomes that end in True or False prefix succeed or fail to their
    /// text. The last choice of each event has only a True case and uses plain text with neither
    /// prefix.
    /// </summary>
    public void DetermineHotelEventResult(string _buttonString)
    {
        // The False variants of the last choices, (E:5140)(C:3), (E:5141)(C:3) and (E:5142)(C:4),
        // have no case. They fall to default, like any other unlisted string, and leave
        // DescriptionLabel.text as it was before the call.
        switch (_buttonString)
        {
            //Prostitution impact on the actual Pimp player
            case "(E:5140)(C:0)(True)":
                // A successful C:0 only sets the label; no EventConsequences call is made, so the
                // character's opinion is left unchanged.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " appears to be apologetic about soliciting on your territory, apologizing and leaving rather hurriedly.";
                break;

            case "(E:5140)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appears to be rather turned off by your aggressive stance. " + q + "Our collective success is shared, no?" + q;
                // Every failed choice of 5140 passes 3 to LowerOpinion for the same Character
                // whose name appears in the text; none of them touches town opinion.
                EventConsequences.LowerOpinion(Character, 3);
                break;

            // C:1 repeats C:0 word for word in both its True and False forms, so editing one pair
            // without the other makes the two choices diverge.
            case "(E:5140)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " appears to be apologetic about soliciting on your territory, apologizing and leaving rather hurriedly.";
                break;

            case "(E:5140)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appears to be rather turned off by your aggressive stance. " + q + "Our collective success is shared, no?" + q;
                EventConsequences.LowerOpinion(Character, 3);
                break;

            case "(E:5140)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " agrees to give you a portion of your customers they have convinced so far. But they also say they will stop from this point forward.";
                // Only the successful C:2 pays out, passing 50 to GainCash. Its failure text
                // leaves out the character name and goes straight from fail into the narration.
                EventConsequences.GainCash(50);
                break;

            case "(E:5140)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "When you broach the subject they act like nothing was happening. " + q + "What ever do you mean, soliciting?" + q;
                EventConsequences.LowerOpinion(Character, 3);
                break;

            case "(E:5140)(C:3)(True)":
                // C:3 has no roll prefix and passes 5 to IncreaseOpinion, the largest opinion
                // change in this method; every other opinion change here uses 3.
                EventScreen.instance.DescriptionLabel.text = "You even give them a little wave when they look over at you.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;


            //Hotel party
            case "(E:5141)(C:0)(True)":
                // For 5141, only this successful C:0 raises town opinion and fame as well as
                // opinion. It passes 3 to IncreaseOpinion, 5 to IncreaseTownOpinion and 3 to
                // IncreaseFame.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is surprised to see you, but with your humor and cadence, you quickly win over the room, bringing a whole new level of fun and laughter. They say, " + q + "I honestly didn't think you'd want to come. But I'm happy you're here!" + q;
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5141)(C:0)(False)":
                // Failure on C:0 is smaller than success on town opinion: 3 is taken off, against
                // the 5 added on success, and the character's opinion also drops by 3.
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " is surprised to see you. You try to win over the room with your humor and cadence, but folks don't seem impressed by your sordid attempts.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5141)(C:1)(True)":
                // C:1 moves only the character's opinion, up 3 on success and down 3 on failure,
                // and leaves town opinion and fame alone.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " seems apologetic that they hadn't thought to invite you. " + q + "I honestly didn't think you'd want to come. But most certainly next time." + q;
                EventConsequences.IncreaseOpinion(Character, 3);
                break;

            case "(E:5141)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appears sheepish, disturbed by your advance. " + q + "I honestly didn't think you'd want to come." + q;
                EventConsequences.LowerOpinion(Character, 3);
                break;

            case "(E:5141)(C:2)(True)":
                // Success on C:2 matches C:1 in effect, with a single IncreaseOpinion call with 3,
                // even though the text differs.
                EventScreen.instance.DescriptionLabel.text = succeed + "As you infiltrate the room, you quickly discover that it was nothing personal, and when " + c + Character.GetFullName() + ec + " sees you there eventually, they say to you, " + q + "I honestly didn't think you'd want to come. But I'm happy you're here!" + q;
                EventConsequences.IncreaseOpinion(Character, 3);
                break;

            case "(E:5141)(C:2)(False)":
                // This failure is the only branch in the file that calls IncreaseStress. It lowers
                // town opinion by 3 but leaves the character's opinion untouched.
                EventScreen.instance.DescriptionLabel.text = fail + "As you infiltrate the room, you are still left wondering why you weren't invited. Does anybody like you?";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.IncreaseStress(2);
                break;

            case "(E:5141)(C:3)(True)":
                // C:3 changes nothing but the label.
                EventScreen.instance.DescriptionLabel.text = "To hell with it. You have other things to do.";
                break;

            //Hotel party guests
            case "(E:5142)(C:0)(True)":
                // For 5142, every successful choice from C:0 to C:3 makes the same three calls:
                // opinion 3, town opinion 5 and fame 3. Every failure makes the same two calls:
                // opinion down 3 and town opinion down 3. Only the text differs between choices.
                EventScreen.instance.DescriptionLabel.text = succeed + "You knock, the guest answers. With charisma and guile, you convince them that perhaps it's time to move along. And after considering it, they agree.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5142)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You knock, the guest answers. You do your best to convince them with charisma and guile that perhaps it's time to move along. They slam the door in your face, shouting at you from within. They seem further entrenched to remain.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5142)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You knock, the guest answers. Threatening to give them the beating of a lifetime, you convince them that perhaps it's time to move along. And after considering it, they agree.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5142)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You knock, the guest answers. You do your best to threaten them with the beating of a lifetime unless they move along. They slam the door in your face, shouting at you from within. They seem further entrenched to remain.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5142)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You knock, the guest answers. With a pistol raised to their face, you convince them that perhaps it's time to move along. And after considering it, they agree.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5142)(C:2)(False)":
                // The pistol failure, and the knife failure in C:3, are the 5142 failures that
                // name the character. The C:0 and C:1 failures mention only the guest.
                EventScreen.instance.DescriptionLabel.text = fail + "You knock, the guest answers. You do your best to convince them with a pistol raised to their face that it might be best to move along. But before they have a chance to answer, the firearm discharges and blows a hole through their head. " + c + Character.GetFullName() + ec + " is most displeased at the bloody mess.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5142)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You sneak in through the window by night. You stir them awake, and do your best to convince them with a knife to their throat that it might be best to move along. And after considering it, they agree.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(3);
                break;

            case "(E:5142)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You sneak in through the window by night. You stir them awake, and do your best to convince them with a knife to their throat that it might be best to move along. They panic and raise themselves to get up, in turn impaling themselves with your knife. " + c + Character.GetFullName() + ec + " is most displeased at the bloody mess.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5142)(C:4)(True)":
                // C:4 is plain text with no roll prefix and no state change.
                EventScreen.instance.DescriptionLabel.text = "Not your problem.";
                break;

            default:
                // Unmatched strings leave the label untouched, but they still reach the roll
                // append below.
                break;
        }

        // eventAttribute is checked only after the switch. When it is -1, nothing is appended.
        // Otherwise reportRoll is added to whatever the label already holds, which after a default
        // case is the text that was there before this call.
        if (eventAttribute != -1)
        {
            // The += appends, so it has to run after the case has assigned the label; if it ran
            // before the switch, that assignment would overwrite the roll report.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

#endregion

#region Livery events

    /// <summary>
    /// Resolves livery events 5150, 5151 and 5152 by the same steps as the hotel method: exact
    /// string match, label assignment, EventConsequences calls, then the optional roll report.
    /// </summary>
    public void DetermineLiveryEventResult(string _buttonString)
    {
        // The False variants of (E:5150)(C:2), (E:5151)(C:2) and (E:5152)(C:4) have no case and
        // fall to default.
        switch (_buttonString)
        {
            //Horse crushing patron
            case "(E:5150)(C:0)(True)":
                // C:0 and C:1 of 5150 are symmetric. Success passes 3 to both IncreaseOpinion and
                // IncreaseTownOpinion, and failure passes 3 to the matching Lower calls.
                EventScreen.instance.DescriptionLabel.text = succeed + "As you near, you shout toward the onlookers, " + q + "We can help " + c + Character.GetFullName() + ec + " out if we can get the horse up. Come along now!" + q + " Together, you and the onlookers manage to get the horse to stand up, allowing " + c + Character.GetFullName() + ec + " to get out from under, dusting themselves off. " + q + "Thank you kindly barkeep. The world would do better with more folks like you." + q;
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                break;

            case "(E:5150)(C:0)(False)":
                // GetFullName is called once for each mention, three times in this one string, so
                // each mention is built separately with c and ec around it.
                EventScreen.instance.DescriptionLabel.text = fail + "As you near, you say, " + q + "Hang in there, we'll get you out from under there." + q + " " + c + Character.GetFullName() + ec + " just looks at you, and says, " + q + "Hell, help the horse up. I'm still in the saddle." + q + " With that, " + c + Character.GetFullName() + ec + " lets out a shrill whistle, and the horse stands up all on its own. " + c + Character.GetFullName() + ec + " seems fine, looking at you like the idiot they clearly think you are.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5150)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " watches from below as you use your sweet horse whispering to miraculously have it get up without further harming its master. " + c + Character.GetFullName() + ec + " doesn't know what the fuck to say.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                break;

            case "(E:5150)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " watches from below as you speak unrequeted gibberish at the horse as if its supposed to convince it to miraculously get up without further harming its master. " + c + Character.GetFullName() + ec + " doesn't know what the fuck to say.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5150)(C:2)(True)":
                // C:2 has only a True case and no succeed prefix, yet it applies the same
                // penalties as a failed choice: LowerOpinion and LowerTownOpinion, each with 3.
                EventScreen.instance.DescriptionLabel.text = "You watch as " + c + Character.GetFullName() + ec + " struggles under the crushing weight of the horse. Someone, a traveler perhaps, finally rushes forward to usher the horse up, thus freeing " + c + Character.GetFullName() + ec + " from being pinned. They just look at you and the others who remained back, shouting, " + q + "You're all about as useful as a sack of turnips!" + q;
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            //The stables are dirty
            case "(E:5151)(C:0)(True)":
                // C:0 and C:1 of 5151 are word-for-word copies in both outcomes, in text and in
                // amounts.
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " seems pleased that you let them know. They clean it dutifully, and over the next while, the smell seems to have abated.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                break;

            case "(E:5151)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " tells you to piss off, and to mind your own business. Over the next while, the smell seems to get worse, souring the moods of the entire town.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5151)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " seems pleased that you let them know. They clean it dutifully, and over the next while, the smell seems to have abated.";
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                break;

            case "(E:5151)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " tells you to piss off, and to mind your own business. Over the next while, the smell seems to get worse, souring the moods of the entire town.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            case "(E:5151)(C:2)(True)":
                // Declining with C:2 has the same effect as a failed report: both Lower calls with
                // 3, although the label carries no fail prefix.
                EventScreen.instance.DescriptionLabel.text = "You tell folks that even horses have to shit somewhere's. Over the next while, the smell seems to get worse, souring the moods of the entire town.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;


            //Contract work for cowhands
            case "(E:5152)(C:0)(True)":
                // C:0 through C:3 of 5152 share one success outcome and one failure outcome. A
                // change to the text, payout or stock amount has to be made in all four pairs to
                // keep them equal.
                EventScreen.instance.DescriptionLabel.text = succeed + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, and get them there successfully with every single cow accounted for! " + c + Character.GetFullName() + ec + " makes a good return, and is keen to share it among you and the other cowhands.";
                // Success passes 200 to GainCash, against 50 on failure, a four-to-one ratio. It
                // also passes 3 each to IncreaseOpinion, IncreaseTownOpinion and IncreaseFame.
                EventConsequences.GainCash(200);
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                // The stock field is passed by ref, so IncreaseSaloonInventory can write
                // DeadfallSaloon.PlayerSaloon.heavyMeatStock directly. PlayerSaloon must be set
                // before this branch runs, because reading its field through a null reference
                // throws.
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 50);
                break;

            case "(E:5152)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, but the herd faces over a third in losses, enough to ensure that " + c + Character.GetFullName() + ec + " takes a loss. They share what there is with yourself and the other cowhands, but it sure isn't what it could have been.";
                // Failure still pays 50 cash and passes 10 for heavy meat stock. Only the
                // character's opinion drops, by 3; town opinion and fame are left as they were.
                EventConsequences.GainCash(50);
                EventConsequences.LowerOpinion(Character, 3);
                // The stock amount here is 10, against 50 on success, so a failed drive yields a
                // fifth of the meat.
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 10);
                break;

            case "(E:5152)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, and get them there successfully with every single cow accounted for! " + c + Character.GetFullName() + ec + " makes a good return, and is keen to share it among you and the other cowhands.";
                EventConsequences.GainCash(200);
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 50);
                break;

            case "(E:5152)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, but the herd faces over a third in losses, enough to ensure that " + c + Character.GetFullName() + ec + " takes a loss. They share what there is with yourself and the other cowhands, but it sure isn't what it could have been.";
                EventConsequences.GainCash(50);
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 10);
                break;

            case "(E:5152)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, and get them there successfully with every single cow accounted for! " + c + Character.GetFullName() + ec + " makes a good return, and is keen to share it among you and the other cowhands.";
                EventConsequences.GainCash(200);
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 50);
                break;

            case "(E:5152)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, but the herd faces over a third in losses, enough to ensure that " + c + Character.GetFullName() + ec + " takes a loss. They share what there is with yourself and the other cowhands, but it sure isn't what it could have been.";
                EventConsequences.GainCash(50);
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 10);
                break;

            case "(E:5152)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, and get them there successfully with every single cow accounted for! " + c + Character.GetFullName() + ec + " makes a good return, and is keen to share it among you and the other cowhands.";
                EventConsequences.GainCash(200);
                EventConsequences.IncreaseOpinion(Character, 3);
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 50);
                break;

            case "(E:5152)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You brave the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland, but the herd faces over a third in losses, enough to ensure that " + c + Character.GetFullName() + ec + " takes a loss. They share what there is with yourself and the other cowhands, but it sure isn't what it could have been.";
                EventConsequences.GainCash(50);
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, 10);
                break;


            case "(E:5152)(C:4)(True)":
                // C:4 turns down the job: no roll prefix, no cash, no stock and no opinion change.
                EventScreen.instance.DescriptionLabel.text = "You know well that you won't miss the ungodly early mornings, the elements, the dusty wind in your face, and the hard grit of wrangling over 100 head of cattle across that savage scorching wasteland.";
                break;

            default:
                // Unmatched strings leave the label as it was, and the roll report below is still
                // appended when eventAttribute is not -1.
                break;
        }

        if (eventAttribute != -1)
        {
            // This is the same append as in the hotel method. Neither method assigns
            // eventAttribute or reportRoll, so both read whatever values the rest of the class
            // left there.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
#endregion
}
