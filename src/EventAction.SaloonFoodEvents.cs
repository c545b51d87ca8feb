/*
 * Turns the button a player clicked in a saloon food event into the outcome text and the matching
 * game effects. DetermineSaloonFoodEventResult matches the button's key string against fixed
 * cases, each naming an event number, a choice index and a True or False result. The matched case
 * overwrites the description label on EventScreen.instance and calls EventConsequences to change
 * fame, town opinion, cash, stress or saloon stock. After the switch, when eventAttribute is not
 * -1, the roll report held by EventScreen.instance is appended to whatever text the case wrote.
 * EventScreen.instance and DeadfallSaloon.PlayerSaloon are used without null checks, so both must
 * exist before the method is called.
 */
using TMPro;

public partial class EventAction
{
    /// <summary>
    /// Keys must match a case exactly, including the parentheses and the capitalised True or False.
    /// A key with no case leaves the label's text as it was, yet the roll report may still be
    /// appended after the switch. Each case assigns the label with =, so older text is replaced,
    /// and each ends in break, so one call runs at most one outcome.
    /// </summary>
    public void DetermineSaloonFoodEventResult(string _buttonString)
    {
        // Identify which button was clicked
        switch (_buttonString)
        {
            // Event 6020, choice 0. Success raises fame by 2 and the False case below lowers it by
            // the same 2, so the two results of one choice lie 4 fame apart. q wraps the
            // customer's spoken lines.
            case "(E:6020)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = 
                    succeed + 
                    "You are quick to recover, giving him another plate that seems to satisfy him. " + 
                    q + "Much better. First one must've been a dud. Perhaps you are busy enough to " +
                    "hire another cook?" + q;
                EventConsequences.IncreaseFame(2);
                break;
            // Failure takes away exactly the 2 fame that success would have given.
            case "(E:6020)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = 
                    fail +
                    "You are quick to recover, but your next plate is apparently even worse. He takes" +
                    " a bite, chokes, and vomits all over his food.";
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 1 follows the same pattern as choice 0, +2 fame on True and -2 on False; only
            // the wording differs.
            case "(E:6020)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = 
                    succeed + 
                    "He slugs back the drink and he shivers. " + 
                    q + "Oh that is strong." + q + " It must have killed his taste buds, " +
                    "because the man ends up eating the whole plate, much to his satisfaction.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6020)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = 
                    fail +
                    "He slugs back the drink, and tries his meal again. But it seems to have just made" +
                    " it worse. He takes a bite, chokes, and vomits all over his food.";
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 2 again swings fame by 2 either way, even though the success text has the
            // customer eating with disdain.
            case "(E:6020)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = 
                    succeed +
                    "You raise your shoulders and admit, " +
                    q + "It's been hard finding good help in these parts." + q + 
                    " He feels for you, and eats the food anyways, slowly, and with great disdain. But " +
                    "he thanks you at the end. " +
                    q + "Least you're a good person." + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6020)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "You raise your shoulders and admit, " +
                    q + "It's been hard finding good help in these parts." + q +
                    " He turns angry, throws the plate of food at you from where he sits, and leaves.";
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 3 has only a True key here and no succeed prefix. It mixes effects: town
            // opinion rises by 2 while fame falls by 2.
            case "(E:6020)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = 
                    "He turns angry, throws the plate of food at you from where he sits, and leaves. " +
                    "It seems at least to have entertained several onlookers, who tell the story with delight.";
                EventConsequences.IncreaseTownOpinion(2);
                EventConsequences.DecreaseFame(2);
                break;
            // Event 6021, choice 0. A success only sets the text, so the meat stock is kept whole.
            case "(E:6021)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "Sure enough, there are portions of the meat that were salvageable!";
                break;
            case "(E:6021)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "Sadly, there are no portions of the meat that were salvageable.";
                // The stock field is passed by ref, so DecreaseSaloonInventory can write the
                // reduced amount straight back into PlayerSaloon.lightMeatStock.
                // GameText.lightMeat is passed as the item's label, and
                // GameData.inventoryReduction sets how much is taken.
                EventConsequences.DecreaseSaloonInventory(
                    GameText.lightMeat,
                    ref DeadfallSaloon.PlayerSaloon.lightMeatStock,
                    GameData.inventoryReduction);
                break;
            // Choice 1 repeats choice 0 exactly, text and effects alike; an edit to one case is
            // not carried over to the other.
            case "(E:6021)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "Sure enough, there are portions of the meat that were salvageable!";
                break;
            case "(E:6021)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "Sadly, there are no portions of the meat that were salvageable.";
                EventConsequences.DecreaseSaloonInventory(
                    GameText.lightMeat,
                    ref DeadfallSaloon.PlayerSaloon.lightMeatStock,
                    GameData.inventoryReduction);
                break;
            // Throwing the meat to the dogs raises town opinion by 2 and does not call
            // DecreaseSaloonInventory, so the stock count is left unchanged.
            case "(E:6021)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "Giving up, you throw it out back for the town dogs to eat. They seem very happy.";
                EventConsequences.IncreaseTownOpinion(2);
                break;
            // Event 6022. Both results charge cash: success costs 1 and failure costs 5, so a
            // failed roll costs 4 more. The dollar figure in the text is typed separately from the
            // PayCash argument, so the two only agree if both are edited together.
            case "(E:6022)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "For $1.00, he spends the day showing you how to increase your cooking skills.";
                EventConsequences.PayCash(1f);
                break;
            case "(E:6022)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "For $5.00, he spends the day showing you how to increase your cooking skills.";
                EventConsequences.PayCash(5f);
                break;
            // Declining the lesson only sets the text; no cash is paid.
            case "(E:6022)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "He shakes his head. " +
                    q + "Yea just don't know what's good for yea, do yea." + q;
                break;
            // Event 6025. Success adds 3 town opinion, 3 fame and 5 cash. The failure case that
            // follows makes no consequence calls at all, so only its text differs from a neutral
            // result.
            case "(E:6025)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "You cook up the biscuits the best you can. When you " +
                    "serve them up, the man takes a bite, and stops for a " +
                    "moment. Then says, " +
                    q + "This biscuits' burnt on the bottom and top and raw " +
                    "in the middle, and all salty as all hell. But shore fine," +
                    " just the way I like 'em." + q + 
                    " They leave a generous tip.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                EventConsequences.GainCash(5f);
                break;
            case "(E:6025)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "You cook up the biscuits the best you can. When you " +
                    "serve them up, the man takes a bite, and stops for a " +
                    "moment. Then says, " +
                    q + "This biscuits' burnt on the bottom and top and raw " +
                    "in the middle, and all salty as all hell. You sure know " +
                    "how to botch a fine meal." + q +
                    " They leave pissed off.";
                break;
            // Choice 1 sets the text only, with no prefix and no effects.
            case "(E:6025)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "The man tips his hat. And leaves.";
                break;
            // Event 6026. Success raises town opinion and fame by 3 each. The failure result and
            // choice 1 share the same wording, and both leave every score unchanged; the failure
            // version adds only the fail prefix.
            case "(E:6026)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "They agree, and eat the meal ravenously, and wash your dishes " +
                    "with the same level of zeal. It results in the dishes being " +
                    "caught, and making service faster.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6026)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "At that, he looks gutted, and turns the other direction " +
                    "to mosey on out.";
                break;
            case "(E:6026)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "At that, he looks gutted, and turns the other direction " +
                    "to mosey on out.";
                break;
            // Event 6027 is symmetric. Each success raises town opinion and fame by 3, and each
            // failure lowers both by 3, so a single roll swings each score by 6.
            case "(E:6027)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "You ask what you might do differently if you made another " +
                    "batch. They say, " +
                    q + "You could try puttin' more butter all over it." + q +
                    " At that, you accommodate their wishes. And they seem " +
                    "happy at the adjustment.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            // Same opening lines as the success case; only the ending and the signs of the two
            // changes differ.
            case "(E:6027)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "You ask what you might do differently if you made another " +
                    "batch. They say, " +
                    q + "You could try puttin' more butter all over it." + q +
                    " At that, you accommodate their wishes. But they seem " +
                    "even more unhappy at the adjustment. " +
                    q + "Throw that out, feed it to the dogs." + q;
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.DecreaseFame(3);
                break;
            // Choice 1 keeps the same plus or minus 3 pattern on both scores as choice 0.
            case "(E:6027)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "You quip, " + q + "Shall I throw your grub out and feed it to the " +
                    "dogs?" + q + " They look at you and sneer. " +
                    q + "You can go straight to hell." + q + " The rest of the customers " +
                    "laugh as this wayward customer rushes out of there in a tizzy.";
                EventConsequences.IncreaseTownOpinion(3);
                EventConsequences.IncreaseFame(3);
                break;
            case "(E:6027)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "You quip, " + q + "Shall I throw your grub out and feed it to the " +
                    "dogs?" + q + " They look at you and sneer. " +
                    q + "Awfully accommodating in here, ain't it?" + q + " They sit there " +
                    "and continue eating their meal, while the rest of the customers look " +
                    "at you like a dullard.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.DecreaseFame(3);
                break;
            // Choice 2 has only a True key and sets text alone; neither town opinion nor fame
            // changes.
            case "(E:6027)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "You let them have it, as they go on and on. " +
                    q + "If only there were a cook here who gave a damn. Place " +
                    "could be a bright pearl in this here otherwise dismal corner " +
                    "of the country." + q;
                break;
            // Event 6030. The roll decides only the size of the tip: 150 cash on success and 50 on
            // failure. Neither result touches fame or town opinion.
            case "(E:6030)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "You cook your best, and he eats rapturously, finishing up and " +
                    "leaving a bag of coins on the table. When you strike open the bag, " +
                    "you're stunned at how generous the tip is!";
                EventConsequences.GainCash(150f);
                break;
            case "(E:6030)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "You cook your best, and he eats rapturously, finishing up and " +
                    "leaving a bag of coins on the table. When you strike open the bag, " +
                    "you find a fairly generous tip!";
                EventConsequences.GainCash(50f);
                break;
            // Choice 1 has no roll prefix, yet it pays the same 150 as a successful choice 0.
            case "(E:6030)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "He looks at you, crooked. Then laughs. " + q + "Fine then. Have it " +
                    "your way." + q + " He orders one of your staple items, eats rapturously, and leaves " +
                    "a bag of coins on the table. When you strike open the bag, " +
                    "you're stunned at how generous the tip is!";
                EventConsequences.GainCash(150f);
                break;
            // Event 6031 is lopsided. A success adds 15 fame, while a failure removes only 5.
            case "(E:6031)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "You rally to cook the best you've got. As you watch the food critic " +
                    "eat your meal from across the saloon, you can see the look of delight " +
                    "on their faces. They seek you out afterward, eager to meet the one " +
                    "responsible for the meal. " +
                    q + "I can say truly; one of the finest I've ever had. Truly." + q;
                EventConsequences.IncreaseFame(15);
                break;
            case "(E:6031)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "You rally to cook the best you've got. But as you watch the " +
                    "food critic eat your meal from across the saloon, you can " +
                    "see them glowering. When they are finished, they leave in a " +
                    "hurry, as furtively as they came.";
                EventConsequences.DecreaseFame(5);
                break;
            // Hiding with a True result changes no score and describes the missed chance in text
            // only.
            case "(E:6031)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "Like a spineless twerp, you slink into the back and hope they " +
                    "leave soon. You hear outside, the critic enquiring where the " +
                    "owner might be. " + q + "I hear the food here is delightful. " +
                    "Ah well, better be off then." + q + " It would seem you missed " +
                    "out on a tremendous opportunity.";
                break;
            // Only the failed hiding result carries a penalty, the same 5 fame loss as a failed
            // cook in choice 0.
            case "(E:6031)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "Like a spineless twerp, you slink into the back and hope they " +
                    "leave soon. But keen to try your food, they find you skulking in " +
                    "the back. " + q + "I was hoping to try your food! I hear it is delightful." + q +
                    " You nod, and rally to prepare a meal. But getting caught seems to have " +
                    "you agitated, and you burn half the food. As you watch the food critic " +
                    "eat your meal from across the saloon, you can see them glowering. " +
                    "When they are finished, they leave in a hurry, as furtively as they came.";
                EventConsequences.DecreaseFame(5);
                break;
            // Event 6032. Success adds 15 fame and 150 cash and raises stress by
            // GameData.stressIncreaseMedium, so the reward comes with a cost.
            case "(E:6032)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    succeed +
                    "In a timely manner, you pull off the Herculean effort " +
                    "of cooking up a feast for those hungry soldiers. Ever " +
                    "grateful, the general officer and his soldiers pool " +
                    "together a bag of money for your astuteness. Though, " +
                    "the stress of your effort is not lost on you.";
                EventConsequences.IncreaseFame(15);
                EventConsequences.GainCash(150f);
                EventConsequences.IncreaseStress(GameData.stressIncreaseMedium);
                break;
            // Failure takes 5 fame but still pays 50 cash.
            case "(E:6032)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text =
                    fail +
                    "You attempt the Herculean effort of cooking up a feast " +
                    "for those hungry soldiers, but they are so put off by " +
                    "the bad quality that they leave most of it on the table. " +
                    "The general officer and his soldiers file out, leaving a small tip for the " +
                    "trouble. Though, it offers little peace of mind for the " +
                    "stress you are left with.";
                EventConsequences.DecreaseFame(5);
                EventConsequences.GainCash(50f);
                break;
            // Refusing the soldiers costs 5 fame and brings in no cash.
            case "(E:6032)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text =
                    "The general officer narrows his eyes, saying, " + q + "You best be grateful " +
                    "for the freedoms you are bestowed with, barkeep." + q + " He then leads his "+
                    "long line of soldiers out of town.";
                EventConsequences.DecreaseFame(5);
                break;
        }
        // If this dialogue event has a skill check, display the Outcome
        if (eventAttribute != -1)
        {
            // The report is appended with += after the switch, so it follows the case's text. If
            // this step ran before the switch, the case's = assignment would wipe the report out.
            // For a key with no matching case, the report is added to the label's earlier text.
            EventScreen.instance.DescriptionLabel.text +=
                EventScreen.instance.reportRoll;
        }
    }
}
