/*
 * Fills ActionsAvailable with the choices an event offers. For hand-written events it also sets
 * the description text and the portrait. Every builder clears the list first and adds its choices
 * in a fixed order, because a choice's position is how its result is looked up later. Citizen
 * actions, regale stories and road events draw their attributes at random through DrawAttributes
 * instead. The staff, ally, friendly, neutral, unfriendly and nemesis builders read Character, so
 * it must be set before they run. The attribute-chain builder takes its step from the matching
 * QuestChain's eventNumber.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static DeadfallSaloon;

/// <summary>
/// The choice builders of every event but the businesses'. Each choice is an EventAction whose
/// attribute (0 to 13, -2 to -5 for a firepower contest, -1 for none) is what the choice rolls;
/// the n-th choice added is the "(C:n)" of the event's Determine...Result case.
/// </summary>
public partial class EventScreen : MonoBehaviour
{
    /// <summary>
    /// _count different numbers below _range in random order: the attributes (or regale stories)
    /// a citizen action or road event offers this time.
    /// </summary>
    static IEnumerable<int> DrawAttributes(int _range, int _count)
    {
        // OrderBy evaluates Random.value once per element, so the numbers 0 to _range-1 come out
        // shuffled, and Take keeps the first _count of them. The result never repeats a number. It
        // is lazy, so each enumeration shuffles again. With _range 14 and _count 3 it might yield
        // 9, 2, 11. A _count of zero gives no choices, and a _count above _range gives all _range
        // numbers.
        return Enumerable.Range(0, _range).OrderBy(_ => Random.value).Take(_count);
    }

    /// <summary>
    /// Citizen actions 1000 to 1022: EventAction builds each choice's text from the action and
    /// the attribute. Befriend's paid choice comes from AddAdditionalLines.
    /// </summary>
    void BuildActionChoices(int _event)
    {
        // Cleared so that choices from an earlier event do not remain on the list.
        ActionsAvailable.Clear();
        // GameData.citizenEventOptionsAvailable sets the number of choices. All fourteen
        // attributes can be drawn, so the offered set changes each time the action opens.
        foreach (int _attribute in DrawAttributes(14, GameData.citizenEventOptionsAvailable))
        {
            // The (event, attribute) constructor writes the choice text itself, so no label is set
            // here.
            ActionsAvailable.Add(new EventAction(_event, _attribute));
        }
    }

    /// <summary>
    /// Event 1001: tales 0 to 7 of BuildRegaleAction, each rolled on the attribute of its number.
    /// </summary>
    void BuildRegaleChoices()
    {
        ActionsAvailable.Clear();
        // A tale rolls the attribute of its own number, so only Abstraction (0) through Mixology
        // (7) can come up when regaling.
        foreach (int _story in DrawAttributes(8, GameData.citizenEventOptionsAvailable))
        {
            // The event number is fixed at 1001, so this builder serves that one event.
            ActionsAvailable.Add(new EventAction(1001, _story));
        }
    }

    /// <summary>
    /// Event 1500: one choice per business the town can build next, carrying its business number.
    /// The names follow GameSprites.GetBusinessPortrait's order.
    /// </summary>
    void BuildBuildAdviceChoices()
    {
        // Cleared before building, as in every builder, so a shorter business list leaves no stale
        // entries behind.
        ActionsAvailable.Clear();
        // Thirty-two names, indexed 0 to 31 by the portrait index. GameText.saloon sits at 25 and
        // at 29, so both indices read as a saloon. A portrait index of 32 or more throws
        // IndexOutOfRangeException.
        string[] _names = { GameText.butcher, GameText.opiumDen, GameText.generalStore, GameText.pigFarm, GameText.baker, GameText.blacksmith,
            GameText.waterTower, GameText.graveyard, GameText.barber, GameText.brewery, GameText.church, GameText.doctor, GameText.gunsmith,
            GameText.livery, GameText.newspaper, GameText.postOffice, GameText.schoolHouse, GameText.tailor, GameText.distillery,
            GameText.bank, GameText.hardwareStore, GameText.hotel, GameText.sheriff, GameText.theater, GameText.winery, GameText.saloon,
            GameText.townHall, GameText.courthouse, GameText.trainStation, GameText.saloon, GameText.trapper, GameText.house };
        // Take caps the choices at the number of choice buttons. With ten buildable businesses and
        // five buttons, only the first five in list order are offered. An empty list leaves the
        // event with no choices.
        foreach (int _business in Lists.BusinessesAvailableToBuild.Take(EventChoiceArray.Length))
        {
            // The business number is passed as the third argument, so the result can build the
            // chosen business without reading the label.
            ActionsAvailable.Add(new EventAction(") Build the " + _names[GameSprites.instance.GetBusinessPortrait(_business)] + ".", 1500, _business));
        }
    }

    /// <summary>
    /// Road events 3000 (repair) and 3001 (clear): drawn skill choices, the firepower choice (-3)
    /// for clearing, then the paid choice (-1).
    /// </summary>
    void BuildRoadChoices(int _event)
    {
        // Cleared first, so a repair followed by a clearing does not carry over the earlier draw.
        ActionsAvailable.Clear();
        // Road events use GameData.roadEventOptionsAvailable, a count separate from the citizen
        // one.
        foreach (int _attribute in DrawAttributes(14, GameData.roadEventOptionsAvailable))
        {
            ActionsAvailable.Add(new EventAction(_event, _attribute));
        }
        // Only clearing (3001) adds the firepower choice, and it is placed after every drawn
        // skill.
        if (_event == 3001)
        {
            ActionsAvailable.Add(new EventAction(_event, -3));
        }
        // The paid choice is added last, so its position moves with the draw count. With three
        // drawn skills it is the fourth choice of 3000 and the fifth of 3001.
        ActionsAvailable.Add(new EventAction(_event, IGNORE));
    }

    /// <summary>
    /// Event 3500: the brawl happens whichever line is clicked.
    /// </summary>
    void BuildSaloonViolence()
    {
        // Cleared, then filled with two lines built by the text-and-attribute constructor.
        ActionsAvailable.Clear();
        // Both lines carry IGNORE, so no roll tells them apart.
        ActionsAvailable.Add(new EventAction(") Dive behind the bar.", IGNORE));
        ActionsAvailable.Add(new EventAction(") Wade into the brawl.", IGNORE));
    }

    /// <summary>
    /// Random events 0 to 52, staff events 700 to 761 (Character is the staff member), suspicion
    /// 800 to 840, skill mastery 850 to 863, the beloved 900 to 926 and pets 950 to 971.
    /// </summary>
    void BuildRandomEventChoices(int _event)
    {
        // The list is cleared before the early return below, so the mastery path also starts from
        // an empty list.
        ActionsAvailable.Clear();
        // Every hand-written builder resets the portrait to Events[0], replacing whatever the
        // previous event showed.
        MainPortrait.sprite = GameSprites.instance.Events[0];
        // Mastery events are handled before the switch and return early, because no switch case
        // covers 850 to 863.
        if (_event >= 850 && _event <= 863)
        {
            // _event - 850 is the attribute index. 857 names attribute 7 (Medicine) and 863 names
            // attribute 13 (Theology), following the Attributes enum order.
            DescriptionLabel.text = "Your " + PlayerOwner.GetAttributeName(_event - 850) + " has reached its peak. Folks speak of your mastery far and wide.";
            ActionsAvailable.Add(new EventAction(") Accept your due.", IGNORE));
            return;
        }
        // An event number with no case here adds no choices and leaves DescriptionLabel as it was.
        switch (_event)
        {
            // Four choices rolling Leadership (5), SavoirFaire (10), Drama (2) and Mixology (8).
            // Their order here is the order in which the result case reads them.
            case 0:
                DescriptionLabel.text = "A stray gunshot from the street shatters your front window. The clientele throw themselves to the floor, ready to bolt.";
                ActionsAvailable.Add(new EventAction(") Calmly assure everyone the danger has passed.", 5));
                ActionsAvailable.Add(new EventAction(") Crack a joke to lighten the mood.", 10));
                ActionsAvailable.Add(new EventAction(") Climb atop the bar and rally the room.", 2));
                ActionsAvailable.Add(new EventAction(") Pour a round of stiff drinks to settle their nerves.", 8));
                break;
            // One rolled choice and one IGNORE choice. The IGNORE line still takes the second
            // position for the result lookup.
            case 1:
                // A verbatim string: each doubled quote prints as a single quote mark in the
                // label.
                DescriptionLabel.text = @"A grizzled trapper bursts in, breathless. ""They've gone and done it! The railroad's been surveyed clean through the valley!""";
                ActionsAvailable.Add(new EventAction(") Raise a glass and toast to progress.", 10));
                ActionsAvailable.Add(new EventAction(") Ask him what that means for the likes of him.", IGNORE));
                break;
            // The cot choice rolls Finances (4), and the other three roll Drama, SavoirFaire and
            // Theology, so every line tests a skill.
            case 2:
                DescriptionLabel.text = "A Traveler and his wife, dusty from the trail, ask to rent a room for the night. Every bed you have is taken.";
                ActionsAvailable.Add(new EventAction(") Offer a cot in the storeroom, for a price.", 4));
                ActionsAvailable.Add(new EventAction(") Politely explain there's no room.", 10));
                ActionsAvailable.Add(new EventAction(") Offer them your own bed.", 2));
                ActionsAvailable.Add(new EventAction(") Tell them the Lord will provide.", 13));
                break;
            // Muscle (9) patches the wall; letting it howl has no roll.
            case 3:
                DescriptionLabel.text = "A fierce wind tears several planks loose from the saloon wall, and the gale comes howling inside.";
                ActionsAvailable.Add(new EventAction(") Grab your axe and patch the wall.", 9));
                ActionsAvailable.Add(new EventAction(") Let it howl.", IGNORE));
                break;
            // Cooking (1) against a plain refusal with no roll.
            case 4:
                DescriptionLabel.text = "A ragged pair shuffle up to the bar. They haven't a cent between them, but ask if you could spare any food.";
                ActionsAvailable.Add(new EventAction(") Cook them something.", 1));
                ActionsAvailable.Add(new EventAction(") Turn them away.", IGNORE));
                break;
            // Gambling (3) decides the bet; declining has no roll.
            case 5:
                DescriptionLabel.text = @"An Englishman and a German square off in the street over an insult. A Gambler at the bar nudges you. ""Twenty dollars says the German lays him out.""";
                ActionsAvailable.Add(new EventAction(") Take the bet on the Englishman.", 3));
                ActionsAvailable.Add(new EventAction(") Decline the wager.", IGNORE));
                break;
            // -4 is one of the firepower contest codes, not an attribute index, so firepower
            // decides this choice rather than a skill.
            case 6:
                DescriptionLabel.text = "A scrawny wolf slinks into town and corners one of your customers against the hitching post, snarling.";
                ActionsAvailable.Add(new EventAction(") Fire at the beast!", -4));
                ActionsAvailable.Add(new EventAction(") Stay put.", IGNORE));
                break;
            // A single choice rolling Abstraction (0). The player cannot avoid the roll.
            case 7:
                DescriptionLabel.text = "The air turns heavy and still, and the horses stamp nervously at the rails. Something about the day feels wrong.";
                ActionsAvailable.Add(new EventAction(") Study the sky for signs of weather.", 0));
                break;
            // One forced Cooking (1) roll. Events 7 to 26 each offer a single line, so each forces
            // a roll on its attribute.
            case 8:
                DescriptionLabel.text = "The meat you set aside for supper has taken on a greenish sheen and a peculiar smell.";
                ActionsAvailable.Add(new EventAction(") Trust your culinary instincts.", 1));
                break;
            case 9:
                DescriptionLabel.text = "A travelling impresario's lead has fallen ill, and he begs you to step in for tonight's dramatization of Cain and Abel.";
                ActionsAvailable.Add(new EventAction(") Take the role.", 2));
                ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                break;
            // Another lone Abstraction (0) roll, the same attribute as event 7.
            case 10:
                DescriptionLabel.text = @"A showman with a chicken under his arm claims she can do arithmetic. ""Any volunteer care to give her a sum?""";
                ActionsAvailable.Add(new EventAction(") Pose the chicken an equation.", 0));
                break;
            // A lone Finances (4) roll.
            case 11:
                DescriptionLabel.text = "Tallying the day's take, the numbers in your ledger don't seem to add up.";
                ActionsAvailable.Add(new EventAction(") Go over the books again.", 4));
                break;
            // A lone SavoirFaire (10) roll.
            case 12:
                DescriptionLabel.text = "An old man nurses his drink, muttering that his son hasn't spoken to him in years, all on account of his own foolishness.";
                ActionsAvailable.Add(new EventAction(") Sit and talk with him a while.", 10));
                break;
            // Finances (4) again, as in event 11.
            case 13:
                DescriptionLabel.text = "Two cattlemen are at each other's throats at the bar, squabbling over the price of a herd.";
                ActionsAvailable.Add(new EventAction(") Offer your advice on a fair deal.", 4));
                break;
            // Events 14 and 15 both force a Medicine (7) roll.
            case 14:
                DescriptionLabel.text = "A splinter you picked up behind the bar has festered, the skin around it red and swelling.";
                ActionsAvailable.Add(new EventAction(") Clean and dress it yourself...", 7));
                break;
            case 15:
                DescriptionLabel.text = "A pregnant woman doubles over at one of your tables. Her water has broken, right there on the saloon floor!";
                ActionsAvailable.Add(new EventAction(") You know a thing or two about medicine...", 7));
                break;
            // Events 16 to 21 share one Mixology (8) choice and differ only in the customer's
            // request text.
            case 16:
                DescriptionLabel.text = @"A dust-caked cowpoke slaps the bar. ""Gimme somethin' that'll make my ears ring.""";
                ActionsAvailable.Add(new EventAction(") Mix him a drink.", 8));
                break;
            case 17:
                DescriptionLabel.text = @"A mule skinner leans on the bar. ""Pour me somethin' that'll put hair on a boot.""";
                ActionsAvailable.Add(new EventAction(") Mix him a drink.", 8));
                break;
            case 18:
                DescriptionLabel.text = @"A sunburnt prospector croaks, ""I got a thirst the size of Egypt. Wet it.""";
                ActionsAvailable.Add(new EventAction(") Mix him a drink.", 8));
                break;
            case 19:
                DescriptionLabel.text = @"A preacher's boy, far from home, whispers, ""Make it strong enough to send me to my maker.""";
                ActionsAvailable.Add(new EventAction(") Mix him a drink.", 8));
                break;
            case 20:
                DescriptionLabel.text = @"A drifter wipes the grit from his teeth. ""Somethin' to wash down all this sand.""";
                ActionsAvailable.Add(new EventAction(") Mix him a drink.", 8));
                break;
            case 21:
                DescriptionLabel.text = @"A bespectacled fellow peers at your bottles. ""Educate me, barkeep. Mix me your finest.""";
                ActionsAvailable.Add(new EventAction(") Mix him a drink.", 8));
                break;
            // A lone Muscle (9) roll for the boards.
            case 22:
                DescriptionLabel.text = "You spot a coin purse wedged down between the boards of the boardwalk, just out of reach.";
                ActionsAvailable.Add(new EventAction(") Yank the boards free with your bare hands.", 9));
                break;
            // Events 23 to 26 each pair one scene with a single roll: SavoirFaire (10), Seduction
            // (11), Sneakiness (12) and Theology (13) in turn.
            case 23:
                DescriptionLabel.text = "A young woman far from home sits weeping into her drink.";
                ActionsAvailable.Add(new EventAction(") You sit with her...", 10));
                break;
            case 24:
                DescriptionLabel.text = "A young woman confides that she's sweet on the quiet loner in the corner, but he hasn't so much as looked her way.";
                ActionsAvailable.Add(new EventAction(") You lean in and...", 11));
                break;
            case 25:
                DescriptionLabel.text = "A father asks your help throwing his daughter a surprise birthday. The cake and gifts are hidden out back.";
                ActionsAvailable.Add(new EventAction(") You keep her distracted...", 12));
                break;
            case 26:
                DescriptionLabel.text = "A widow in a black veil sits alone, head bowed over her drink.";
                ActionsAvailable.Add(new EventAction(") You lay a hand on her shoulder...", 13));
                break;
            // Two firepower choices with the same code (-4), told apart only by their position,
            // and a Drama (2) fallback.
            case 27:
                DescriptionLabel.text = "A black bear has pried open your larder out back and is making off with your meat!";
                ActionsAvailable.Add(new EventAction(") Fire a warning shot...", -4));
                ActionsAvailable.Add(new EventAction(") Take aim at the brute...", -4));
                ActionsAvailable.Add(new EventAction(") Howl and wave your arms like a lunatic.", 2));
                break;
            // Sneakiness (12) for the soap trick, SavoirFaire (10) for talk. Both lines roll.
            case 28:
                DescriptionLabel.text = @"A customer swirls his whiskey and frowns. ""Hardly a bubble. Weak as creek water, barkeep.""";
                ActionsAvailable.Add(new EventAction(") Pour him another, with a dash of soap for bubbles.", 12));
                ActionsAvailable.Add(new EventAction(") Talk him into savouring it.", 10));
                break;
            case 29:
                DescriptionLabel.text = @"A dandy in a lilac waistcoat asks for ""somethin' sweet and fruity, if you please."" The regulars snicker.";
                ActionsAvailable.Add(new EventAction(") Mix him the fruitiest drink you can.", 8));
                ActionsAvailable.Add(new EventAction(") Pour him a real drink, and make him drink it.", 9));
                break;
            // Here the IGNORE choice comes first, so the unrolled line is not always last. The
            // result goes by position, not by which line has a roll.
            case 30:
                DescriptionLabel.text = @"A cowhand down on his luck asks for a drink, but admits he's short of coin. ""Just one, to take the edge off.""";
                ActionsAvailable.Add(new EventAction(") Pour him one on the house.", IGNORE));
                ActionsAvailable.Add(new EventAction(") Pour him a watered-down one.", 12));
                ActionsAvailable.Add(new EventAction(") Turn him away.", 5));
                break;
            // IGNORE first again, then Finances (4) and Leadership (5).
            case 31:
                DescriptionLabel.text = @"A mud-caked miner swaggers in and bellows, ""Drinks for everyone! I struck it rich!""";
                ActionsAvailable.Add(new EventAction(") Serve the whole bar.", IGNORE));
                ActionsAvailable.Add(new EventAction(") Ask to see his money first.", 4));
                ActionsAvailable.Add(new EventAction(") Refuse him.", 5));
                break;
            // Four rolls (Medicine, Muscle, Drama, Theology) and no unrolled way out.
            case 32:
                DescriptionLabel.text = "A Traveler's cow has gone into labour in the middle of the road, roving back and forth and bellowing. The calf is stuck halfway.";
                ActionsAvailable.Add(new EventAction(") Help deliver the calf.", 7));
                ActionsAvailable.Add(new EventAction(") Hold the cow still.", 9));
                ActionsAvailable.Add(new EventAction(") Sing to calm her.", 2));
                ActionsAvailable.Add(new EventAction(") Pray over the poor beast.", 13));
                break;
            case 33:
                DescriptionLabel.text = @"A poet chews his pencil at the bar. ""My verse goes, 'The finest men of the western plains...' but I can't for the life of me finish it.""";
                ActionsAvailable.Add(new EventAction(") Offer a line.", 2));
                ActionsAvailable.Add(new EventAction(") Leave him to his muse.", IGNORE));
                break;
            // Two IGNORE choices, buying and sending him away, surround the Finances (4) haggle.
            // Only their positions tell them apart.
            case 34:
                // No money changes hands in this builder; the price appears only in the text.
                DescriptionLabel.text = "A peddler rolls a barrel of whiskey through your doors, offering it at $5.00.";
                ActionsAvailable.Add(new EventAction(") Buy it.", IGNORE));
                ActionsAvailable.Add(new EventAction(") Haggle.", 4));
                ActionsAvailable.Add(new EventAction(") Send him on his way.", IGNORE));
                break;
            // Cooking (1) for the roast, and an unrolled refusal.
            case 35:
                DescriptionLabel.text = "A rowdy bunch of ranch hands want to throw a harvest party in your saloon, and insist you roast them a turkey.";
                ActionsAvailable.Add(new EventAction(") Host the party and roast the bird.", 1));
                ActionsAvailable.Add(new EventAction(") Refuse.", IGNORE));
                break;
            // Drama (2), as in the similar event 9.
            case 36:
                DescriptionLabel.text = "A travelling troupe's leading actor has run off with a cowgirl, hours before curtain.";
                ActionsAvailable.Add(new EventAction(") Offer to take the part.", 2));
                ActionsAvailable.Add(new EventAction(") Wish them luck.", IGNORE));
                break;
            // Gambling (3) for the bet, against agreeing with no roll.
            case 37:
                DescriptionLabel.text = @"An old timer squints at the clouds. ""Bet you twenty it rains by sundown.""";
                ActionsAvailable.Add(new EventAction(") Take the bet.", 3));
                ActionsAvailable.Add(new EventAction(") Agree with him.", IGNORE));
                break;
            // Finances (4) decides the investment; the $5.00 is label text only.
            case 38:
                DescriptionLabel.text = "A young artist asks for $5.00 to fund a journey sketching the frontier, promising your saloon a place in his work.";
                ActionsAvailable.Add(new EventAction(") Invest in him.", 4));
                ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                break;
            // Finances (4) for the rent, Litigiousness (6) for the defence, then an unrolled
            // refusal.
            case 39:
                DescriptionLabel.text = "A circuit Judge and two Lawmen drag in a horse thief, looking for a place to hold his trial.";
                ActionsAvailable.Add(new EventAction(") Haggle over the rent for the saloon.", 4));
                ActionsAvailable.Add(new EventAction(") Offer to defend the horse thief.", 6));
                ActionsAvailable.Add(new EventAction(") Send them elsewhere.", IGNORE));
                break;
            // Muscle (9) against keeping away.
            case 40:
                DescriptionLabel.text = "A belligerent drunk staggers from table to table, shoving and slapping at your customers.";
                ActionsAvailable.Add(new EventAction(") Tell him to stop.", 9));
                ActionsAvailable.Add(new EventAction(") Keep your distance.", IGNORE));
                break;
            // Mixology (8), Medicine (7) and Theology (13). Every line rolls.
            case 41:
                DescriptionLabel.text = "A cowhand stumbles in clutching his leg. He's been bitten by a rattlesnake, and his face is turning grey.";
                ActionsAvailable.Add(new EventAction(") Mix an antidote.", 8));
                ActionsAvailable.Add(new EventAction(") Tie off the leg and let him rest.", 7));
                ActionsAvailable.Add(new EventAction(") Lay your hands on him and pray.", 13));
                break;
            // Mixology (8) for the lethal drink; refusing has no roll.
            case 42:
                DescriptionLabel.text = @"A hulking mountain man slams his fist down. ""Gimme the strongest thing you got. Strong enough to kill a lesser man.""";
                ActionsAvailable.Add(new EventAction(") Mix him something lethal.", 8));
                ActionsAvailable.Add(new EventAction(") Refuse.", IGNORE));
                break;
            // Muscle (9) or Sneakiness (12), with no unrolled option.
            case 43:
                DescriptionLabel.text = "A drunk takes offense at the way you poured his whiskey, and swings a fist at your head!";
                ActionsAvailable.Add(new EventAction(") Block and counter.", 9));
                ActionsAvailable.Add(new EventAction(") Duck!", 12));
                break;
            // Cooking (1), SavoirFaire (10) and Seduction (11), all rolled.
            case 44:
                DescriptionLabel.text = "A wealthy Easterner leaves his sullen daughter at your bar while he tends to business. She is plainly unimpressed with the frontier.";
                ActionsAvailable.Add(new EventAction(") Cook her a meal.", 1));
                ActionsAvailable.Add(new EventAction(") Charm her.", 10));
                ActionsAvailable.Add(new EventAction(") Seduce her.", 11));
                break;
            // Mixology (8), Leadership (5) and Theology (13).
            case 45:
                DescriptionLabel.text = @"A Preacher slinks up to the bar, glancing about. ""I'll have a whiskey. And let's keep that between us.""";
                ActionsAvailable.Add(new EventAction(") Pour him a whiskey.", 8));
                ActionsAvailable.Add(new EventAction(") Scold him for his hypocrisy.", 5));
                ActionsAvailable.Add(new EventAction(") Ask him to share a sermon with the room.", 13));
                break;
            // Events 46 and 47 give a single IGNORE line: mood events with nothing to roll.
            case 46:
                DescriptionLabel.text = "A cold wind blows through the saloon though the doors are shut, and a chill settles in your bones.";
                ActionsAvailable.Add(new EventAction(") Shake it off.", IGNORE));
                break;
            case 47:
                DescriptionLabel.text = "The sun sets gold over the prairie, the piano plays soft, and every customer is smiling.";
                ActionsAvailable.Add(new EventAction(") Savour the moment.", IGNORE));
                break;
            // A forced Medicine (7) roll, like event 14.
            case 48:
                DescriptionLabel.text = "Your back has been stiff for days from hauling kegs.";
                ActionsAvailable.Add(new EventAction(") You twist your spine...", 7));
                break;
            // Gambling (3) for the bet.
            case 49:
                DescriptionLabel.text = "A braggart bets you $15.00 he can drink two whole bottles of whiskey in one sitting.";
                ActionsAvailable.Add(new EventAction(") Take the bet.", 3));
                ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                break;
            // A single SavoirFaire (10) roll.
            case 50:
                DescriptionLabel.text = "You catch your reflection in the mirror behind the bar.";
                ActionsAvailable.Add(new EventAction(") Take a good long look.", 10));
                break;
            // Cooking (1) or Medicine (7), with no way to refuse.
            case 51:
                DescriptionLabel.text = "A starving couple staggers in from the desert, skin and bones, begging for food.";
                ActionsAvailable.Add(new EventAction(") Cook them all you can.", 1));
                ActionsAvailable.Add(new EventAction(") Check their condition first.", 7));
                break;
            // Litigiousness (6), Theology (13), then IGNORE.
            case 52:
                DescriptionLabel.text = "A young couple bursts in, breathless, eloping from her father's ranch. They beg you to marry them on the spot.";
                ActionsAvailable.Add(new EventAction(") Marry them.", 6));
                ActionsAvailable.Add(new EventAction(") Chase them off for their sinful ways.", 13));
                ActionsAvailable.Add(new EventAction(") Politely refuse.", IGNORE));
                break;
            // Staff events read Character for the name, so Character must hold the staff member; a
            // null Character throws NullReferenceException. Staff numbers come in pairs per ten,
            // 700/701 up to 760/761.
            case 700:
                DescriptionLabel.text = Character.GetFullName() + " is cleaning the glasses by yawning into them and rubbing them with a filthy rag.";
                ActionsAvailable.Add(new EventAction(") Mix them a cleaning solution.", 8));
                ActionsAvailable.Add(new EventAction(") Show them a trick with a gob of lard.", 1));
                ActionsAvailable.Add(new EventAction(") Leave 'em be.", IGNORE));
                break;
            // Sneakiness (12) or Leadership (5), with no unrolled choice.
            case 701:
                DescriptionLabel.text = Character.GetFullName() + " keeps accepting drinks from generous customers, and is getting well oiled behind the bar.";
                ActionsAvailable.Add(new EventAction(") Teach them to fake it with a snit.", 12));
                ActionsAvailable.Add(new EventAction(") Tell them to refuse.", 5));
                break;
            // Cooking (1), Medicine (7), then IGNORE.
            case 710:
                DescriptionLabel.text = Character.GetFullName() + " is serving up meat well past its prime, and the customers are none the wiser.";
                ActionsAvailable.Add(new EventAction(") Tell them to smother it in spices.", 1));
                ActionsAvailable.Add(new EventAction(") Help them decontaminate the meat.", 7));
                ActionsAvailable.Add(new EventAction(") Sit back and watch.", IGNORE));
                break;
            // Cooking (1), Mixology (8), then IGNORE.
            case 711:
                DescriptionLabel.text = Character.GetFullName() + " has been trying out a new recipe, and the customers are too stuffed to order another drink.";
                ActionsAvailable.Add(new EventAction(") Suggest smaller portions.", 1));
                ActionsAvailable.Add(new EventAction(") Suggest more salt, to keep 'em thirsty.", 8));
                ActionsAvailable.Add(new EventAction(") Compliment their cooking.", IGNORE));
                break;
            // Leadership (5), SavoirFaire (10), then an unrolled insult.
            case 720:
                DescriptionLabel.text = Character.GetFullName() + " comes to you red-faced. A customer called them a nosy fool for asking where he hails from.";
                ActionsAvailable.Add(new EventAction(") Advise them on minding their business.", 5));
                ActionsAvailable.Add(new EventAction(") Give them a comeback.", 10));
                ActionsAvailable.Add(new EventAction(") Call them a stupid ass.", IGNORE));
                break;
            // Here the name sits inside the sentence rather than leading it. The two choices are
            // SavoirFaire (10) and Muscle (9).
            case 721:
                DescriptionLabel.text = "A burly Irishman has climbed up on the bar and won't get off, giving " + Character.GetFullName() + " a hard time.";
                ActionsAvailable.Add(new EventAction(") Talk him down.", 10));
                ActionsAvailable.Add(new EventAction(") Yank him down yourself.", 9));
                break;
            // SavoirFaire (10), Muscle (9), then IGNORE.
            case 730:
                DescriptionLabel.text = "A foul-mouthed customer is berating " + Character.GetFullName() + " in front of the whole saloon.";
                ActionsAvailable.Add(new EventAction(") Smooth things over.", 10));
                ActionsAvailable.Add(new EventAction(") Step in and stare him down.", 9));
                ActionsAvailable.Add(new EventAction(") Stay out of it.", IGNORE));
                break;
            // Seduction (11), Theology (13), then IGNORE.
            case 731:
                DescriptionLabel.text = "A travelling minister is loudly denouncing " + Character.GetFullName() + " as a harlot in front of the customers.";
                ActionsAvailable.Add(new EventAction(") Offer him a free tumble.", 11));
                ActionsAvailable.Add(new EventAction(") Quote him scripture.", 13));
                ActionsAvailable.Add(new EventAction(") Let him carry on.", IGNORE));
                break;
            // Gambling (3) or Sneakiness (12), with no way to stay out.
            case 740:
                DescriptionLabel.text = Character.GetFullName() + " is dealing to a gambler who bets from a buckskin pouch he swears is full of gold, and suspects he's cheating.";
                ActionsAvailable.Add(new EventAction(") Watch the game closely.", 3));
                ActionsAvailable.Add(new EventAction(") Sneak a peek in his pouch.", 12));
                break;
            // Gambling (3) or Abstraction (0).
            case 741:
                DescriptionLabel.text = Character.GetFullName() + " refuses to deal to a one-eyed gambler, swearing it's the worst of luck.";
                ActionsAvailable.Add(new EventAction(") Give them a hint on beating him.", 3));
                ActionsAvailable.Add(new EventAction(") Tell them to quit the superstitious nonsense.", 0));
                break;
            // SavoirFaire (10), Mixology (8), then IGNORE.
            case 750:
                DescriptionLabel.text = Character.GetFullName() + " is playing the piano like shit tonight, hitting every wrong note.";
                ActionsAvailable.Add(new EventAction(") Share some encouraging stories.", 10));
                ActionsAvailable.Add(new EventAction(") Mix them a drink.", 8));
                ActionsAvailable.Add(new EventAction(") Let them play.", IGNORE));
                break;
            // Drama (2), SavoirFaire (10), then IGNORE.
            case 751:
                DescriptionLabel.text = "There's a hanging in the street, and the customers are pouring outside to watch, leaving " + Character.GetFullName() + " playing to an empty room.";
                ActionsAvailable.Add(new EventAction(") Sing along.", 2));
                ActionsAvailable.Add(new EventAction(") Tell tales of yore over the music.", 10));
                ActionsAvailable.Add(new EventAction(") Go watch the hanging.", IGNORE));
                break;
            // Muscle (9), Finances (4), then IGNORE.
            case 760:
                DescriptionLabel.text = Character.GetFullName() + " has taken to shouldering customers out of the way and haranguing the guests.";
                ActionsAvailable.Add(new EventAction(") Give them a taste of it.", 9));
                ActionsAvailable.Add(new EventAction(") Explain what it's costing you.", 4));
                ActionsAvailable.Add(new EventAction(") Leave them to it.", IGNORE));
                break;
            // Muscle (9), Leadership (5), then IGNORE.
            case 761:
                DescriptionLabel.text = "A pack of cowpunchers has started a brawl, and " + Character.GetFullName() + " is fighting them off alone.";
                ActionsAvailable.Add(new EventAction(") Dive in from atop the bar.", 9));
                ActionsAvailable.Add(new EventAction(") Shout them down.", 5));
                ActionsAvailable.Add(new EventAction(") Let them handle it.", IGNORE));
                break;
            // Suspicion events 800 to 822 do not read Character; 840 does, to name the townsperson
            // the mob is after.
            case 800:
                DescriptionLabel.text = "Late at night, you can't stop thinking about what you've done. Every creak of the floorboards sounds like the Sheriff's boots.";
                ActionsAvailable.Add(new EventAction(") Pour yourself a stiff one.", IGNORE));
                break;
            // Leadership (5) or Sneakiness (12), with no unrolled choice.
            case 801:
                DescriptionLabel.text = "A customer casually asks where you were the other night, when that terrible business happened.";
                ActionsAvailable.Add(new EventAction(") Tell them to mind their own business.", 5));
                ActionsAvailable.Add(new EventAction(") Spin them a lie.", 12));
                break;
            // Four rolls: Theology, Medicine, Abstraction and Gambling.
            case 802:
                DescriptionLabel.text = "The guilt of your misdeeds gnaws at you.";
                ActionsAvailable.Add(new EventAction(") Pray for forgiveness.", 13));
                ActionsAvailable.Add(new EventAction(") Take a calming tonic.", 7));
                ActionsAvailable.Add(new EventAction(") Reason that it had to be done.", 0));
                ActionsAvailable.Add(new EventAction(") Lose yourself in a game of cards.", 3));
                break;
            // Leadership (5), Drama (2) and Sneakiness (12), all rolled.
            case 820:
                DescriptionLabel.text = "Walking down the boardwalk, you notice a few townspeople whispering and watching you.";
                ActionsAvailable.Add(new EventAction(") Walk on with your head held high.", 5));
                ActionsAvailable.Add(new EventAction(") Act as if nothing is awry.", 2));
                ActionsAvailable.Add(new EventAction(") Keep out of sight.", 12));
                break;
            // Five choices: four rolls, then IGNORE last.
            case 821:
                DescriptionLabel.text = "At the bar, several customers are speculating about the recent crime, and who might be behind it.";
                ActionsAvailable.Add(new EventAction(") Offer a theory that points elsewhere.", 0));
                ActionsAvailable.Add(new EventAction(") Steer the talk elsewhere.", 10));
                ActionsAvailable.Add(new EventAction(") Tell a rousing story to distract them.", 2));
                ActionsAvailable.Add(new EventAction(") Say the law will sort it out.", 6));
                ActionsAvailable.Add(new EventAction(") Say nothing.", IGNORE));
                break;
            // A single unrolled line.
            case 822:
                DescriptionLabel.text = "A Pinkerton man has been seen about town, asking questions.";
                ActionsAvailable.Add(new EventAction(") Keep your head down.", IGNORE));
                break;
            // Reads Character; the only choice is IGNORE.
            case 840:
                DescriptionLabel.text = "An angry mob has gathered outside the home of " + Character.GetFullName() + ", and they mean to run them out of town for good.";
                ActionsAvailable.Add(new EventAction(") Watch them go.", IGNORE));
                break;
            // Beloved events 900 to 904 offer a single IGNORE line. Their texts do not name the
            // beloved, so Character is not read.
            case 900:
                DescriptionLabel.text = "Your beloved rubs your shoulders after a long day behind the bar.";
                ActionsAvailable.Add(new EventAction(") Lean into it.", IGNORE));
                break;
            case 901:
                DescriptionLabel.text = "Your beloved sits beside you on the porch as the sun goes down, holding your hand.";
                ActionsAvailable.Add(new EventAction(") Squeeze back.", IGNORE));
                break;
            case 902:
                DescriptionLabel.text = "Your beloved surprises you with a kiss in front of the whole saloon.";
                ActionsAvailable.Add(new EventAction(") Kiss them back.", IGNORE));
                break;
            case 903:
                DescriptionLabel.text = "Your beloved brings you a hot meal in the middle of a hard shift.";
                ActionsAvailable.Add(new EventAction(") Dig in.", IGNORE));
                break;
            case 904:
                DescriptionLabel.text = "You wake to find your beloved has already swept the floors and stocked the bar.";
                ActionsAvailable.Add(new EventAction(") Thank them.", IGNORE));
                break;
            // Four rolls: Muscle, Seduction, Drama and SavoirFaire.
            case 905:
                DescriptionLabel.text = "Your beloved catches you by the hand and pulls you toward the bedroom with a wicked grin.";
                ActionsAvailable.Add(new EventAction(") Sweep them off their feet.", 9));
                ActionsAvailable.Add(new EventAction(") Whisper something filthy.", 11));
                ActionsAvailable.Add(new EventAction(") Play hard to get.", 2));
                ActionsAvailable.Add(new EventAction(") Tell them you've work to do.", 10));
                break;
            // Seven choices, six rolled, with IGNORE last.
            case 910:
                DescriptionLabel.text = "Your beloved confesses they're worried about the way things are going between you.";
                ActionsAvailable.Add(new EventAction(") Reason with them.", 0));
                ActionsAvailable.Add(new EventAction(") Cook them their favourite meal.", 1));
                ActionsAvailable.Add(new EventAction(") Make a heartfelt speech.", 2));
                ActionsAvailable.Add(new EventAction(") Promise things will get better.", 5));
                ActionsAvailable.Add(new EventAction(") Sweet-talk them.", 10));
                ActionsAvailable.Add(new EventAction(") Take them to bed.", 11));
                ActionsAvailable.Add(new EventAction(") Brush it off.", IGNORE));
                break;
            // Cooking (1), SavoirFaire (10), Mixology (8), then IGNORE.
            case 911:
                DescriptionLabel.text = "Your beloved has been sour and short-tempered all day.";
                ActionsAvailable.Add(new EventAction(") Cook them something special.", 1));
                ActionsAvailable.Add(new EventAction(") Make them laugh.", 10));
                ActionsAvailable.Add(new EventAction(") Pour them a drink.", 8));
                ActionsAvailable.Add(new EventAction(") Leave them be.", IGNORE));
                break;
            // Four rolls, then IGNORE. Siding with the customer rolls Litigiousness (6).
            case 912:
                DescriptionLabel.text = "Your beloved is in a heated argument with a customer across the bar.";
                ActionsAvailable.Add(new EventAction(") Smooth it over.", 10));
                ActionsAvailable.Add(new EventAction(") Order them both to stop.", 5));
                ActionsAvailable.Add(new EventAction(") Show the customer the door.", 9));
                ActionsAvailable.Add(new EventAction(") Side with the customer.", 6));
                ActionsAvailable.Add(new EventAction(") Stay out of it.", IGNORE));
                break;
            // SavoirFaire (10), Drama (2), Seduction (11), then IGNORE.
            case 913:
                DescriptionLabel.text = "You spot your beloved laughing a little too closely with a handsome customer.";
                ActionsAvailable.Add(new EventAction(") Casually join the conversation.", 10));
                ActionsAvailable.Add(new EventAction(") Put your arm around your beloved.", 2));
                ActionsAvailable.Add(new EventAction(") Suggest the three of you get better acquainted.", 11));
                ActionsAvailable.Add(new EventAction(") Do nothing.", IGNORE));
                break;
            // Events 920 to 923 and 926 show a single "..." IGNORE line, leaving the player
            // nothing to roll.
            case 920:
                DescriptionLabel.text = "You're laid up with a fever, and your beloved doesn't so much as bring you water.";
                ActionsAvailable.Add(new EventAction(") ...", IGNORE));
                break;
            case 921:
                DescriptionLabel.text = "Your beloved has been coming home late, smelling of perfume that isn't theirs.";
                ActionsAvailable.Add(new EventAction(") ...", IGNORE));
                break;
            case 922:
                DescriptionLabel.text = "Your beloved hasn't touched you in weeks.";
                ActionsAvailable.Add(new EventAction(") ...", IGNORE));
                break;
            case 923:
                DescriptionLabel.text = "Your beloved gets roaring drunk and makes a scene in front of the whole saloon.";
                ActionsAvailable.Add(new EventAction(") ...", IGNORE));
                break;
            // A single unrolled line, like the others in this band.
            case 924:
                DescriptionLabel.text = "Your beloved has been spending your money on frivolous things.";
                ActionsAvailable.Add(new EventAction(") Ask them about it.", IGNORE));
                break;
            // Muscle (9), Seduction (11), SavoirFaire (10), then IGNORE.
            case 925:
                DescriptionLabel.text = "It's been a long while since you and your beloved shared a bed. Tonight, the urge is strong.";
                ActionsAvailable.Add(new EventAction(") Sweep them off their feet.", 9));
                ActionsAvailable.Add(new EventAction(") Reach for them.", 11));
                ActionsAvailable.Add(new EventAction(") Whisper sweet words.", 10));
                ActionsAvailable.Add(new EventAction(") Bury the urge.", IGNORE));
                break;
            case 926:
                DescriptionLabel.text = "Your beloved has been disappearing for hours with no explanation.";
                ActionsAvailable.Add(new EventAction(") ...", IGNORE));
                break;
            // Stacked case labels let 950 and 960 share one text and choice; 951 and 961 do the
            // same below.
            case 950:
            case 960:
                DescriptionLabel.text = "Your faithful companion curls up at your feet behind the bar.";
                ActionsAvailable.Add(new EventAction(") Give them a scratch.", IGNORE));
                break;
            case 951:
            case 961:
                DescriptionLabel.text = "Your faithful companion comes bounding up to greet you at the door.";
                ActionsAvailable.Add(new EventAction(") Play with them a while.", IGNORE));
                break;
            // Events 970 and 971 each give a single IGNORE line.
            case 970:
                DescriptionLabel.text = "You take your horse out for a long ride across the open prairie.";
                ActionsAvailable.Add(new EventAction(") Let the wind carry your cares away.", IGNORE));
                break;
            case 971:
                DescriptionLabel.text = "You spend a quiet evening brushing down your horse in the stable.";
                ActionsAvailable.Add(new EventAction(") Take your time.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Saloon drink events 6000 to 6012.
    /// </summary>
    void BuildSaloonDrinkChoices(int _event)
    {
        // Cleared as in the other builders. Numbers 6003, 6004, 6008 and 6009 have no case and
        // leave no choices. Every saloon builder covers offsets 0–2, 5–7 and 10–12 of its band.
        ActionsAvailable.Clear();
        // The same portrait reset as in BuildRandomEventChoices.
        MainPortrait.sprite = GameSprites.instance.Events[0];
        switch (_event)
        {
            // Medicine (7), Mixology (8), then IGNORE.
            case 6000:
                DescriptionLabel.text = @"A regular stumbles to the bar, waving a hand in front of his face. ""Barkeep! I've gone blind! It's that rotgut you serve!""";
                ActionsAvailable.Add(new EventAction(") Drip a tonic into his eyes.", 7));
                ActionsAvailable.Add(new EventAction(") Pour him another.", 8));
                ActionsAvailable.Add(new EventAction(") Tell him there's nothing to be done.", IGNORE));
                break;
            // Drama (2), Theology (13), then IGNORE.
            case 6001:
                DescriptionLabel.text = "A drunk climbs atop your bar and starts dancing a jig, kicking over glasses.";
                ActionsAvailable.Add(new EventAction(") Join him.", 2));
                ActionsAvailable.Add(new EventAction(") Condemn his shameful dancing.", 13));
                ActionsAvailable.Add(new EventAction(") Keep serving.", IGNORE));
                break;
            // Repeats 6001's roll order: Drama, Theology, then none.
            case 6002:
                DescriptionLabel.text = "The whole saloon breaks into a drunken chorus of a cowboy song, bellowing off key.";
                ActionsAvailable.Add(new EventAction(") Sing along.", 2));
                ActionsAvailable.Add(new EventAction(") Demand a hymn instead.", 13));
                ActionsAvailable.Add(new EventAction(") Let them carry on.", IGNORE));
                break;
            // Mixology (8) against shrugging it off.
            case 6005:
                DescriptionLabel.text = @"A customer pushes his glass away. ""Your drinks are as mediocre as they come, barkeep.""";
                ActionsAvailable.Add(new EventAction(") Mix him your damndest.", 8));
                ActionsAvailable.Add(new EventAction(") Shrug it off.", IGNORE));
                break;
            // Mixology (8) against an unrolled reply.
            case 6006:
                DescriptionLabel.text = @"A salesman eyes your back bar. ""Hardly any variety. Back in Boston, we'd call this a sorry excuse for a saloon.""";
                ActionsAvailable.Add(new EventAction(") Offer to mix him anything he likes.", 8));
                ActionsAvailable.Add(new EventAction(") Tell him you serve what folks want.", IGNORE));
                break;
            // Mixology (8) for something special; the plain whiskey has no roll.
            case 6007:
                DescriptionLabel.text = @"A woman in a riding coat asks for ""somethin' not too strong, not too weak, and with some imagination.""";
                ActionsAvailable.Add(new EventAction(") Mix her something special.", 8));
                ActionsAvailable.Add(new EventAction(") Pour her a plain whiskey.", IGNORE));
                break;
            // Mixology (8), Muscle (9), then IGNORE.
            case 6010:
                DescriptionLabel.text = "A drunk keeps jabbing his finger in your face, demanding drink after drink. He's had more than enough.";
                ActionsAvailable.Add(new EventAction(") Pour him one to knock him flat.", 8));
                ActionsAvailable.Add(new EventAction(") Grab that finger.", 9));
                ActionsAvailable.Add(new EventAction(") Refuse him.", IGNORE));
                break;
            // Mixology (8) against an unrolled refusal.
            case 6011:
                DescriptionLabel.text = "A wealthy lady and her entourage sweep in. Her studious attendant requests your finest cocktail, fit for royalty.";
                ActionsAvailable.Add(new EventAction(") Mix her the most fanciful cocktail you know.", 8));
                ActionsAvailable.Add(new EventAction(") Tell him whiskey is all you serve.", IGNORE));
                break;
            // Mixology (8) or SavoirFaire (10). Both lines roll.
            case 6012:
                DescriptionLabel.text = "A green-faced customer has thrown up all down the front of his shirt, and looks ready to go again.";
                ActionsAvailable.Add(new EventAction(") Mix him something to calm his guts.", 8));
                ActionsAvailable.Add(new EventAction(") Find him a clean shirt.", 10));
                break;
        }
    }

    /// <summary>
    /// Saloon food events 6020 to 6032.
    /// </summary>
    void BuildSaloonFoodChoices(int _event)
    {
        // Cleared first. Food numbers 6023, 6024, 6028 and 6029 have no case.
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        switch (_event)
        {
            // Cooking (1), Mixology (8), SavoirFaire (10), then IGNORE last.
            case 6020:
                DescriptionLabel.text = @"A customer spits out a mouthful. ""What in God's name is this slop?""";
                ActionsAvailable.Add(new EventAction(") Bring him another plate.", 1));
                ActionsAvailable.Add(new EventAction(") Pour him a strong drink to wash it down.", 8));
                ActionsAvailable.Add(new EventAction(") Admit good help is hard to find.", 10));
                ActionsAvailable.Add(new EventAction(") Tell him to eat it or leave.", IGNORE));
                break;
            // Cooking (1), Medicine (7), then IGNORE.
            case 6021:
                DescriptionLabel.text = "The meat in your larder has spoiled in the heat, and is crawling with flies.";
                ActionsAvailable.Add(new EventAction(") Trim away the rot.", 1));
                ActionsAvailable.Add(new EventAction(") Inspect it for disease.", 7));
                ActionsAvailable.Add(new EventAction(") Throw it out.", IGNORE));
                break;
            // Finances (4) for the haggle, or decline; the $5.00 is only text.
            case 6022:
                DescriptionLabel.text = "A wandering chef offers to show you a thing or two in the kitchen, for $5.00.";
                ActionsAvailable.Add(new EventAction(") Haggle.", 4));
                ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                break;
            // Cooking (1) against an unrolled refusal.
            case 6025:
                DescriptionLabel.text = @"An old cowhand asks for biscuits ""burnt on the bottom and top, raw in the middle, and salty as hell.""";
                ActionsAvailable.Add(new EventAction(") Cook them just so.", 1));
                ActionsAvailable.Add(new EventAction(") Tell him you don't serve biscuits.", IGNORE));
                break;
            // Finances (4) decides the deal.
            case 6026:
                DescriptionLabel.text = "A penniless drifter offers to wash your dishes in exchange for a meal.";
                ActionsAvailable.Add(new EventAction(") Strike a deal.", 4));
                ActionsAvailable.Add(new EventAction(") Turn him away.", IGNORE));
                break;
            // Cooking (1), SavoirFaire (10), then IGNORE.
            case 6027:
                DescriptionLabel.text = "A customer loudly complains about your cooking to anyone who'll listen.";
                ActionsAvailable.Add(new EventAction(") Ask what you might do differently.", 1));
                ActionsAvailable.Add(new EventAction(") Quip back at them.", 10));
                ActionsAvailable.Add(new EventAction(") Let them carry on.", IGNORE));
                break;
            // Cooking (1) against an unrolled refusal.
            case 6030:
                DescriptionLabel.text = "A cattle baron demands a dish that isn't on your menu, and says he'll pay handsomely for it.";
                ActionsAvailable.Add(new EventAction(") Cook your best.", 1));
                ActionsAvailable.Add(new EventAction(") Tell him to order off the menu.", IGNORE));
                break;
            // Cooking (1) or Sneakiness (12), with no unrolled choice.
            case 6031:
                DescriptionLabel.text = "Word reaches you that a famous food critic from back east is sitting at one of your tables.";
                ActionsAvailable.Add(new EventAction(") Cook the best you've got.", 1));
                ActionsAvailable.Add(new EventAction(") Hide in the back.", 12));
                break;
            // Cooking (1) for the feast, or refuse.
            case 6032:
                DescriptionLabel.text = "A general officer marches a long column of hungry soldiers into town, and demands you feed them all.";
                ActionsAvailable.Add(new EventAction(") Cook up a feast.", 1));
                ActionsAvailable.Add(new EventAction(") Refuse.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Saloon refinement events 6040 to 6052.
    /// </summary>
    void BuildSaloonRefinementChoices(int _event)
    {
        // Cleared first. Refinement numbers 6043, 6044, 6048 and 6049 have no case.
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        switch (_event)
        {
            // Three skills answer the same insult (Mixology, Cooking, Muscle), and IGNORE comes
            // last; position maps each choice to its result.
            case 6040:
                DescriptionLabel.text = "A gang of rough riders mocks your saloon as a filthy hovel, without a lick of refinement.";
                ActionsAvailable.Add(new EventAction(") Claim your drinks more than make up for it.", 8));
                ActionsAvailable.Add(new EventAction(") Claim your cooking more than makes up for it.", 1));
                ActionsAvailable.Add(new EventAction(") Put up your fists.", 9));
                ActionsAvailable.Add(new EventAction(") Hang your head.", IGNORE));
                break;
            // SavoirFaire (10), Drama (2), then IGNORE.
            case 6041:
                DescriptionLabel.text = "A lady in fine eastern silks steps through your doors, takes one look around, and wrinkles her nose.";
                ActionsAvailable.Add(new EventAction(") Compliment her.", 10));
                ActionsAvailable.Add(new EventAction(") Let her have it.", 2));
                ActionsAvailable.Add(new EventAction(") Let her go.", IGNORE));
                break;
            // Five choices: Cooking, Mixology, a firepower code (-4), Sneakiness, then IGNORE.
            case 6042:
                DescriptionLabel.text = "Rats have nested in your saloon wall, and scurry across the floor in front of your customers.";
                ActionsAvailable.Add(new EventAction(") Lay out poisoned food.", 1));
                ActionsAvailable.Add(new EventAction(") Mix a poisonous tonic.", 8));
                ActionsAvailable.Add(new EventAction(") Shoot them.", -4));
                ActionsAvailable.Add(new EventAction(") Wait silently and stomp them.", 12));
                ActionsAvailable.Add(new EventAction(") Let them live.", IGNORE));
                break;
            // Medicine (7), Abstraction (0), then IGNORE.
            case 6045:
                DescriptionLabel.text = "A traveler finds an old-timer slumped dead in the corner, his drink still half full.";
                ActionsAvailable.Add(new EventAction(") Examine the body.", 7));
                ActionsAvailable.Add(new EventAction(") Deduce what happened.", 0));
                ActionsAvailable.Add(new EventAction(") Leave him be.", IGNORE));
                break;
            // Abstraction (0), SavoirFaire (10), then IGNORE.
            case 6046:
                DescriptionLabel.text = "A pair of Easterners sniff at your bare walls and lack of decorations.";
                ActionsAvailable.Add(new EventAction(") Explain the beauty of the rugged west.", 0));
                ActionsAvailable.Add(new EventAction(") Make light of it.", 10));
                ActionsAvailable.Add(new EventAction(") Don't give a fuck.", IGNORE));
                break;
            // Four rolls (Finances, Theology, Litigiousness, SavoirFaire) and no unrolled line.
            case 6047:
                DescriptionLabel.text = "A young couple asks to hold their wedding in your saloon.";
                ActionsAvailable.Add(new EventAction(") Agree on a fee.", 4));
                ActionsAvailable.Add(new EventAction(") Offer to marry them before the Lord.", 13));
                ActionsAvailable.Add(new EventAction(") Offer to marry them by law.", 6));
                ActionsAvailable.Add(new EventAction(") Tell them honestly it's no place for a wedding.", 10));
                break;
            // Five choices: four rolls, then IGNORE.
            case 6050:
                DescriptionLabel.text = "A travelling Madam and her girls have been quietly soliciting your customers.";
                ActionsAvailable.Add(new EventAction(") Offer to help, for a piece.", 4));
                ActionsAvailable.Add(new EventAction(") Threaten legal action.", 6));
                ActionsAvailable.Add(new EventAction(") Chastise them for their sin.", 13));
                ActionsAvailable.Add(new EventAction(") Ask to join in the fun.", 11));
                ActionsAvailable.Add(new EventAction(") Let them do their thing.", IGNORE));
                break;
            // Seven choices, six rolled, then IGNORE: the longest of the saloon events.
            case 6051:
                DescriptionLabel.text = "A bombastic politician wants to hold a banquet in your saloon, rallying support for civilizing the frontier.";
                ActionsAvailable.Add(new EventAction(") Agree fully.", 5));
                ActionsAvailable.Add(new EventAction(") Agree, and help write his laws.", 6));
                ActionsAvailable.Add(new EventAction(") Agree, and lift his coin purse.", 12));
                ActionsAvailable.Add(new EventAction(") Kindly ask him to leave.", 10));
                ActionsAvailable.Add(new EventAction(") Threaten him.", 9));
                ActionsAvailable.Add(new EventAction(") Seduce him, then blackmail him.", 11));
                ActionsAvailable.Add(new EventAction(") Tell him no.", IGNORE));
                break;
            // Finances (4) or SavoirFaire (10), with no unrolled choice.
            case 6052:
                DescriptionLabel.text = "A pompous railroad magnate demands you close your doors to everyone else while he drinks.";
                ActionsAvailable.Add(new EventAction(") Name your price.", 4));
                ActionsAvailable.Add(new EventAction(") Explain you won't turn the town away.", 10));
                break;
        }
    }

    /// <summary>
    /// Saloon entertainment events 6060 to 6072.
    /// </summary>
    void BuildSaloonEntertainmentChoices(int _event)
    {
        // Cleared first. Entertainment numbers 6063, 6064, 6068 and 6069 have no case.
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        switch (_event)
        {
            // Muscle (9), Gambling (3), Leadership (5), then IGNORE.
            case 6060:
                DescriptionLabel.text = "A few rowdy customers are taking turns shooting bottles off each other's heads, for a stake.";
                ActionsAvailable.Add(new EventAction(") Join in.", 9));
                ActionsAvailable.Add(new EventAction(") Bet on a contestant.", 3));
                ActionsAvailable.Add(new EventAction(") Bust it up.", 5));
                ActionsAvailable.Add(new EventAction(") Ignore them.", IGNORE));
                break;
            // Returning fire rolls Muscle (9), not a firepower code.
            case 6061:
                DescriptionLabel.text = "A drunk gunman, sick of the banjo player's racket, shoots him dead mid-song.";
                ActionsAvailable.Add(new EventAction(") Return fire.", 9));
                ActionsAvailable.Add(new EventAction(") Quip.", 10));
                ActionsAvailable.Add(new EventAction(") Do nothing.", IGNORE));
                break;
            case 6062:
                DescriptionLabel.text = "A fiddler strikes up a tune, and your customers break into a square dance.";
                ActionsAvailable.Add(new EventAction(") Join in.", 2));
                ActionsAvailable.Add(new EventAction(") Condemn the debauchery.", 13));
                ActionsAvailable.Add(new EventAction(") Keep the drinks flowing.", 8));
                break;
            // Finances (4), Sneakiness (12), then IGNORE.
            case 6065:
                DescriptionLabel.text = "A showman with a performing monkey asks to put on a show in your saloon.";
                ActionsAvailable.Add(new EventAction(") Agree to split the take.", 4));
                ActionsAvailable.Add(new EventAction(") Steal the monkey.", 12));
                ActionsAvailable.Add(new EventAction(") Send them on.", IGNORE));
                break;
            // Finances (4) for the split, or send him on.
            case 6066:
                DescriptionLabel.text = "A hurdy-gurdy man offers to play for your customers, for a share of the take.";
                ActionsAvailable.Add(new EventAction(") Agree to split the take.", 4));
                ActionsAvailable.Add(new EventAction(") Send him on.", IGNORE));
                break;
            // Five choices: Gambling, Mixology, Cooking, Seduction, then IGNORE.
            case 6067:
                DescriptionLabel.text = "An outfit of cowboys fresh off a cattle drive wants to take over your saloon for a night of poker.";
                ActionsAvailable.Add(new EventAction(") Agree, for a split of the pot.", 3));
                ActionsAvailable.Add(new EventAction(") Serve them round after round.", 8));
                ActionsAvailable.Add(new EventAction(") Cook them a meat feast.", 1));
                ActionsAvailable.Add(new EventAction(") Seduce one of them.", 11));
                ActionsAvailable.Add(new EventAction(") Send them packing.", IGNORE));
                break;
            // Finances (4), Theology (13), Seduction (11), then IGNORE.
            case 6070:
                DescriptionLabel.text = "A lounge singer and her cellist ask to perform in your saloon.";
                ActionsAvailable.Add(new EventAction(") Have her pay for the venue.", 4));
                ActionsAvailable.Add(new EventAction(") Allow only songs for the Lord.", 13));
                ActionsAvailable.Add(new EventAction(") Invite her to sit with you.", 11));
                ActionsAvailable.Add(new EventAction(") Refuse.", IGNORE));
                break;
            // Finances (4), Sneakiness (12) or Theology (13), with no unrolled choice.
            case 6071:
                DescriptionLabel.text = "A minstrel magician asks to perform his act in your saloon.";
                ActionsAvailable.Add(new EventAction(") Agree to split the take.", 4));
                ActionsAvailable.Add(new EventAction(") Offer to be in his finale.", 12));
                ActionsAvailable.Add(new EventAction(") Condemn his sorcery.", 13));
                break;
            // Drama (2), Seduction (11), then IGNORE.
            case 6072:
                DescriptionLabel.text = "A juggler from a passing circus troupe offers to show off her skills with the bottles on your back bar.";
                ActionsAvailable.Add(new EventAction(") Let her.", 2));
                ActionsAvailable.Add(new EventAction(") Make a pass at her.", 11));
                ActionsAvailable.Add(new EventAction(") Tell her to get lost.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Saloon service events 6080 to 6092.
    /// </summary>
    void BuildSaloonServiceChoices(int _event)
    {
        // Cleared first. Service numbers 6083, 6084, 6088 and 6089 have no case.
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        switch (_event)
        {
            // Abstraction (0) to find the culprit; cleaning up has no roll.
            case 6080:
                DescriptionLabel.text = "Someone has left a steaming pile of shit in the corner of your saloon, in protest at the slow service.";
                ActionsAvailable.Add(new EventAction(") Work out who did it.", 0));
                ActionsAvailable.Add(new EventAction(") Clean it up.", IGNORE));
                break;
            // Mixology (8), Cooking (1), Seduction (11), then IGNORE.
            case 6081:
                DescriptionLabel.text = @"A woman drums her fingers on the bar. ""I've been waiting an hour. Service here is a goddamned joke.""";
                ActionsAvailable.Add(new EventAction(") Mix her a drink.", 8));
                ActionsAvailable.Add(new EventAction(") Cook her a meal.", 1));
                ActionsAvailable.Add(new EventAction(") Offer her a more personal service.", 11));
                ActionsAvailable.Add(new EventAction(") Tell her where to stick it.", IGNORE));
                break;
            // Five choices: Finances, Mixology, Cooking, SavoirFaire, then IGNORE.
            case 6082:
                DescriptionLabel.text = "A family of travelers grumble that nobody has tended to them, and gather their things to leave.";
                ActionsAvailable.Add(new EventAction(") Offer them a room for the night.", 4));
                ActionsAvailable.Add(new EventAction(") Brew them hot tea.", 8));
                ActionsAvailable.Add(new EventAction(") Cook them a warm meal.", 1));
                ActionsAvailable.Add(new EventAction(") Chat with them.", 10));
                ActionsAvailable.Add(new EventAction(") Show them the door.", IGNORE));
                break;
            // Leadership (5) or Drama (2). Both lines roll.
            case 6085:
                DescriptionLabel.text = "A traveler storms up to you, furious that your staff ignored them the whole evening.";
                ActionsAvailable.Add(new EventAction(") Take full responsibility.", 5));
                ActionsAvailable.Add(new EventAction(") Berate your staff in front of them.", 2));
                break;
            // Cooking (1) against an unrolled refusal.
            case 6086:
                DescriptionLabel.text = @"A rugged man asks you to serve his parrot. The parrot squawks, ""Service! Fuckin' service!""";
                ActionsAvailable.Add(new EventAction(") Cook the bird a plate.", 1));
                ActionsAvailable.Add(new EventAction(") Tell the bird to go to hell.", IGNORE));
                break;
            // Leadership (5), Finances (4), Sneakiness (12), then IGNORE.
            case 6087:
                DescriptionLabel.text = "A band of prospectors pour in, offering to pay for a night's revelry in gold nuggets.";
                ActionsAvailable.Add(new EventAction(") Serve them with all hands.", 5));
                ActionsAvailable.Add(new EventAction(") Appraise their gold.", 4));
                ActionsAvailable.Add(new EventAction(") Steal the nuggets.", 12));
                ActionsAvailable.Add(new EventAction(") Refuse their gold.", IGNORE));
                break;
            // Leadership (5), SavoirFaire (10), then IGNORE.
            case 6090:
                DescriptionLabel.text = "A man at the bar keeps spitting tobacco on your floor, and the customers are bellyaching about it.";
                ActionsAvailable.Add(new EventAction(") Give him a lashing of words.", 5));
                ActionsAvailable.Add(new EventAction(") Set a cuspidor at his feet.", 10));
                ActionsAvailable.Add(new EventAction(") Let him spit.", IGNORE));
                break;
            // SavoirFaire (10), Leadership (5), then IGNORE.
            case 6091:
                DescriptionLabel.text = "Your staff and some townspeople throw a little celebration after a hard week, and call on you for a few words.";
                ActionsAvailable.Add(new EventAction(") Give a heartfelt toast.", 10));
                ActionsAvailable.Add(new EventAction(") Give a rousing speech.", 5));
                ActionsAvailable.Add(new EventAction(") Tell everyone to get back to work.", IGNORE));
                break;
            // Four rolls, then IGNORE.
            case 6092:
                DescriptionLabel.text = "A homesteading family has given up on the frontier, and stops in for a last drink before heading back east.";
                ActionsAvailable.Add(new EventAction(") Argue the merits of frontier life.", 0));
                ActionsAvailable.Add(new EventAction(") Tell them of the fortunes to be made out west.", 4));
                ActionsAvailable.Add(new EventAction(") Pray with them.", 13));
                ActionsAvailable.Add(new EventAction(") Get them roaring drunk.", 8));
                ActionsAvailable.Add(new EventAction(") Wish them well.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Saloon muscle events 6100 to 6112.
    /// </summary>
    void BuildSaloonMuscleChoices(int _event)
    {
        // Cleared first. Muscle numbers 6103, 6104, 6108 and 6109 have no case.
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        switch (_event)
        {
            // Muscle (9), Mixology (8), Leadership (5), then IGNORE.
            case 6100:
                DescriptionLabel.text = "A brawl breaks out across the saloon, fists and chairs flying.";
                ActionsAvailable.Add(new EventAction(") Dive in from atop the bar.", 9));
                ActionsAvailable.Add(new EventAction(") Pour free drinks for everyone.", 8));
                ActionsAvailable.Add(new EventAction(") Fire a shot into the ceiling.", 5));
                ActionsAvailable.Add(new EventAction(") Let it run its course.", IGNORE));
                break;
            // Drama (2), Muscle (9), Gambling (3), then IGNORE.
            case 6101:
                DescriptionLabel.text = "Two men at the bar are trading insults, and it's about to come to blows.";
                ActionsAvailable.Add(new EventAction(") Suggest they settle it with a duel.", 2));
                ActionsAvailable.Add(new EventAction(") Knock their heads together.", 9));
                ActionsAvailable.Add(new EventAction(") Place a bet on the outcome.", 3));
                ActionsAvailable.Add(new EventAction(") Watch.", IGNORE));
                break;
            // Handing over the money rolls SavoirFaire (10), so neither line is free of a roll.
            case 6102:
                DescriptionLabel.text = @"A wiry thief corners you behind the bar with a knife. ""Your money. Now.""";
                ActionsAvailable.Add(new EventAction(") Hand over the $5.00 in your pocket.", 10));
                ActionsAvailable.Add(new EventAction(") Swipe the knife away.", 9));
                break;
            // Muscle (9) against standing aside.
            case 6105:
                DescriptionLabel.text = "A gang of cowpunchers ride their horses right through your front doors, whooping and knocking over tables.";
                ActionsAvailable.Add(new EventAction(") Grab the reins.", 9));
                ActionsAvailable.Add(new EventAction(") Stand aside.", IGNORE));
                break;
            // SavoirFaire (10), Muscle (9), then IGNORE.
            case 6106:
                DescriptionLabel.text = @"A nervous Easterner asks why everyone in here carries a gun. ""Surely nobody needs one in a civilized drinking house?""";
                ActionsAvailable.Add(new EventAction(") Explain.", 10));
                ActionsAvailable.Add(new EventAction(") Draw your gun, then explain.", 9));
                ActionsAvailable.Add(new EventAction(") Shrug.", IGNORE));
                break;
            // Muscle (9) against staying out.
            case 6107:
                DescriptionLabel.text = "A gold digger accuses a man at the bar of stealing his dust. They're nose to nose, hands on their guns.";
                ActionsAvailable.Add(new EventAction(") Shove them apart.", 9));
                ActionsAvailable.Add(new EventAction(") Stay out of it.", IGNORE));
                break;
            // Muscle (9) or Leadership (5), with no unrolled choice.
            case 6110:
                DescriptionLabel.text = "A troublemaker is pestering your customers and starting to raise hell.";
                ActionsAvailable.Add(new EventAction(") Throw him out yourself.", 9));
                ActionsAvailable.Add(new EventAction(") Snap your fingers for your hired Muscle.", 5));
                break;
            // Muscle (9), Seduction (11), then IGNORE.
            case 6111:
                DescriptionLabel.text = "A burly drifter has run up a tab he can't pay, and offers to settle it however you see fit.";
                ActionsAvailable.Add(new EventAction(") Arm wrestle him; the loser scrubs the floors.", 9));
                ActionsAvailable.Add(new EventAction(") Suggest he settle it in the back room.", 11));
                ActionsAvailable.Add(new EventAction(") Let it slide.", IGNORE));
                break;
            // Grabbing and shooting both roll Muscle (9); only their position tells them apart.
            case 6112:
                DescriptionLabel.text = @"A bounty hunter bursts in, shouting, ""Stop that man!"" as a wiry young man bolts for your back door.";
                ActionsAvailable.Add(new EventAction(") Grab him.", 9));
                ActionsAvailable.Add(new EventAction(") Shoot him.", 9));
                ActionsAvailable.Add(new EventAction(") Let him run.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Saloon fame events 6120 to 6132.
    /// </summary>
    void BuildSaloonFameChoices(int _event)
    {
        // Cleared first. Fame numbers 6123, 6124, 6128 and 6129 have no case.
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        switch (_event)
        {
            // Theology (13), SavoirFaire (10) and Muscle (9). Every line rolls.
            case 6120:
                DescriptionLabel.text = @"A fire-eyed preacher stops at your bar. ""I hear tell this is a den of sin. Is there any faith in this place?""";
                ActionsAvailable.Add(new EventAction(") Invite him to preach from your bar.", 13));
                ActionsAvailable.Add(new EventAction(") Vouch for the faith of your customers.", 10));
                ActionsAvailable.Add(new EventAction(") Tell him to scram.", 9));
                break;
            // IGNORE comes first here, ahead of Drama, Mixology and Cooking.
            case 6121:
                DescriptionLabel.text = @"A traveler looks around your empty saloon. ""Ain't nobody ever heard of this place. Why would anyone stop here?""";
                ActionsAvailable.Add(new EventAction(") Enjoy the peace and quiet.", IGNORE));
                ActionsAvailable.Add(new EventAction(") Proclaim the saloon's destiny.", 2));
                ActionsAvailable.Add(new EventAction(") Mix him a drink.", 8));
                ActionsAvailable.Add(new EventAction(") Cook him a plate.", 1));
                break;
            // IGNORE first again, then Muscle, SavoirFaire and Seduction.
            case 6122:
                DescriptionLabel.text = "A masked robber levels his pistol at you across the bar and demands your money.";
                ActionsAvailable.Add(new EventAction(") Hand it over.", IGNORE));
                ActionsAvailable.Add(new EventAction(") Draw on him.", 9));
                ActionsAvailable.Add(new EventAction(") Flatter him.", 10));
                ActionsAvailable.Add(new EventAction(") Seduce him.", 11));
                break;
            // Abstraction (0) to recall, against an unrolled denial.
            case 6125:
                DescriptionLabel.text = "A Marshal asks if you recall a stranger who passed through your saloon, a horse thief with a scar on his cheek.";
                ActionsAvailable.Add(new EventAction(") Try to recall him.", 0));
                ActionsAvailable.Add(new EventAction(") Tell him you ain't seen nothin'.", IGNORE));
                break;
            // Cooking (1), Mixology (8), Abstraction (0), then IGNORE.
            case 6126:
                DescriptionLabel.text = "A novelist from back east asks to stay and write her book in your saloon, among its colourful characters.";
                ActionsAvailable.Add(new EventAction(") Keep her fed.", 1));
                ActionsAvailable.Add(new EventAction(") Keep her drinks coming.", 8));
                ActionsAvailable.Add(new EventAction(") Share ideas and poetry with her.", 0));
                ActionsAvailable.Add(new EventAction(") Turn her away.", IGNORE));
                break;
            // Mixology (8), Drama (2), Muscle (9), then IGNORE.
            case 6127:
                DescriptionLabel.text = @"The famous gunfighter Teddy ""Danger"" Jackson strolls into your saloon, and a crowd quickly gathers around him.";
                ActionsAvailable.Add(new EventAction(") Get him drunk.", 8));
                ActionsAvailable.Add(new EventAction(") Tell a few tales of your own.", 2));
                ActionsAvailable.Add(new EventAction(") Get in his face.", 9));
                ActionsAvailable.Add(new EventAction(") Let him have his attention.", IGNORE));
                break;
            // SavoirFaire (10) against an unrolled brush-off.
            case 6130:
                DescriptionLabel.text = @"A visiting Easterner asks, ""What makes this saloon so special that folks back east talk about it?""";
                ActionsAvailable.Add(new EventAction(") Charm him.", 10));
                ActionsAvailable.Add(new EventAction(") Tell him it's none of his damn business.", IGNORE));
                break;
            // SavoirFaire (10) or Sneakiness (12), with no unrolled choice.
            case 6131:
                DescriptionLabel.text = "Walking through town, you notice someone following close behind you.";
                ActionsAvailable.Add(new EventAction(") Turn and greet them.", 10));
                ActionsAvailable.Add(new EventAction(") Slip behind a building.", 12));
                break;
            // Finances (4), Drama (2), Theology (13), then IGNORE.
            case 6132:
                DescriptionLabel.text = "A travelling theatre troupe arrives with a wagon train, seeking a venue for their new production.";
                ActionsAvailable.Add(new EventAction(") Agree to a share.", 4));
                ActionsAvailable.Add(new EventAction(") Ask for a part.", 2));
                ActionsAvailable.Add(new EventAction(") Refuse on religious grounds.", 13));
                ActionsAvailable.Add(new EventAction(") Tell them their show sounds like shit.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Ally events 7000 to 7008; Character is the ally.
    /// </summary>
    void BuildAllyChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        // Character is read into _name before the switch, so it must be set even for a number with
        // no case.
        string _name = Character.GetFullName();
        switch (_event)
        {
            // Every ally event offers only IGNORE lines; the events differ in text alone.
            case 7000:
                DescriptionLabel.text = _name + " tells you they'll always have your back, whatever comes.";
                ActionsAvailable.Add(new EventAction(") You clasp their hand...", IGNORE));
                break;
            case 7001:
                DescriptionLabel.text = _name + " sings your praises in front of the whole saloon.";
                ActionsAvailable.Add(new EventAction(") You try to wave it off...", IGNORE));
                break;
            // Three IGNORE choices: none rolls, yet each holds its own position for the result.
            case 7002:
                DescriptionLabel.text = _name + " invites you to a party at their home, held in your honour.";
                ActionsAvailable.Add(new EventAction(") Attend.", IGNORE));
                ActionsAvailable.Add(new EventAction(") Regretfully decline.", IGNORE));
                ActionsAvailable.Add(new EventAction(") Tell them you have better things to do.", IGNORE));
                break;
            case 7003:
                DescriptionLabel.text = _name + " has been telling everyone in town what a fine barkeep you are.";
                ActionsAvailable.Add(new EventAction(") Thank them.", IGNORE));
                break;
            case 7004:
                DescriptionLabel.text = _name + " stops by to keep you company behind the bar.";
                ActionsAvailable.Add(new EventAction(") Pour two drinks.", IGNORE));
                break;
            case 7005:
                DescriptionLabel.text = _name + " tells you the town is lucky to have you.";
                ActionsAvailable.Add(new EventAction(") Thank them.", IGNORE));
                break;
            case 7006:
                DescriptionLabel.text = _name + " ran off a drunk who was badmouthing your saloon.";
                ActionsAvailable.Add(new EventAction(") Thank them.", IGNORE));
                break;
            case 7007:
                DescriptionLabel.text = _name + " brings you a crate of whiskey as a gift.";
                ActionsAvailable.Add(new EventAction(") Accept it gratefully.", IGNORE));
                break;
            case 7008:
                DescriptionLabel.text = _name + " brings you fresh meat as a gift.";
                ActionsAvailable.Add(new EventAction(") Accept it gratefully.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Friendly events 7020 to 7023; Character is the friend.
    /// </summary>
    void BuildFriendlyChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        // As with allies, Character is read before the switch and must be set.
        string _name = Character.GetFullName();
        switch (_event)
        {
            // Each friendly event has one IGNORE line and changes only the text.
            case 7020:
                DescriptionLabel.text = _name + " tells you your saloon is their favourite place in town.";
                ActionsAvailable.Add(new EventAction(") Tell them they're always welcome.", IGNORE));
                break;
            case 7021:
                DescriptionLabel.text = _name + " raises a glass to you in front of the whole saloon.";
                ActionsAvailable.Add(new EventAction(") Raise yours back.", IGNORE));
                break;
            case 7022:
                DescriptionLabel.text = _name + " thanks you for all the hard work you put into this town.";
                ActionsAvailable.Add(new EventAction(") Thank them kindly.", IGNORE));
                break;
            case 7023:
                DescriptionLabel.text = _name + " tells you about a new venture they're starting.";
                ActionsAvailable.Add(new EventAction(") You raise your glass...", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Neutral events 7040 to 7045; Character is the townsperson.
    /// </summary>
    void BuildNeutralChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        // Read once; the neutral texts put the name either first or in the middle.
        string _name = Character.GetFullName();
        switch (_event)
        {
            // Mixology (8), Cooking (1), then IGNORE.
            case 7040:
                // The name leads, followed by a verbatim string so the quotation stays inside the
                // label.
                DescriptionLabel.text = _name + @" eyes you warily. ""Heard mixed things 'bout you and your saloon. Can't decide what to make of you.""";
                ActionsAvailable.Add(new EventAction(") Mix them a drink.", 8));
                ActionsAvailable.Add(new EventAction(") Cook them a meal.", 1));
                ActionsAvailable.Add(new EventAction(") Tell them to make up their own mind.", IGNORE));
                break;
            // SavoirFaire (10), Leadership (5), then IGNORE.
            case 7041:
                DescriptionLabel.text = "You cross paths with " + _name + " on the boardwalk. They seem uneasy, as if expecting trouble.";
                ActionsAvailable.Add(new EventAction(") Strike up a conversation.", 10));
                ActionsAvailable.Add(new EventAction(") Give them a confident nod.", 5));
                ActionsAvailable.Add(new EventAction(") Walk on by.", IGNORE));
                break;
            // Four rolls (SavoirFaire, Leadership, Drama, Sneakiness) and no unrolled line.
            case 7042:
                DescriptionLabel.text = _name + " spots you across the street and heads your way, clearly wanting a chat.";
                ActionsAvailable.Add(new EventAction(") Stop and talk.", 10));
                ActionsAvailable.Add(new EventAction(") Give a polite nod.", 5));
                ActionsAvailable.Add(new EventAction(") Pretend you're too busy.", 2));
                ActionsAvailable.Add(new EventAction(") Duck out of sight.", 12));
                break;
            // SavoirFaire (10) against a shrug.
            case 7043:
                DescriptionLabel.text = _name + @" folds their arms. ""Folks say you're a flannel-mouthed liar. Give me one reason to think otherwise.""";
                ActionsAvailable.Add(new EventAction(") Make your case.", 10));
                ActionsAvailable.Add(new EventAction(") Shrug.", IGNORE));
                break;
            // SavoirFaire (10), Leadership (5), Seduction (11), then IGNORE.
            case 7044:
                DescriptionLabel.text = _name + " walks past your saloon and tips their hat to you.";
                ActionsAvailable.Add(new EventAction(") Compliment their hat.", 10));
                ActionsAvailable.Add(new EventAction(") Call out to them.", 5));
                ActionsAvailable.Add(new EventAction(") Flirt with them.", 11));
                ActionsAvailable.Add(new EventAction(") Let them pass.", IGNORE));
                break;
            // Five choices: four rolls, then IGNORE.
            case 7045:
                DescriptionLabel.text = _name + " lingers by your door, watching a lively game of checkers in your saloon.";
                ActionsAvailable.Add(new EventAction(") Invite them in.", 10));
                ActionsAvailable.Add(new EventAction(") Call out to them over the crowd.", 2));
                ActionsAvailable.Add(new EventAction(") Offer them a drink on the house.", 8));
                ActionsAvailable.Add(new EventAction(") Offer them a bite to eat.", 1));
                ActionsAvailable.Add(new EventAction(") Leave them be.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Unfriendly events 7060 to 7063; Character is the townsperson.
    /// </summary>
    void BuildUnfriendlyChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        // Read before the switch as in the other opinion builders.
        string _name = Character.GetFullName();
        switch (_event)
        {
            // Every unfriendly event gives a single IGNORE line.
            case 7060:
                DescriptionLabel.text = "You overhear " + _name + " telling folks you've been carrying on with their sister.";
                ActionsAvailable.Add(new EventAction(") Grit your teeth.", IGNORE));
                break;
            case 7061:
                DescriptionLabel.text = _name + " airs one of your secrets in the middle of the street.";
                ActionsAvailable.Add(new EventAction(") Grit your teeth.", IGNORE));
                break;
            // The name is followed by a verbatim string, so the quoted shout keeps its quote
            // marks.
            case 7062:
                DescriptionLabel.text = _name + @" storms in, kicks a customer out of their seat and shouts, ""What you doin' in my spot?"" Then storms right back out.";
                ActionsAvailable.Add(new EventAction(") Stare after them.", IGNORE));
                break;
            case 7063:
                DescriptionLabel.text = _name + " smirks and admits they're the one who has been badmouthing your saloon all over town.";
                ActionsAvailable.Add(new EventAction(") ...", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Nemesis events 7080 to 7087; Character is the nemesis, the one a duel (-2) is fought against.
    /// </summary>
    void BuildNemesisChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.Events[0];
        // The nemesis's name, read before the switch.
        string _name = Character.GetFullName();
        switch (_event)
        {
            // Events 7080 to 7086 each give a single IGNORE line.
            case 7080:
                DescriptionLabel.text = "Your supplies were stolen in the night, and " + _name + @" is bragging about it. ""Come'n hunt me down!""";
                ActionsAvailable.Add(new EventAction(") Seethe.", IGNORE));
                break;
            case 7081:
                DescriptionLabel.text = "Your storeroom has been ransacked, and " + _name + " is nowhere to be found.";
                ActionsAvailable.Add(new EventAction(") Look for clues.", IGNORE));
                break;
            case 7082:
                DescriptionLabel.text = _name + @" laughs in your face in front of a crowd. ""Why you still alive?""";
                ActionsAvailable.Add(new EventAction(") Bite your tongue.", IGNORE));
                break;
            case 7083:
                DescriptionLabel.text = _name + @" mocks you to anyone who'll listen. ""Why you keep losin', barkeep?""";
                ActionsAvailable.Add(new EventAction(") You try to keep your cool...", IGNORE));
                break;
            case 7084:
                DescriptionLabel.text = _name + " has stirred up the townsfolk, telling them your kind ain't welcome here.";
                ActionsAvailable.Add(new EventAction(") Walk on.", IGNORE));
                break;
            // This text does not use _name, but Character is still read above.
            case 7085:
                DescriptionLabel.text = "Your windows are smashed and your supplies gone, with a note left behind: WE DON'T LIKE YOUR KIND.";
                ActionsAvailable.Add(new EventAction(") You sweep up the glass...", IGNORE));
                break;
            case 7086:
                DescriptionLabel.text = _name + " publicly accuses you of watering down your whiskey and cheating your customers.";
                ActionsAvailable.Add(new EventAction(") Deny it.", IGNORE));
                break;
            // -2 is the duel code, fought against Character; refusing has no roll.
            case 7087:
                DescriptionLabel.text = _name + " stands in the road outside your saloon and calls you out to a duel, for all the town to see.";
                ActionsAvailable.Add(new EventAction(") Accept the duel.", -2));
                ActionsAvailable.Add(new EventAction(") Refuse.", IGNORE));
                break;
        }
    }

    /// <summary>
    /// Attribute chains 9002 (Abstraction) to 9015 (Theology), in the order of ChoiceButtonClick-
    /// AttributeChain; the step is the chain's eventNumber. Business (9000) and Pinkerton (9001)
    /// have no steps that their result methods resolve.
    /// </summary>
    void BuildAttributeChainChoices(int _event)
    {
        // Cleared before the step is looked up.
        ActionsAvailable.Clear();
        // Index = event - 9000, so 9002 reads AbstractionChain and 9015 reads TheologyChain.
        // Reordering this array shifts every chain to the wrong event.
        QuestChain[] _chains = { BusinessChain, PinkertonChain, AbstractionChain, CookingChain, DramaChain, GamblingChain, FinancesChain, LeadershipChain, LitigiousnessChain, MedicineChain, MixologyChain, MuscleChain, SavoirFaireChain, SeductionChain, SneakinessChain, TheologyChain };
        // The chain's eventNumber selects the step. An event below 9000 or above 9015 indexes
        // outside the array and throws.
        int _step = _chains[_event - 9000].eventNumber;
        // The outer switch selects the chain and the inner switch selects the step; a step with no
        // case adds no choices.
        switch (_event)
        {
            // Every rolled line in this chain rolls Abstraction (0). Step 3 has no decline.
            case 9002:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A bespectacled fossil hunter from back east named William asks if you know of anywhere nearby where the bones of ancient beasts might be found.";
                        ActionsAvailable.Add(new EventAction(") Share what you know.", 0));
                        ActionsAvailable.Add(new EventAction(") Tell him you know of none.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "William asks you to help dig the fossils out of the hillside.";
                        ActionsAvailable.Add(new EventAction(") Help him excavate.", 0));
                        ActionsAvailable.Add(new EventAction(") Leave him to it.", IGNORE));
                        break;
                    case 3:
                        DescriptionLabel.text = "With the fossils unearthed, William needs help sorting and loading them for the journey east.";
                        ActionsAvailable.Add(new EventAction(") Help arrange the fossils by type.", 0));
                        break;
                }
                break;
            // Cooking (1) throughout. Step 2 offers a single forced roll.
            case 9003:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "The President himself arrives in town with his cabinet, and asks to be served a meal in your saloon.";
                        ActionsAvailable.Add(new EventAction(") Start them on a round of soup.", 1));
                        ActionsAvailable.Add(new EventAction(") Tell him to cook his own damn meal.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "The President and his cabinet await their main course.";
                        ActionsAvailable.Add(new EventAction(") Serve up your heartiest dish...", 1));
                        break;
                    case 3:
                        DescriptionLabel.text = "The President asks what you might have for dessert.";
                        ActionsAvailable.Add(new EventAction(") Bake them a pie.", 1));
                        ActionsAvailable.Add(new EventAction(") Tell him the kitchen is closed.", IGNORE));
                        break;
                }
                break;
            // Drama (2) throughout. Step 3 is a single forced roll.
            case 9004:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A showman from Chicago calling himself Buffalo Bob is scouting talent for his travelling show, and asks to see what you can do.";
                        ActionsAvailable.Add(new EventAction(") Give him a taste of your showmanship.", 2));
                        ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "Buffalo Bob offers you a part in tonight's show.";
                        ActionsAvailable.Add(new EventAction(") Take to the stage.", 2));
                        ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                        break;
                    case 3:
                        DescriptionLabel.text = "Buffalo Bob casts you as the lead in his grand finale, before the biggest crowd the town has ever seen. The curtain rises...";
                        ActionsAvailable.Add(new EventAction(") You step into the limelight...", 2));
                        break;
                }
                break;
            // Gambling (3) throughout.
            case 9005:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "The notorious card sharp Mustache Macy rides into town, looking for someone worthy to face at the poker table.";
                        ActionsAvailable.Add(new EventAction(") Challenge her.", 3));
                        ActionsAvailable.Add(new EventAction(") Let her ride on by.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "The game is on. You hold a middling hand, and Mustache Macy is staring you down.";
                        ActionsAvailable.Add(new EventAction(") Raise the pot.", 3));
                        ActionsAvailable.Add(new EventAction(") Fold.", IGNORE));
                        break;
                    // Both final choices roll Gambling (3), so only their position tells them
                    // apart.
                    case 3:
                        DescriptionLabel.text = "It comes down to the final hands, between you and Mustache Macy.";
                        ActionsAvailable.Add(new EventAction(") Go all in.", 3));
                        ActionsAvailable.Add(new EventAction(") Play it safe.", 3));
                        break;
                }
                break;
            // Finances (4) at steps 1 and 2. The $500 and $200 appear only in the text.
            case 9006:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "The merchant banker Margarette Cummings is selling bonds to build a transcontinental railroad through these parts, and asks you to invest $500.";
                        ActionsAvailable.Add(new EventAction(") Invest.", 4));
                        ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "Margarette Cummings writes that the railroad is coming along, but she needs another $200.";
                        ActionsAvailable.Add(new EventAction(") Invest more.", 4));
                        ActionsAvailable.Add(new EventAction(") Refuse.", IGNORE));
                        break;
                    // Stacked labels give steps 3 and 4 the same collapse text.
                    case 3:
                    case 4:
                        DescriptionLabel.text = "Word arrives that the railroad venture has collapsed. Margarette Cummings has vanished, and your money with her.";
                        ActionsAvailable.Add(new EventAction(") Curse her name.", IGNORE));
                        break;
                    // Step 5 is the payout, with a single unrolled line.
                    case 5:
                        DescriptionLabel.text = "A heavy chest arrives from Margarette Cummings. The railroad bonds have paid out.";
                        ActionsAvailable.Add(new EventAction(") Open it.", IGNORE));
                        break;
                }
                break;
            // Leadership (5) at steps 1 to 3. Step 4 offers only "...".
            case 9007:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A land baron named Mearst rides into town with his hired guns, and declares that everyone here will pay him for their water.";
                        ActionsAvailable.Add(new EventAction(") Tell him he ain't welcome.", 5));
                        ActionsAvailable.Add(new EventAction(") Keep your head down.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "Mearst and his men are in the street, harassing the townspeople and demanding payment.";
                        ActionsAvailable.Add(new EventAction(") Step out and confront him.", 5));
                        ActionsAvailable.Add(new EventAction(") Go back inside.", IGNORE));
                        break;
                    case 3:
                        DescriptionLabel.text = "Mearst sits atop his horse in the middle of the road, rifle in hand. The whole town is watching you.";
                        ActionsAvailable.Add(new EventAction(") Stand your ground.", 5));
                        ActionsAvailable.Add(new EventAction(") Back down.", IGNORE));
                        break;
                    case 4:
                        DescriptionLabel.text = "You hear Mearst has driven several families from their homes.";
                        ActionsAvailable.Add(new EventAction(") ...", IGNORE));
                        break;
                }
                break;
            // Litigiousness (6) throughout, except step 2's threat, which rolls Leadership (5).
            case 9008:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "Two ranchers, Maxim and Wilson, are feuding over a calf, and ask you to settle it as justice of the peace.";
                        ActionsAvailable.Add(new EventAction(") Hear the case.", 6));
                        ActionsAvailable.Add(new EventAction(") Refuse.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = @"Wilson argues, ""That calf was born of my heifer, on my land. It's mine."" Maxim is fuming.";
                        ActionsAvailable.Add(new EventAction(") Hear Maxim's side.", 6));
                        ActionsAvailable.Add(new EventAction(") Threaten to fine them both for wasting your time.", 5));
                        break;
                    // All three rulings roll Litigiousness (6); position picks the ruling.
                    case 3:
                        DescriptionLabel.text = "Both sides have been heard, and the whole saloon waits on your ruling.";
                        ActionsAvailable.Add(new EventAction(") Rule the calf was shared; they split a round for everyone.", 6));
                        ActionsAvailable.Add(new EventAction(") Rule for Wilson; Maxim buys three rounds.", 6));
                        ActionsAvailable.Add(new EventAction(") Rule for Maxim; Wilson buys three rounds.", 6));
                        break;
                }
                break;
            // Medicine (7) at every step, each with an unrolled way out.
            case 9009:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A wagon train of immigrants fresh from overseas stops in town. Many are sick, and several have already died.";
                        ActionsAvailable.Add(new EventAction(") Examine the sick.", 7));
                        ActionsAvailable.Add(new EventAction(") Keep your distance.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "The sickness is spreading through the wagon train.";
                        ActionsAvailable.Add(new EventAction(") Quarantine and treat them.", 7));
                        ActionsAvailable.Add(new EventAction(") Keep your distance.", IGNORE));
                        break;
                    case 3:
                        DescriptionLabel.text = "The sickness has reached the town, and several townspeople are afflicted.";
                        ActionsAvailable.Add(new EventAction(") Treat them.", 7));
                        ActionsAvailable.Add(new EventAction(") Keep your distance.", IGNORE));
                        break;
                }
                break;
            // Step 1's two lines are both IGNORE. Steps 2 to 4 roll Mixology (8).
            case 9010:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A woman named Sally invites you to a competition between the finest barkeeps in the west.";
                        ActionsAvailable.Add(new EventAction(") Accept.", IGNORE));
                        ActionsAvailable.Add(new EventAction(") Tell her you've nothing to prove.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "The competition is drawing near.";
                        ActionsAvailable.Add(new EventAction(") Practise your recipes.", 8));
                        ActionsAvailable.Add(new EventAction(") Withdraw.", IGNORE));
                        break;
                    case 3:
                        DescriptionLabel.text = "The competition is underway, and a thirsty crowd lines up at your table.";
                        ActionsAvailable.Add(new EventAction(") Serve them your best.", 8));
                        ActionsAvailable.Add(new EventAction(") Withdraw.", IGNORE));
                        break;
                    case 4:
                        DescriptionLabel.text = "Sally steps up to announce the finest barkeep in the west. Could it be you?";
                        ActionsAvailable.Add(new EventAction(") Hold your breath...", 8));
                        break;
                }
                break;
            // Steps 1 to 3 have no roll. Steps 4 to 6 are single forced Muscle (9) rolls.
            case 9011:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A fight promoter named Gary, with a crooked grin, offers to put you in the ring for a prize purse.";
                        ActionsAvailable.Add(new EventAction(") Accept.", IGNORE));
                        ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "Gary has found you a rival. The fight is set for a few days from now.";
                        ActionsAvailable.Add(new EventAction(") Start training.", IGNORE));
                        break;
                    case 3:
                        DescriptionLabel.text = "Fight night. The crowd roars as you make your way to the ring...";
                        ActionsAvailable.Add(new EventAction(") You step up...", IGNORE));
                        break;
                    case 4:
                        DescriptionLabel.text = "The bell rings, and your opponent comes out swinging.";
                        ActionsAvailable.Add(new EventAction(") Block!", 9));
                        break;
                    case 5:
                        DescriptionLabel.text = "Your opponent winds up for a wild haymaker.";
                        ActionsAvailable.Add(new EventAction(") Duck and counter.", 9));
                        break;
                    case 6:
                        DescriptionLabel.text = "Your opponent is against the ropes, but you're tiring fast.";
                        ActionsAvailable.Add(new EventAction(") Go for the knockout.", 9));
                        break;
                }
                break;
            // SavoirFaire (10) at every step, each with an unrolled answer.
            case 9012:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A wealthy rancher invites you to a soirée at his ranch house, among the most powerful people in the territory.";
                        ActionsAvailable.Add(new EventAction(") Accept.", 10));
                        ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "You arrive at the ranch house after a long ride. The host greets you and asks what you make of it all.";
                        ActionsAvailable.Add(new EventAction(") Compliment the party and the company.", 10));
                        ActionsAvailable.Add(new EventAction(") Complain about the long, hot ride.", IGNORE));
                        break;
                    case 3:
                        DescriptionLabel.text = @"Over dinner, the host asks, ""Whatever is it like to keep a drink parlor in such a barren place?"" The table falls quiet.";
                        ActionsAvailable.Add(new EventAction(") Answer candidly.", 10));
                        ActionsAvailable.Add(new EventAction(") Ask him what he means by that.", IGNORE));
                        break;
                }
                break;
            // Step 1 has no roll. Step 2 offers three Seduction (11) targets, then IGNORE.
            case 9013:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A carriage rolls into town carrying Madam Clara and her partner DeRoy, a wagon of their girls behind. The girls look broken and forlorn.";
                        ActionsAvailable.Add(new EventAction(") Look closer.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "One of the girls whispers that they mean to escape, if someone can keep Madam Clara and DeRoy distracted.";
                        ActionsAvailable.Add(new EventAction(") Seduce Madam Clara.", 11));
                        ActionsAvailable.Add(new EventAction(") Seduce DeRoy.", 11));
                        ActionsAvailable.Add(new EventAction(") Seduce them both.", 11));
                        ActionsAvailable.Add(new EventAction(") It's too dangerous.", IGNORE));
                        break;
                    // Steps 3, 4 and 5 follow step 2's target order (Clara, DeRoy, both), as do
                    // steps 6, 7 and 8.
                    case 3:
                        DescriptionLabel.text = "Madam Clara is eyeing you over her drink, but the girls need more time.";
                        ActionsAvailable.Add(new EventAction(") Keep her attention.", 11));
                        break;
                    case 4:
                        DescriptionLabel.text = "DeRoy is eyeing you over his drink, but the girls need more time.";
                        ActionsAvailable.Add(new EventAction(") Keep his attention.", 11));
                        break;
                    case 5:
                        DescriptionLabel.text = "Madam Clara and DeRoy are eyeing you over their drinks, but the girls need more time.";
                        ActionsAvailable.Add(new EventAction(") Keep their attention.", 11));
                        break;
                    case 6:
                        DescriptionLabel.text = @"Madam Clara leans in close. ""How about you and I find somewhere private?""";
                        ActionsAvailable.Add(new EventAction(") Go for a romp.", 11));
                        ActionsAvailable.Add(new EventAction(") Kindly decline.", IGNORE));
                        break;
                    case 7:
                        DescriptionLabel.text = @"DeRoy leans in close. ""How about you and I find somewhere private?""";
                        ActionsAvailable.Add(new EventAction(") Go for a romp.", 11));
                        ActionsAvailable.Add(new EventAction(") Kindly decline.", IGNORE));
                        break;
                    case 8:
                        DescriptionLabel.text = @"Madam Clara and DeRoy lean in close. ""How about the three of us find somewhere private?""";
                        ActionsAvailable.Add(new EventAction(") Go for a romp.", 11));
                        ActionsAvailable.Add(new EventAction(") Kindly decline.", IGNORE));
                        break;
                }
                break;
            // Sneakiness (12) at steps 1 to 3. Step 4 has no roll.
            case 9014:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "Walking back to your saloon, you get the feeling someone is following you.";
                        ActionsAvailable.Add(new EventAction(") Slip around a corner and watch.", 12));
                        ActionsAvailable.Add(new EventAction(") Shrug it off.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "Suddenly, a man in a dark frock coat lunges at you from behind, knife raised!";
                        ActionsAvailable.Add(new EventAction(") You spin...", 12));
                        break;
                    case 3:
                        DescriptionLabel.text = "The man in the dark frock coat creeps along the boardwalk, one hand inside his coat.";
                        ActionsAvailable.Add(new EventAction(") Sneak up behind him.", 12));
                        ActionsAvailable.Add(new EventAction(") Let him pass.", IGNORE));
                        break;
                    case 4:
                        DescriptionLabel.text = "The townspeople hold the man down, while you demand to know why he came after you.";
                        ActionsAvailable.Add(new EventAction(") Hear him out.", IGNORE));
                        break;
                }
                break;
            // Step 1's two lines are both IGNORE. Steps 2 to 4 roll Theology (13) first, then
            // Leadership (5) or Abstraction (0).
            case 9015:
                switch (_step)
                {
                    case 1:
                        DescriptionLabel.text = "A woman from a wagon train invites you to speak at a religious festival to the north.";
                        ActionsAvailable.Add(new EventAction(") Accept.", IGNORE));
                        ActionsAvailable.Add(new EventAction(") Decline.", IGNORE));
                        break;
                    case 2:
                        DescriptionLabel.text = "At the festival, a great crowd gathers to hear you speak.";
                        ActionsAvailable.Add(new EventAction(") Recite scripture with an inspiring voice.", 13));
                        ActionsAvailable.Add(new EventAction(") Preach with authority.", 5));
                        break;
                    case 3:
                        DescriptionLabel.text = "Some in the crowd ask how they are to know what the Lord wants of them.";
                        ActionsAvailable.Add(new EventAction(") Tell them to listen for His voice.", 13));
                        ActionsAvailable.Add(new EventAction(") Tell them it's all in the Good Book.", 0));
                        break;
                    case 4:
                        DescriptionLabel.text = "You close the festival with a final sermon.";
                        ActionsAvailable.Add(new EventAction(") Deliver an uplifting message.", 13));
                        ActionsAvailable.Add(new EventAction(") Deliver a clear, reasoned message.", 0));
                        break;
                }
                break;
        }
    }
}
