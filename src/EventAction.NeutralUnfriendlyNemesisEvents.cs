/*
 * Turns a clicked event choice into on-screen result text and game consequences for three groups
 * of character events: neutral, unfriendly and nemesis encounters. Each public method takes a
 * button key of the form "(E:event)(C:choice)(True|False)" and walks an if/else chain of exact
 * string matches. A matching branch overwrites the description label on the shared
 * EventScreen.instance and then calls EventConsequences helpers, most of which act on the shared
 * Character field. After the chain, every method appends EventScreen.instance.reportRoll when
 * eventAttribute is not -1. The text must be assigned before that append, because the append uses
 * += onto whatever the branch just wrote.
 */
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class EventAction : MonoBehaviour
{
    /// <summary>
    /// Opening TextMeshPro rich-text colour tag. Because the field is static, it is one value
    /// shared by every EventAction instance. It must be paired with ec around the coloured span, or
    /// the colour runs on to the end of the label.
    /// </summary>
    static public string c = "<color=#79b0cf>"; // Start colouration
    /// <summary>
    /// Closing tag that ends the span opened by c; in this file it is used only around the
    /// opponent's name in the duel outcomes.
    /// </summary>
    static public string ec = "</color>"; // End colouration

    /// <summary>
    /// Resolves neutral events 7040 to 7045. The chain compares whole strings, and C# string == is
    /// ordinal and case-sensitive. A key that differs in any character, such as "(true)" in lower
    /// case or an extra space, matches no branch. In that case the label keeps its previous text
    /// and no consequence runs, but the roll report below can still be appended to it.
    /// </summary>
    public void DetermineNeutralEventResult(string _buttonString)
    {
        // Keys are read as E = event id, C = zero-based choice index, and a final True or False
        // flag. For example, "(E:7040)(C:1)(False)" is event 7040, second choice, False variant,
        // and it selects the branch that prefixes fail and lowers opinion.
        if (_buttonString == "(E:7040)(C:0)(True)") // Uncertain Reputation
        {
            // Throughout the neutral events, a True key that has a False partner uses the succeed
            // prefix with a 5-point opinion gain, and the False partner uses fail with a 5-point
            // loss, so each pair is symmetric.
            EventScreen.instance.DescriptionLabel.text = succeed + "You mix a drink to the best of your ability, and after sipping it, they exclaim, " + q + "Can't shirk that one any sooner than catch a weasel asleep!" + q;
            // Opinion changes in this method are the fixed literal 5 rather than a GameData
            // constant, so a global retune has to edit each call.
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7040)(C:0)(False)") // Uncertain Reputation
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You mix a drink to the best of your ability, but after sipping it, they mutter, " + q + "When it comes to understandin' quality, this one's at sea." + q;
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7040)(C:1)(True)") // Uncertain Reputation
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "You cook a meal to the best of your ability, and after taking a couple bites, they exclaim, " + q + "Can't shirk that one any sooner than catch a weasel asleep!" + q;
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7040)(C:1)(False)") // Uncertain Reputation
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You cook a meal to the best of your ability, but taking a couple bites, they mutter, " + q + "When it comes to understandin' quality, this one's at sea." + q;
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7040)(C:2)(True)") // Uncertain Reputation
        {
            // This choice has only a True key and no prefix. It rewrites the text and changes no
            // state, so taking it leaves opinion, stress and town opinion as they were.
            EventScreen.instance.DescriptionLabel.text = q + "I can respect that," + q + " they say.";
        }
        // Encountering Trouble
        else if (_buttonString == "(E:7041)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "As you make conversation, you both find you have much in common. They tell you, " + q + "You're a real true penny!" + q;
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7041)(C:0)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "As you make conversation, you find you have nothing in common. Later, you overhear them tell someone, " + q + "Knife's so dull, couldn't cut through hot butter." + q;
            EventConsequences.LowerOpinion(Character, 5);
            // This is the only neutral outcome that also lowers town opinion. The failed
            // conversation costs the player both with the character and with the town (the small
            // quest-sized decrease).
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestSmall);
        }
        else if (_buttonString == "(E:7041)(C:1)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "At the sureness in your eyes, they smile back warmly and tip their hat.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7041)(C:1)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "At your gesture, they seem to laugh to themselves, turning away.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7041)(C:2)(True)")
        {
            // This is a no-roll choice, marked by a lone True key and no prefix, yet it still
            // costs 5 opinion. Declining to engage is penalised in the same way as failing a
            // check.
            EventScreen.instance.DescriptionLabel.text = "You practically look past them as though they weren't even there. They seem dejected as they move along.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        // In Conversation With
        else if (_buttonString == "(E:7042)(C:0)(True)")
        {
            // In event 7042 all four choices have True and False variants, giving eight branches
            // that differ only in wording. Each True branch adds 5 opinion and each False branch
            // removes 5.
            EventScreen.instance.DescriptionLabel.text = succeed + "They brighten up as you take a moment out of your day to talk with them. Time seems to flow by with ease.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7042)(C:0)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "The more you say, the less they seem interested. They excuse themselves rather quickly, leaving you feeling a bit crestfallen.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7042)(C:1)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "You nod, and they answer with a nod back.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7042)(C:1)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You nod, but they don't respond.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7042)(C:2)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "With a fine performance, you manage to get by without conversing in a believable manner.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7042)(C:2)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You try your best to get by without conversing in a believable manner, but you are caught, followed by an awkward exchange.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7042)(C:3)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "You turn swiftly, so swiftly they're probably wondering if they even saw you.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7042)(C:3)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You turn swiftly, but collide with another passerby, leaving you to converse in an awkward exchange.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        // Talk to Me
        else if (_buttonString == "(E:7043)(C:0)(True)")
        {
            // For event 7043 only choice 0 has succeed and fail variants; choice 1 follows below
            // as a single unprefixed outcome.
            EventScreen.instance.DescriptionLabel.text = succeed + "They really take to your offerings, going as far as to call you, " + q + "Fine as cream gravy." + q;
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7043)(C:0)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "Try as you may, they seem further turned off by you, saying, " + q + "I knew you looked to me like a flannel mouthed liar." + "Now I'm certain of it." + q;
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7043)(C:1)(True)")
        {
            // This choice carries no success or failure prefix and always lowers opinion by 5.
            EventScreen.instance.DescriptionLabel.text = "They seem surprised, saying, " + q + "You oughta try harder than that!" + q;
            EventConsequences.LowerOpinion(Character, 5);
        }
        // Date With Destiny
        else if (_buttonString == "(E:7044)(C:0)(True)")
        {
            // Choices 0 and 2 of event 7044 produce the same success text and the same +5 opinion.
            // Only choice 1 words its success differently, so editing one line of text may need
            // the matching edit in the other.
            EventScreen.instance.DescriptionLabel.text = succeed + "You say, " + q + "Your hat takes the egg." + q + " At that, they smile and turn back to talk with yea. " + q + "Why, you're fine company," + q + " they say.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7044)(C:0)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + " You say, " + q + "Your hat takes the egg." + q + " They look at you funny, saying awkwardly, " + q + "Thanks." + q + " And keep walkin'.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7044)(C:1)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "With a commanding voice, you say aloud, " + q + "You have a fine disposition." + q + " At that, they smile and turn back to talk with yea. " + q + "Why, you're fine company," + q + " they say.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7044)(C:1)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You say aloud, " + q + "You have a fine disposition." + q + " They look at you funny, saying awkwardly, " + q + "Thanks." + q + " And keep walkin'.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7044)(C:2)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "You say, " + q + "Your hat takes the egg." + q + " At that, they smile and turn back to talk with yea. " + q + "Why, you're fine company," + q + " they say.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7044)(C:2)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You say, " + q + "Your hat takes the egg." + q + " They look at you funny, saying awkwardly, " + q + "Thanks." + q + " And keep walkin'.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7044)(C:3)(True)")
        {
            // This is the decline option of event 7044. Like the other lone True keys, it has no
            // prefix but still lowers opinion by 5.
            EventScreen.instance.DescriptionLabel.text = "They keep on walkin', until they're out of sight, and out of mind." + " It occurs to you then; nothing ventured, nothing gained.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        // Board Game Fun
        else if (_buttonString == "(E:7045)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "You raise your arms, " + q + "You won't regret joinin' in the revelry!" + q + " At the twinkle in your eye, they're convinced, and step in wholeheartedly.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:0)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You raise your arms, " + q + "You won't regret joinin' in the revelry!" + q + " But at the mere sound of your voice, they are unconvinced, and walk away.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:1)(True)")
        {
            // Choice 1 of event 7045 repeats choice 0's text and effects word for word in both
            // variants. Choices 2 and 3 have their own wording but the same ±5 opinion pattern.
            EventScreen.instance.DescriptionLabel.text = succeed + "You raise your arms, " + q + "You won't regret joinin' in the revelry!" + q + " At the twinkle in your eye, they're convinced, and step in wholeheartedly.";
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:1)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You raise your arms, " + q + "You won't regret joinin' in the revelry!" + q + " But at the mere sound of your voice, they are unconvinced, and walk away.";
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:2)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "They enter to take you up on your offer, and after taking a slug, smile with joy. " + q + "You got sand, that's for sure." + q;
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:2)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "They enter to take you up on your offer, but after taking a slug, they turn to leave. " + q + "I'd rather sip shoe polish in a squally dugout." + q;
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:3)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = succeed + "They enter to take you up on your offer, and after taking a few bites, smile with joy " + q + "You got sand, that's for sure." + q;
            EventConsequences.IncreaseOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:3)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "They enter to take you up on your offer, but after taking a few bites, they frown with disgust. " + q + "Too much mustard." + "Or not enough." + "I don't even know what the Hell this is." + q;
            EventConsequences.LowerOpinion(Character, 5);
        }
        else if (_buttonString == "(E:7045)(C:4)(True)")
        {
            // The final choice of event 7045 only sets text. It is the second neutral outcome,
            // after 7040 choice 2, that leaves every game value unchanged.
            EventScreen.instance.DescriptionLabel.text = "You leave them to their own discretion. Sure enough, they leave.";
        }
        // Report Results
        if (eventAttribute != -1)
        {
            // This check stands apart from the else-if chain, so it runs after any branch and also
            // when nothing matched. Using -1 for eventAttribute skips the roll report. For
            // example, with eventAttribute = 3, "(E:7041)(C:0)(False)" shows the fail text
            // followed by reportRoll. With -1, it shows the fail text alone.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves unfriendly events 7060 to 7063. Each has a single True choice, and every branch
    /// applies the same four consequences in the same order, so only the wording distinguishes
    /// them.
    /// </summary>
    public void DetermineUnfriendlyEventResult(string _buttonString)
    {
        // Did You Say My Sister?
        if (_buttonString == "(E:7060)(C:0)(True)")
        {
            // There is no succeed or fail prefix here; the outcome is fixed once this key arrives.
            EventScreen.instance.DescriptionLabel.text = "You can see that whoever they were talkin' to looks at you different.";
            // The four calls run in this order: town opinion small decrease, 5 opinion from
            // Character, large stress increase, then a claim generated against Character. Any
            // change to this set has to be repeated in all four branches to keep them consistent.
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestSmall);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.GenerateClaim(Character);
        }
        // Small Town Secrets
        else if (_buttonString == "(E:7061)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "And what's more, several onlookers witnessed it.";
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestSmall);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.GenerateClaim(Character);
        }
        // What You Doin' in My Spot?
        else if (_buttonString == "(E:7062)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "Everyone left in the saloon looks at yea, as flummoxed as you are.";
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestSmall);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.GenerateClaim(Character);
        }
        // I'm the Last Person You'd Expect
        else if (_buttonString == "(E:7063)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "You're left standing there like the air has been sucked out of the room.";
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestSmall);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.GenerateClaim(Character);
        }
        // Report Results
        if (eventAttribute != -1)
        {
            // This is the same roll-report append as in the neutral method, and it runs after any
            // branch or none.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }

    /// <summary>
    /// Resolves nemesis events 7080 to 7087. Most branches are single-choice, fixed penalties, and
    /// 7087 is the only event with a rolled pair. The penalties come in three shapes: supply loss
    /// with no town opinion change (7080, 7081); a large town opinion loss (7082 to 7084 and 7086);
    /// and the mixed case of 7085.
    /// </summary>
    public void DetermineNemesisEventResult(string _buttonString)
    {
        // Come'n Hunt Me Down
        if (_buttonString == "(E:7080)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "Something tells you to keep a close eye on those who oppose you.";
            // Supplies are looted first, then stress rises, opinion falls, and a claim is raised.
            // Unlike the unfriendly events, these two leave town opinion untouched.
            EventConsequences.LootSupplies();
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }
        // Where Could They Be at This Time?
        else if (_buttonString == "(E:7081)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "You spend hours determining who might be behind this," + " but you can't stop thinking about your nemesis' about town.";
            EventConsequences.LootSupplies();
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }
        // Why you Still Alive?
        else if (_buttonString == "(E:7082)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "Someone asks you how long you'll tolerate this.";
            // From here the public humiliation events use the large quest-sized town decrease,
            // where unfriendly events used the small one.
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestLarge);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }
        // Why You Keep Losin'?
        else if (_buttonString == "(E:7083)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "But you're turning red as heated metal.";
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestLarge);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }
        // We Don't Like Your Kind (part one)
        else if (_buttonString == "(E:7084)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "You can see in their eyes that everyone is judging you.";
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestLarge);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }
        // We Don't Like Your Kind (part two)
        else if (_buttonString == "(E:7085)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "... and think about who it could have been.";
            // Part two differs from its neighbours in two ways. It loots supplies and lowers town
            // opinion by the literal 5 instead of a GameData constant, and it ends without
            // GenerateClaim.
            EventConsequences.LootSupplies();
            EventConsequences.LowerTownOpinion(5);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
        }
        // We Don't Like Your Kind (part three)
        else if (_buttonString == "(E:7086)(C:0)(True)")
        {
            EventScreen.instance.DescriptionLabel.text = "And the story is spreadin' about town.";
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestLarge);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }
        // Win Back Their Respect
        else if (_buttonString == "(E:7087)(C:0)(True)")
        {
            // Wrapping the name in c and ec colours only the opponent's name in the label.
            // GetFullName is read while building the text, before KillInDuel receives the same
            // Character below, so the message is complete before the duel outcome is applied.
            EventScreen.instance.DescriptionLabel.text = succeed + "You and " + c + Character.GetFullName() + ec + " step out into the open road for the whole town to see. They all watch candidly as you stand across from each other, hands hovering above your weapons..." + "Gunfire splits the silence! You get the best of 'em and kill 'em dead! The townspeople react with a mixture of bewilderment and horror. You walk away with one less enemy that day.";
            // A won duel is the only nemesis outcome that helps the player: town opinion rises by
            // the fixed 15, stress drops by the medium amount, and the opponent is killed instead
            // of a claim being raised.
            EventConsequences.IncreaseTownOpinion(15);
            EventConsequences.LowerStress(GameData.stressDecreaseMedium);
            EventConsequences.KillInDuel(Character);
        }
        else if (_buttonString == "(E:7087)(C:0)(False)")
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You and " + c + Character.GetFullName() + ec + " step out into the open road for the whole town to see. They all watch candidly as you stand across from each other, hands hovering above your weapons..." + " Gunfire splits the silence! And when the dust settles, it's you on the ground with a hand to a wound. The townspeople react with a mixture of bewilderment and horror. You enemy takes several steps to stand above you. " + q + "Nothin' but a doughy eyed tenderfoot. I'll let your bleedin' mess do the rest for me." + q + " They walk away from you, leaving you vanquished and horribly wounded.";
            // Losing the duel adds an injury, costs the small town decrease and 5 opinion, and
            // raises a claim, but it does not change stress.
            EventConsequences.AddInjury();
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestSmall);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }
        else if (_buttonString == "(E:7087)(C:1)(True)")
        {
            // Refusing the duel is treated as its own choice with a lone True key and no prefix.
            // It carries the full humiliation penalty of large town loss, large stress, opinion
            // loss and a claim, which is harsher than losing the duel on town opinion and stress.
            EventScreen.instance.DescriptionLabel.text = "You outright refuse. They scoff at you. " + q + "Nothin' but a yellow belly bog-trotter." + q;
            EventConsequences.LowerTownOpinion(GameData.townOpinionDecreaseQuestLarge);
            EventConsequences.IncreaseStress(GameData.stressIncreaseLarge);
            EventConsequences.LowerOpinion(Character, 5);
            EventConsequences.GenerateClaim(Character);
        }

        // Report Results
        if (eventAttribute != -1)
        {
            // This is the final roll-report append. It runs whatever branch was taken, so a
            // refused duel also shows reportRoll unless eventAttribute is -1.
            EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
        }
    }
}
