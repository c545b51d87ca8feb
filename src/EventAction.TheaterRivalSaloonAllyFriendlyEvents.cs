/*
 * Resolves a clicked event button into its outcome for four groups of events: theater, rival
 * saloon, ally and friendly. Each method compares the whole button string, made of an event
 * number, a choice index and a True or False flag, against fixed cases. The matching case writes
 * outcome text into the shared EventScreen description label and then calls EventConsequences to
 * change opinion, town opinion, fame, stress, action points, cash or stock. After the switch, each
 * method appends EventScreen.instance.reportRoll whenever eventAttribute is not -1. Character,
 * eventAttribute and the succeed, fail, c, ec and q strings are read here but set in other parts
 * of this partial class.
 */
using UnityEngine;

public partial class EventAction
{
    /// <summary>
    /// Determine which method to run based on buttonString.
    /// </summary>
    public void DetermineTheaterEventResult(string _buttonString)
    {
        // The match is an exact, case-sensitive comparison of the whole string, and a null string
        // also goes to default. So a button string that differs in spacing, spelling or
        // capitalization falls to the default branch, where the label keeps whatever text it
        // already had and no consequence runs. The roll report is still appended below in that
        // case whenever eventAttribute is not -1.
        switch (_buttonString)
        {
            // Choice 0 of event 5280 is the only theater choice that passes 200 to PayCash, and it
            // does so on both the True and the False outcome. Choices 1 to 3 apply the same
            // opinion changes without any PayCash call.
            case "(E:5280)(C:0)(True)":
                // Text is always assigned before the consequence calls. The character's name sits
                // between c and ec. The succeed prefix leads True outcomes and fail leads False
                // ones, except for choices that only have a True key, such as 5280 choice 4, which
                // carry no prefix.
                EventScreen.instance.DescriptionLabel.text =
                    succeed + c + Character.GetFullName() + ec + " is very pleased about your contribution!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.PayCash(200);
                break;
            // Worked trace for this False key: the character's opinion is lowered by 5 and 200 is
            // still passed to PayCash, while town opinion is left unchanged. The True branch
            // instead raises both opinion and town opinion by 5 before the same payment.
            case "(E:5280)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "You do your best to contribute, but " + c + Character.GetFullName() + ec +
                    " seems lukewarm about your half ass efforts.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.PayCash(200);
                break;
            // Choices 1, 2 and 3 repeat identical bodies in separate cases. Changing the reward or
            // the text for one of them does not change the others, so each case has to be edited
            // on its own.
            case "(E:5280)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed + c + Character.GetFullName() + ec + " is very pleased about your contribution!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5280)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "You do your best to contribute, but " + c + Character.GetFullName() + ec +
                    " seems lukewarm about your half ass efforts.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5280)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed + c + Character.GetFullName() + ec + " is very pleased about your contribution!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5280)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "You do your best to contribute, but " + c + Character.GetFullName() + ec +
                    " seems lukewarm about your half ass efforts.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5280)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed + c + Character.GetFullName() + ec + " is very pleased about your contribution!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5280)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "You do your best to contribute, but " + c + Character.GetFullName() + ec +
                    " seems lukewarm about your half ass efforts.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Choice 4 has only a True key and changes nothing but the text. A False string for
            // this choice, if it ever arrives, goes to default.
            case "(E:5280)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    c + Character.GetFullName() + ec + " tells you, " + q + "That's too bad." + q;
                break;
            // For event 5281, choices 0 to 2 raise character opinion, town opinion and fame by 5
            // each on True.
            case "(E:5281)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec +
                                                             " and all those attending are overjoyed by your performance! Who knew you possessed such talent!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // A False result for 5281 choices 0 to 2 costs nothing. Only the text changes, plus
            // the roll report when eventAttribute is not -1.
            case "(E:5281)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec +
                                                             " and all those attending are left feeling flat. Good thing it's amateur night, right?";
                break;
            case "(E:5281)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec +
                                                             " and all those attending are overjoyed by your performance! Who knew you possessed such talent!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5281)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec +
                                                             " and all those attending are left feeling flat. Good thing it's amateur night, right?";
                break;
            case "(E:5281)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec +
                                                             " and all those attending are overjoyed by your performance! Who knew you possessed such talent!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5281)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec +
                                                             " and all those attending are left feeling flat. Good thing it's amateur night, right?";
                break;
            // Choice 3 of 5281 sets a fixed line with no name and no prefix, and applies no
            // consequence.
            case "(E:5281)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = "The stage is no place for a parson like you.";
                break;
            // Events 5282, 5283 and 5284 share one layout. Choice 0 only resets action points.
            // Choice 1 raises town opinion and fame by 5 on True, and on False lowers town opinion
            // by 3 and the character's opinion by 5. Choice 2 only sets text.
            case "(E:5282)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "What a splendid show! It leaves you feeling inspired.";
                // ResetActionPoints is the whole effect here, and the choice has only a True key,
                // so no False variant exists for it.
                EventConsequences.ResetActionPoints();
                break;
            case "(E:5282)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed + "With you knowledge of the law, your heckling proves more entertaining than the show itself.";
                // Neither outcome of 5282 choice 1 puts the character's name in the text, yet the
                // False branch still lowers that character's opinion. Character must therefore be
                // set even though the text never reads it.
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5282)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "Even with you knowledge of the law, your heckling proves to be a nuissance for all attending.";
                // The penalty is smaller than the reward: town opinion drops by 3 here, while the
                // True branch raised it by 5.
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5282)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "You're busy enough as it is.";
                break;
            case "(E:5283)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "What incredible equestrian entertainment! It leaves you feeling inspired.";
                EventConsequences.ResetActionPoints();
                break;
            case "(E:5283)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed + "While the horseriders attempt to entertain the crowd, your heckling proves more entertaining than the show itself.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5283)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "While the horseriders attempt to entertain the crowd, your heckling proves to be a nuissance for all attending.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5283)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "Got something against horses?";
                break;
            case "(E:5284)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "What incredible religious experience! It leaves you feeling inspired.";
                EventConsequences.ResetActionPoints();
                break;
            case "(E:5284)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed + "You shout overtop the religious reenactment with more zeal than the show itself. Your knowledge of the Good Book wins over the crowd.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case "(E:5284)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "You shout overtop the religious reenactment with more zeal than the show itself. But your heckling proves to be a nuissance for all attending.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5284)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "That just doesn't sound like your kinda thing.";
                break;
            default:
                break;
        }
        // Only -1 skips the report; any other value, including 0, appends reportRoll. Because this
        // uses +=, the report is added to whatever text the switch left, which is the earlier
        // label text when no case matched.
        if (eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
    /// <summary>
    /// Rival Saloon method determination.
    /// </summary>
    public void DetermineRivalSaloonEventResult(string _buttonString)
    {
        // Event 5290, choices 0 to 2, share one pattern: True raises character opinion and town
        // opinion by 5, and False lowers the character's opinion by 5.
        switch (_buttonString)
        {
            case "(E:5290)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed + "You enjoy their hospitality! Maybe having another saloon in town isn't so bad.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5290)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail + "You try to appreciate their hospitality, but they sense your want for competition.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Worked trace for "(E:5290)(C:1)(True)": the text is built with the succeed prefix
            // and the rival's name, character opinion and town opinion each rise by 5, and then
            // reportRoll is appended if eventAttribute is not -1.
            case "(E:5290)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec +
                                                             " is at first taken aback by your insistence of drinking your own spirits, but after sharing with them, they affirm that you offer better spirits than theirs.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5290)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec +
                                                             " is taken aback by your insistence of drinking your own spirits, and after trying some, spit it out all over their own floor.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5290)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec +
                                                             " is at first taken aback by your assertiveness, but agree to not pull any funny business, and instill a sense of healthy competition.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5290)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec +
                                                             " is taken aback by your assertiveness, before insisting that you get the hell outta their place.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Choice 3 of 5290 has no False key and always costs 5 opinion when it is chosen. The
            // quoted reply is wrapped in q on both sides, as in the other quoted lines.
            case "(E:5290)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec +
                                                             " is taken aback, before telling you, " + q + "I'm sorry that you're such a fuckin' mildewed saddle blanket." + q;
                EventConsequences.LowerOpinion(Character, 5);
                break;
            // Event 5291 sets the character against the town. Choice 0 True lowers the character's
            // opinion by 5 but raises town opinion by 5, and its False lowers town opinion by 5
            // only.
            case "(E:5291)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "After tasting it, you know exactly how your own shit can be improved! It makes the patrons very happy, but " + c
                                                             + Character.GetFullName() + ec + " very unhappy.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5291)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "After tasting it, you're just not quite sure how to measure up. The patrons continue to favor " + c
                                                             + Character.GetFullName() + ec + "'s spirits.";
                EventConsequences.LowerTownOpinion(5);
                break;
            // Choices 1 to 3 of 5291 raise town opinion by 5 on True. On False they lower both the
            // character's opinion and town opinion by 5, so a failed attempt costs on two fronts
            // while success gains on one.
            case "(E:5291)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "At your side glances, the patrons are intimidated out of " + c + Character.GetFullName() + ec +
                                                             "'s saloon, and back into yours. Whether they mean it or not, they sure act like your spirits are superior.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5291)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Your pathetic attempts to intimidate the patrons backfires when " + c + Character.GetFullName() + ec + " sees you and calls you out.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5291)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You get in and out without a peep. Surely, that should put a dent in " + c + Character.GetFullName() + ec +
                                                             " supply, thus halting business, bringing those patrons back to your saloon.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5291)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " catches you red handed! They chase you out before you get a chance to sabatoge anything. Word spreads about town of your pathetic insolence.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            case "(E:5291)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You spread the rumors without it ever tracing back to you. Surely, that should put a dent in " + c + Character.GetFullName() + ec +
                                                             " reputation, thus affecting business, bringing those patrons back to your saloon.";
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case "(E:5291)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " catches you spreading rumors amongst the townspeople! Word spreads about town of your pathetic insolence.";
                EventConsequences.LowerOpinion(Character, 5);
                EventConsequences.LowerTownOpinion(5);
                break;
            // Choice 4 of 5291 has only a True key and always lowers town opinion by 5, with no
            // prefix and no change to the character's opinion.
            case "(E:5291)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " can do whatever they want. It's a free country. Only, the patrons continue to drink their spirits more than yours.";
                EventConsequences.LowerTownOpinion(5);
                break;
            // Event 5292 uses larger amounts in two places: choice 2 True raises the character's
            // opinion by 20, and choice 3 lowers it by 10. Every other 5292 case moves it by 5.
            case "(E:5292)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " appreciates your acknowledgement!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5292)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates your acknowledgement, but finds you somewhat insincere.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5292)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " appreciates your acknowledgement and laughs along with you at how fucking horrible a barkeep can really be.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:5292)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " appreciates your acknowledgement, but finds you somewhat insincere.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5292)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c + Character.GetFullName() + ec + " is immediately flattered, and then entirely willing to join you for a nice afternoon romp.";
                EventConsequences.IncreaseOpinion(Character, 20);
                break;
            case "(E:5292)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + " is flattered, but really turned off by your advances.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:5292)(C:3)(True)":
                // This choice has no False key, so the 10-point loss is applied every time the
                // choice is made.
                EventScreen.instance.DescriptionLabel.text = c + Character.GetFullName() + ec + " is horrified by your uncouth response. " + q + "You kiss your mother with that mouth?!" + q;
                EventConsequences.LowerOpinion(Character, 10);
                break;
            default:
                break;
        }
        // This is the same trailing step as in the theater method: with eventAttribute at -1 the
        // label shows only the switch's text.
        if (eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
    /// <summary>
    /// Ally events.
    /// </summary>
    public void DetermineAllyEventResult(string _buttonString)
    {
        // Every ally case is keyed with True only and carries no succeed or fail prefix. A False
        // string for any of these events therefore reaches default.
        switch (_buttonString)
        {
            // Most ally cases apply one reward bundle: town opinion +5, character opinion +5,
            // LowerStress, then ResetActionPoints. Event 7004 skips the town opinion step, 7005
            // skips the character opinion step, and 7007 and 7008 swap town opinion for stock.
            case "(E:7000)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "... and feel greatly reassured.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                // LowerStress takes GameData.stressDecreaseMedium rather than a literal, so
                // changing that GameData value changes the stress relief of every ally case at
                // once.
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7001)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "... and wind up lookin' redder than a bell pepper.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7002)(C:0)(True)":
                // The 7002 text for choices 0 and 1 differs, but both choices apply the same full
                // reward bundle, so declining earns exactly what attending does.
                EventScreen.instance.DescriptionLabel.text = "You arrive at the party and quickly find yourself pulled in front of everyone, your friend expressing, " + q + "I am so proud to be in cahoots with this one." + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7002)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = "You decline the invitation, expressing your regret. They throw their hands, " + q + "No need for that. Another time perhaps." + q;
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            // 7002 choice 2 is the only ally case with penalties: town opinion down 1 and
            // character opinion down 5, with no stress relief and no action point reset.
            case "(E:7002)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = "At that, they seem taken aback. " + q + "Have it your way then." + q;
                EventConsequences.LowerTownOpinion(1);
                EventConsequences.LowerOpinion(Character, 5);
                break;
            case "(E:7003)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "All you can do is smile.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7004)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "The hours always seem to fly while they're around.";
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7005)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You walk with a little more vigour in your step.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7006)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "It's good to know you've got such a loyal friend.";
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7007)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You serve it up within your drink supply.";
                // The whiskey count is passed by ref, so IncreaseSaloonInventory works on the
                // storage of DeadfallSaloon.PlayerSaloon.whiskeyStock itself, and whatever it
                // writes to that parameter lands on the field. The amount passed is 10, with
                // GameText.whiskey as the item text.
                EventConsequences.IncreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, 10);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7008)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You serve it up within your food supply.";
                // This uses the same ref pattern for the light meat stock field, again with an
                // amount of 10 and GameText.lightMeat as the item text.
                EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, 10);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseMedium);
                EventConsequences.ResetActionPoints();
                break;
            default:
                break;
        }
        // As in the other methods, the roll report is appended only when eventAttribute is not -1.
        // For an ally key that did not match, that leaves the earlier label text followed by the
        // report.
        if (eventAttribute != -1)
        {
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
    /// <summary>
    /// Friendly events.
    /// </summary>
    public void DetermineFriendlyEventResult(string _buttonString)
    {
        // Friendly rewards are smaller than ally ones: town opinion rises by 2 instead of 5, and
        // stress uses GameData.stressDecreaseSmall instead of the medium value. All keys here are
        // True only.
        switch (_buttonString)
        {
            // Event 7020 only raises the character's opinion by 5. It neither lowers stress nor
            // resets action points, unlike 7021 to 7023.
            case "(E:7020)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "They say, " + q + "I'll be sure to keep comin' on back." + q;
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case "(E:7021)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "You see other customers and townspeople nodding in agreement.";
                // Events 7021, 7022 and 7023 differ only in their text. Each applies town opinion
                // +2, character opinion +5, small stress relief and an action point reset, in that
                // order.
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7022)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "In such a hostile world, it's pleasant to hear some appreciation.";
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            case "(E:7023)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "... and say, " + q + "May your hard work pay off in spades." + q;
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.LowerStress(GameData.stressDecreaseSmall);
                EventConsequences.ResetActionPoints();
                break;
            default:
                break;
        }
        if (eventAttribute != -1)
        {
            // This is written as a full reassignment rather than +=, but it produces the same
            // concatenation as the other three methods.
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }
}
