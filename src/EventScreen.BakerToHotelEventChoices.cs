/*
 * Fills the event screen for town-business events, one builder method per business. Each method
 * empties ActionsAvailable and sets MainPortrait to the entry of
 * GameSprites.instance.BuildingPortraits at the index GetBusinessPortrait returns for a fixed
 * business number. It then switches on the event number to set DescriptionLabel's text and add the
 * EventAction choices. Event numbers come in blocks of ten per business, with only the first three
 * of each block used, from 5000 for the Bakery to 5140 for the Hotel. The methods share only these
 * EventScreen members and GameSprites.instance, which has to exist before any of them runs. No
 * method depends on another having run first, because each one starts by clearing the choice list.
 */
using UnityEngine;

/// <summary>
/// The choice builders of the business events from the Bakery to the Hotel (5000 to 5142): each
/// shows the business's portrait, the event's text and its choices.
/// </summary>
public partial class EventScreen : MonoBehaviour
{
    /// <summary>
    /// Baker events 5000 to 5002. The portrait is the business's own, by its business number (4).
    /// </summary>
    void BuildBakerEventChoices(int _event)
    {
        // Clearing comes first so that choices left from the event shown before are dropped;
        // without it the new choices would be appended after the old ones. Every builder here
        // starts this way.
        ActionsAvailable.Clear();
        // The value GetBusinessPortrait returns for business number 4 is used directly as an index
        // into BuildingPortraits, so it has to be a valid index there. The sprite is set before
        // the switch, so the portrait changes even when _event matches no case.
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(4)];
        // There is no default case. For an event number outside 5000 to 5002, ActionsAvailable
        // stays empty after the Clear above and DescriptionLabel keeps whatever text it held
        // before.
        switch (_event)
        {
            case 5000:
                // 5000 adds a single choice, so this event's list holds exactly one entry.
                DescriptionLabel.text = "The smell of fresh bread drifts out of the Bakery and down the street, warm and sweet.";
                // Every choice text in this file starts with ") ". Keep that prefix on any new
                // choice so it matches the others.
                ActionsAvailable.Add(new EventAction(") Breathe it in.", -1));
                break;
            case 5001:
                DescriptionLabel.text = "The Baker is swamped with orders, and asks if you would lend a hand at the ovens.";
                // The order of the Add calls is the order of the choices in ActionsAvailable. For
                // 5001 that puts the baking choice first and the decline second.
                ActionsAvailable.Add(new EventAction(") Roll up your sleeves and bake.", 1));
                ActionsAvailable.Add(new EventAction(") Politely decline.", -1));
                break;
            case 5002:
                // The $@ string is verbatim, so each doubled quote gives one quote character and
                // the Baker's speech appears in quotes. Because of the $, any literal brace added
                // to this text must be doubled, or it would start an interpolation.
                DescriptionLabel.text = $@"The Baker stops you in the street, flour on their cheeks. ""Folks say this town won't last. I say one day it'll grow into a city.""";
                ActionsAvailable.Add(new EventAction($@") ""I believe you're right.""", -1));
                // Both choices in 5002 carry -1, so for this event only the text tells the two
                // choices apart.
                ActionsAvailable.Add(new EventAction($@") ""This town'll be dust in a year.""", -1));
                break;
        }
    }

    /// <summary>
    /// Bank events 5010 to 5012 (business number 30).
    /// </summary>
    void BuildBankEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        // The business number differs from the Bakery's, but the lookup works the same way. The
        // portrait index again depends on GetBusinessPortrait for this business, not on the event
        // number.
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(30)];
        switch (_event)
        {
            case 5010:
                DescriptionLabel.text = "Shouting comes from the Bank. Through the front window you see two masked robbers holding the banker at gunpoint.";
                // 5010 builds six choices, the longest list in this file. This first choice
                // carries -2, as do the other gun choices in this file, in 5021, 5100, 5120, 5122
                // and 5142.
                ActionsAvailable.Add(new EventAction(") Storm the entrance, guns blazing.", -2));
                ActionsAvailable.Add(new EventAction(") Crash through the front window.", 9));
                ActionsAvailable.Add(new EventAction(") Sneak in through the back.", 12));
                // The two walk-in choices share an opening but carry different numbers: 4 for
                // talking them into an honest living, and 6 on the next line for the trial.
                ActionsAvailable.Add(new EventAction(") Walk in and talk them into an honest living.", 4));
                ActionsAvailable.Add(new EventAction(") Walk in and tell them what a trial will do to them.", 6));
                ActionsAvailable.Add(new EventAction(") Keep walking.", -1));
                break;
            case 5011:
                DescriptionLabel.text = "The banker complains that half the town owes the Bank money, and nobody is paying it back.";
                // The money and ledger choices carry 4 here and in 5012, 5070, 5112, 5130 and
                // 5140.
                ActionsAvailable.Add(new EventAction(") Offer some financial advice.", 4));
                // The legal choices in this file carry 6, as in 5010, 5020, 5070, 5071, 5072 and
                // 5140.
                ActionsAvailable.Add(new EventAction(") Offer some legal advice.", 6));
                ActionsAvailable.Add(new EventAction(") Offer to collect the debts yourself, for a price.", 9));
                // This is another verbatim interpolated string, where the doubled quotes print as
                // one pair of quote marks around the reply.
                ActionsAvailable.Add(new EventAction($@") ""Best of luck with that.""", -1));
                break;
            case 5012:
                DescriptionLabel.text = "The Bank's ledgers are a mess that won't add up, and the banker fears they must close the doors until they do.";
                // 5012 adds only two choices, helping and walking away.
                ActionsAvailable.Add(new EventAction(") Help sort through the ledgers.", 4));
                ActionsAvailable.Add(new EventAction(") Leave them to it.", -1));
                break;
        }
    }

    /// <summary>
    /// Barber events 5020 to 5022 (business number 12).
    /// </summary>
    void BuildBarberEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(12)];
        switch (_event)
        {
            case 5020:
                DescriptionLabel.text = "Screams come from the Barbershop. A slip of the razor has left a customer bleeding all over the chair.";
                // The wound-tending choice carries 7, as do the other medical choices in this
                // file, in 5031, 5051, 5082, 5090, 5091 and 5092.
                ActionsAvailable.Add(new EventAction(") Rush over and tend the wound.", 7));
                ActionsAvailable.Add(new EventAction(") Help the barber prepare for the legal trouble to come.", 6));
                ActionsAvailable.Add(new EventAction(") Keep polishing your glasses.", -1));
                break;
            case 5021:
                DescriptionLabel.text = "A woman with a ruined haircut drags the barber out into the street, a pistol pressed to their head.";
                // The two talk-down choices differ only in their second argument, 10 here and 5 on
                // the next line, so code that reads EventAction can tell them apart only by that
                // number.
                ActionsAvailable.Add(new EventAction(") Talk her down gently.", 10));
                ActionsAvailable.Add(new EventAction(") Talk her down firmly.", 5));
                // -2 again marks the shooting choice, as on the Bank's storm-the-entrance choice.
                ActionsAvailable.Add(new EventAction(") Shoot her.", -2));
                ActionsAvailable.Add(new EventAction(") Let things run their course.", -1));
                break;
            case 5022:
                DescriptionLabel.text = "A group of customers outside the Barbershop break into song, harmonizing for the whole street to hear.";
                ActionsAvailable.Add(new EventAction(") Join in.", 2));
                // The protest choice carries 6, the same number the legal choices use elsewhere in
                // this file.
                ActionsAvailable.Add(new EventAction(") Protest the disturbance of the peace.", 6));
                ActionsAvailable.Add(new EventAction(") Get on with your day.", -1));
                break;
        }
    }

    /// <summary>
    /// Blacksmith events 5030 to 5032 (business number 5).
    /// </summary>
    void BuildBlacksmithEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(5)];
        switch (_event)
        {
            case 5030:
                // The 48 hours appears only in the text. Nothing in this method sets a duration or
                // closes the forge.
                DescriptionLabel.text = "The blacksmith is far behind on orders and worn to the bone. Without help, the forge will be shut for the next 48 hours.";
                ActionsAvailable.Add(new EventAction(") Help at the anvil.", 9));
                // The drink-mixing choice carries 8, as do the other drink and liquor choices in
                // this file, in 5031, 5050, 5090, 5092, 5102 and 5132.
                ActionsAvailable.Add(new EventAction(") Mix them something to keep them going.", 8));
                ActionsAvailable.Add(new EventAction(") Tell them honestly that you can't help.", -1));
                break;
            case 5031:
                DescriptionLabel.text = "The blacksmith stumbles into your saloon clutching a badly burned hand.";
                ActionsAvailable.Add(new EventAction(") Dress the burn.", 7));
                ActionsAvailable.Add(new EventAction(") Pour them drinks to dull the pain.", 8));
                ActionsAvailable.Add(new EventAction(") Offer them a strip of wood to bite on.", -1));
                break;
            case 5032:
                DescriptionLabel.text = "The blacksmith asks you to hang a poster for their shop in your saloon, and promises to speak well of your saloon in return.";
                // The two hang-it choices differ only by number, 10 for mentioning the poster to
                // customers and 2 on the next line for announcing it.
                ActionsAvailable.Add(new EventAction(") Hang it and mention it to your customers.", 10));
                ActionsAvailable.Add(new EventAction(") Hang it and announce it to the whole saloon.", 2));
                ActionsAvailable.Add(new EventAction(") Refuse.", -1));
                break;
        }
    }

    /// <summary>
    /// Brewery events 5040 to 5042 (business number 13).
    /// </summary>
    void BuildBreweryEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        // The Brewery portrait comes from business number 13, which is unrelated to the value 13
        // that its prayer choice below carries as the EventAction's second argument.
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(13)];
        switch (_event)
        {
            case 5040:
                DescriptionLabel.text = "Someone has been stealing from the Brewery's stock, and the brewer can't keep the doors open until it's replaced.";
                // Investigation carries 0 here, as in 5062, 5110 and 5112.
                ActionsAvailable.Add(new EventAction(") Investigate who the thief could be.", 0));
                ActionsAvailable.Add(new EventAction(") Offer to help brew a new batch.", 8));
                // The prayer choice carries 13, as does every religious choice in this file, in
                // 5050, 5060, 5061, 5062, 5080, 5090, 5110 and 5121.
                ActionsAvailable.Add(new EventAction(") Pray for the thief to be revealed.", 13));
                ActionsAvailable.Add(new EventAction($@") ""Beer has a way of disappearing.""", -1));
                break;
            case 5041:
                DescriptionLabel.text = "The Brewery is throwing a party for its new brew, and the brewer asks what you'll bring.";
                // Bringing food carries 1, as do the other food and cooking choices in this file,
                // in 5001, 5050, 5052, 5061, 5102 and 5132.
                ActionsAvailable.Add(new EventAction(") Bring food.", 1));
                ActionsAvailable.Add(new EventAction(") Bring music.", 2));
                ActionsAvailable.Add(new EventAction(") Bring jokes and impressions.", 10));
                ActionsAvailable.Add(new EventAction(") Save the commotion for your own saloon.", -1));
                break;
            case 5042:
                DescriptionLabel.text = "The Brewery is holding a drinking contest, with a pot for the last one standing.";
                // Entering the Brewery's drinking contest carries 9, while entering the Gunsmith's
                // contest in 5120 carries -2. The same wording can take a different number
                // depending on the event.
                ActionsAvailable.Add(new EventAction(") Enter the contest.", 9));
                // The betting choice carries 3, as in 5120 and 5131, and as the dice-and-cards
                // choice does in 5102.
                ActionsAvailable.Add(new EventAction(") Bet on a contestant.", 3));
                ActionsAvailable.Add(new EventAction(") Pass.", -1));
                break;
        }
    }

    /// <summary>
    /// Butcher events 5050 to 5052 (business number 0).
    /// </summary>
    void BuildButcherEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(0)];
        switch (_event)
        {
            case 5050:
                DescriptionLabel.text = "A batch of the Butcher's meat has spoiled, leaving the shop near empty.";
                ActionsAvailable.Add(new EventAction(") Help cure what can be saved.", 1));
                // -4 appears only here and on the shooting choice in 5052.
                ActionsAvailable.Add(new EventAction(") Go hunting to replace it.", -4));
                ActionsAvailable.Add(new EventAction(") Bring drinks to lift their spirits.", 8));
                ActionsAvailable.Add(new EventAction(") Pray for a quick recovery.", 13));
                // The same "Not your problem." text is reused in 5142, again with -1.
                ActionsAvailable.Add(new EventAction(") Not your problem.", -1));
                break;
            case 5051:
                DescriptionLabel.text = "The Butcher runs into your saloon, hand wrapped in a bloody rag, having near chopped off their own fingers.";
                ActionsAvailable.Add(new EventAction(") Bandage the wound.", 7));
                // The two wound choices in 5051 differ in number, 7 for bandaging and 9 for
                // cauterizing.
                ActionsAvailable.Add(new EventAction(") Hold them still and cauterize it.", 9));
                ActionsAvailable.Add(new EventAction(") Serves them right.", -1));
                break;
            case 5052:
                DescriptionLabel.text = "The Butcher has a pen of pigs to slaughter and asks for a hand, with fresh meat as payment.";
                ActionsAvailable.Add(new EventAction(") Hold the pigs in place.", 9));
                // Shooting the pigs carries -4, not the -2 that the gun choices against people
                // carry elsewhere in this file.
                ActionsAvailable.Add(new EventAction(") Shoot them yourself.", -4));
                ActionsAvailable.Add(new EventAction(") Butcher them yourself.", 1));
                ActionsAvailable.Add(new EventAction(") Decline.", -1));
                break;
        }
    }

    /// <summary>
    /// Church events 5060 to 5062 (business number 14).
    /// </summary>
    void BuildChurchEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(14)];
        switch (_event)
        {
            case 5060:
                DescriptionLabel.text = "The Church is on fire! Black smoke pours into the sky as townspeople stand and stare.";
                // Rallying the townspeople carries 5, as do the other choices here that bring in
                // other folks, in 5081, 5091, 5100, 5101, 5111 and 5130.
                ActionsAvailable.Add(new EventAction(") Rally the townspeople to fight the flames.", 5));
                ActionsAvailable.Add(new EventAction(") Pray for rain.", 13));
                ActionsAvailable.Add(new EventAction(") Watch from your boardwalk.", -1));
                break;
            case 5061:
                DescriptionLabel.text = "The Reverend invites you to the Sunday morning service.";
                // The service choice carries 13, the same number as the Church's pray-for-rain
                // choice.
                ActionsAvailable.Add(new EventAction(") Attend and join in prayer.", 13));
                ActionsAvailable.Add(new EventAction(") Bring food for the congregation.", 1));
                ActionsAvailable.Add(new EventAction(") Joke that the roof would cave in if you walked in.", -1));
                break;
            case 5062:
                DescriptionLabel.text = "The Reverend has found an old scripture written in Latin, and asks if you can make any sense of it.";
                // Deciphering the scripture carries 0, the same number the investigate choices
                // use.
                ActionsAvailable.Add(new EventAction(") Try to decipher it.", 0));
                ActionsAvailable.Add(new EventAction(") Warn that it might be blasphemy.", 13));
                ActionsAvailable.Add(new EventAction(") Tell them it's a waste of time.", -1));
                break;
        }
    }

    /// <summary>
    /// Courthouse events 5070 to 5072 (business number 41).
    /// </summary>
    void BuildCourthouseEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(41)];
        switch (_event)
        {
            case 5070:
                DescriptionLabel.text = "A drunk who fell through a rotten plank in your saloon is suing you for his injury, and the Judge has called you to court.";
                // 5070 adds three choices and none of them carries -1, so unlike most events here
                // it has no walk-away entry.
                ActionsAvailable.Add(new EventAction(") Argue that his drunkenness was to blame.", 6));
                ActionsAvailable.Add(new EventAction(") Pay him to drop the suit.", 4));
                ActionsAvailable.Add(new EventAction(") Express your deep remorse.", 2));
                break;
            case 5071:
                DescriptionLabel.text = "A mob is about to hang a man for stealing horses. His sister begs you to help prove his innocence before the Judge.";
                ActionsAvailable.Add(new EventAction(") Bring her before the mob to plead her case.", 6));
                // 5071 offers just two choices, pleading before the mob or refusing.
                ActionsAvailable.Add(new EventAction(") Tell her you have no say in the matter.", -1));
                break;
            case 5072:
                DescriptionLabel.text = "A young man stands trial for having his way with a melon, and nobody will speak in his defense.";
                ActionsAvailable.Add(new EventAction(") Defend him.", 6));
                // The defend-and-tell choice carries 2, as do the entertaining choices in 5022,
                // 5041, 5102, 5121, 5131 and 5141.
                ActionsAvailable.Add(new EventAction(") Defend him, then tell the tale at your saloon.", 2));
                ActionsAvailable.Add(new EventAction(") Get him to tell the tale at your saloon.", 10));
                ActionsAvailable.Add(new EventAction(") Laugh.", -1));
                break;
        }
    }

    /// <summary>
    /// Distillery events 5080 to 5082 (business number 22).
    /// </summary>
    void BuildDistilleryEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(22)];
        switch (_event)
        {
            case 5080:
                DescriptionLabel.text = "The distiller has bought a strange new apparatus from back east, and can't make heads or tails of putting it together.";
                ActionsAvailable.Add(new EventAction(") Help assemble it.", 0));
                // The advice against the apparatus carries 8, the number the drink choices use
                // elsewhere in this file.
                ActionsAvailable.Add(new EventAction(") Teach them why they don't need it.", 8));
                ActionsAvailable.Add(new EventAction(") Warn them it's the devil's machinery.", 13));
                ActionsAvailable.Add(new EventAction($@") ""What's in it for me?""", -1));
                break;
            case 5081:
                DescriptionLabel.text = "The distiller's wagon is stuck fast in a slough outside town, and without it the Distillery can't run.";
                ActionsAvailable.Add(new EventAction(") Pull it out with a winch and horses.", 0));
                ActionsAvailable.Add(new EventAction(") Rally a crew to help.", 5));
                // 11 appears only here and in 5091's catch-it-yourself choice.
                ActionsAvailable.Add(new EventAction(") Suggest some fun to take their mind off it.", 11));
                ActionsAvailable.Add(new EventAction(") Leave them to it.", -1));
                break;
            case 5082:
                DescriptionLabel.text = "The distiller tells you, with a shrug, that a nest of rats drowned in the mash, and the batch will be sold just the same.";
                ActionsAvailable.Add(new EventAction(") Help make the batch safe.", 7));
                // 5082 offers two choices, making the batch safe or speaking up, and the
                // speaking-up choice carries -1.
                ActionsAvailable.Add(new EventAction(") Tell them what you think of that.", -1));
                break;
        }
    }

    /// <summary>
    /// Doctor events 5090 to 5092 (business number 15).
    /// </summary>
    void BuildDoctorEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(15)];
        switch (_event)
        {
            case 5090:
                DescriptionLabel.text = "A badly maimed patient is carried into the Doctor's office, and the Doctor calls for any help at hand.";
                // 5090 offers a medical choice (7), a drink choice (8), a prayer choice (13) and a
                // stay-out choice (-1).
                ActionsAvailable.Add(new EventAction(") Lend your medical skills.", 7));
                ActionsAvailable.Add(new EventAction(") Mix a strong whiskey for the pain.", 8));
                ActionsAvailable.Add(new EventAction(") Pray over the patient.", 13));
                ActionsAvailable.Add(new EventAction(") Stay out of it.", -1));
                break;
            case 5091:
                DescriptionLabel.text = "The Doctor warns you of a rash spreading about town by way of folks' privates, and there is no cure for it yet.";
                ActionsAvailable.Add(new EventAction(") Recall a remedy you once read of.", 7));
                ActionsAvailable.Add(new EventAction(") Call a town meeting in your saloon.", 5));
                // Catching the rash carries 11, one of only two choices in this file with that
                // number.
                ActionsAvailable.Add(new EventAction(") Catch it yourself, so the Doctor can find a cure.", 11));
                ActionsAvailable.Add(new EventAction(") Stay abstinent.", -1));
                break;
            case 5092:
                DescriptionLabel.text = "The Doctor is running low on supplies, and asks you to put together a collection for their practice.";
                // The two collection choices split by what is gathered: liquors carry 8 and tonics
                // carry 7 on the next line.
                ActionsAvailable.Add(new EventAction(") Gather a collection of liquors.", 8));
                ActionsAvailable.Add(new EventAction(") Gather a collection of tonics.", 7));
                ActionsAvailable.Add(new EventAction(") Tell them you have no time.", -1));
                break;
        }
    }

    /// <summary>
    /// General store events 5100 to 5102 (business number 2).
    /// </summary>
    void BuildGeneralStoreEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(2)];
        switch (_event)
        {
            case 5100:
                DescriptionLabel.text = "A thief bolts out of the General Store with an armful of merchandise!";
                ActionsAvailable.Add(new EventAction(") Shout for help.", 5));
                // Cutting the thief off carries 12, as do the other sneaking or stealth choices in
                // this file, in 5010, 5110, 5112, 5122, 5131, 5141 and 5142.
                ActionsAvailable.Add(new EventAction(") Slip around and cut them off.", 12));
                ActionsAvailable.Add(new EventAction(") Shoot.", -2));
                ActionsAvailable.Add(new EventAction(") Laugh.", -1));
                break;
            case 5101:
                DescriptionLabel.text = "A wagon of goods has arrived at the General Store, and the store owner asks if you could help unload it.";
                ActionsAvailable.Add(new EventAction(") Unload it yourself.", 9));
                ActionsAvailable.Add(new EventAction(") Gather folks to unload it.", 5));
                // Making excuses carries 10, the number the talking choices in 5021, 5072, 5141
                // and 5142 use.
                ActionsAvailable.Add(new EventAction(") Make your excuses.", 10));
                ActionsAvailable.Add(new EventAction(") Tell them you are unable.", -1));
                break;
            case 5102:
                DescriptionLabel.text = "The General Store is holding a celebration for the town, and the store owner asks you to help make it memorable.";
                // 5102 adds four choices and, like 5070, none of them carries -1.
                ActionsAvailable.Add(new EventAction(") Cook a feast.", 1));
                ActionsAvailable.Add(new EventAction(") Bring drinks.", 8));
                ActionsAvailable.Add(new EventAction(") Bring dice, cards and darts.", 3));
                ActionsAvailable.Add(new EventAction(") Perform card tricks and jokes.", 2));
                break;
        }
    }

    /// <summary>
    /// Graveyard events 5110 to 5112 (business number 11).
    /// </summary>
    void BuildGraveyardEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(11)];
        switch (_event)
        {
            case 5110:
                DescriptionLabel.text = "Folks are complaining of strange sounds coming from the Graveyard.";
                // 5110 adds five choices, each with a different number: 0, 9, 12, 13 and -1.
                ActionsAvailable.Add(new EventAction(") Investigate.", 0));
                ActionsAvailable.Add(new EventAction(") Grab a shovel and dig.", 9));
                ActionsAvailable.Add(new EventAction(") Hide nearby and scare whoever comes.", 12));
                ActionsAvailable.Add(new EventAction(") Pray that evil be banished.", 13));
                ActionsAvailable.Add(new EventAction(") Leave it be.", -1));
                break;
            case 5111:
                DescriptionLabel.text = "The gravekeeper has a grave to dig before the funeral, and is running out of daylight.";
                // Digging the grave yourself carries 9, as do the physical-labor and force choices
                // in 5030, 5101, 5130 and 5131.
                ActionsAvailable.Add(new EventAction(") Dig it yourself.", 9));
                ActionsAvailable.Add(new EventAction(") Find someone strong to help.", 5));
                ActionsAvailable.Add(new EventAction(") Leave them to it.", -1));
                break;
            case 5112:
                DescriptionLabel.text = "The gravekeeper shows you a treasure map found on a body, and asks for help finding the gold.";
                ActionsAvailable.Add(new EventAction(") Help read the map.", 0));
                // Haggling for a share carries 4, the same number as the Bank's money choices.
                ActionsAvailable.Add(new EventAction(") Haggle for a share first.", 4));
                ActionsAvailable.Add(new EventAction(") Steal the map at night.", 12));
                ActionsAvailable.Add(new EventAction(") Laugh it off.", -1));
                break;
        }
    }

    /// <summary>
    /// Gunsmith events 5120 to 5122 (business number 16).
    /// </summary>
    void BuildGunsmithEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(16)];
        switch (_event)
        {
            case 5120:
                DescriptionLabel.text = "The Gunsmith is holding a shooting contest: thirteen bottles in ten seconds, with a pot for the winner.";
                // This entry choice carries -2, matching the gun choices elsewhere rather than the
                // 9 on the Brewery contest's entry choice.
                ActionsAvailable.Add(new EventAction(") Enter the contest.", -2));
                ActionsAvailable.Add(new EventAction(") Bet on a contestant.", 3));
                ActionsAvailable.Add(new EventAction(") Stay well away.", -1));
                break;
            case 5121:
                DescriptionLabel.text = "The Gunsmith has built a cannon, and invites you to try it out in front of the town.";
                // 5121 has five choices, with numbers 0, 2, 9, 13 and -1 in the order added.
                ActionsAvailable.Add(new EventAction(") Load it with a pot of powder.", 0));
                ActionsAvailable.Add(new EventAction(") Load it with a turkey.", 2));
                ActionsAvailable.Add(new EventAction(") Fire at a cactus.", 9));
                ActionsAvailable.Add(new EventAction(") Decline on religious grounds.", 13));
                ActionsAvailable.Add(new EventAction(") Decline.", -1));
                break;
            case 5122:
                DescriptionLabel.text = "A gunman is shooting up the street outside the Gunsmith's shop!";
                ActionsAvailable.Add(new EventAction(") Shoot him.", -2));
                ActionsAvailable.Add(new EventAction(") Sneak up behind him.", 12));
                // Charging at the gunman carries 2, not -2, so this choice and the shooting choice
                // above differ in sign.
                ActionsAvailable.Add(new EventAction(") Charge at him screaming.", 2));
                ActionsAvailable.Add(new EventAction(") Step back inside.", -1));
                break;
        }
    }

    /// <summary>
    /// Hardware store events 5130 to 5132 (business number 31).
    /// </summary>
    void BuildHardwareStoreEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(31)];
        switch (_event)
        {
            case 5130:
                DescriptionLabel.text = "The hardware store owner is buried in work, and their new clerk is no help at all.";
                // 5130's five choices each carry a different number: 5, 9, 4, 0 and -1.
                ActionsAvailable.Add(new EventAction(") Send over a hard working kid.", 5));
                ActionsAvailable.Add(new EventAction(") Help run the store yourself.", 9));
                ActionsAvailable.Add(new EventAction(") Help with the ledgers.", 4));
                ActionsAvailable.Add(new EventAction(") Help with the orders.", 0));
                // Offering a drink carries -1 here, although the drink choices in other events
                // carry 8.
                ActionsAvailable.Add(new EventAction(") Offer them a drink.", -1));
                break;
            case 5131:
                DescriptionLabel.text = "The hardware store owner has organized a kickball match in the street.";
                // 5131 gives two ways to play, rough (9) and sly (12), next to betting (3) and
                // heckling (2).
                ActionsAvailable.Add(new EventAction(") Play rough.", 9));
                ActionsAvailable.Add(new EventAction(") Play sly.", 12));
                ActionsAvailable.Add(new EventAction(") Bet on a team.", 3));
                ActionsAvailable.Add(new EventAction(") Heckle the players.", 2));
                ActionsAvailable.Add(new EventAction(") Pass.", -1));
                break;
            case 5132:
                DescriptionLabel.text = "The hardware store owner storms into your saloon in a foul temper, cursing at anyone who looks their way.";
                ActionsAvailable.Add(new EventAction(") Get them drunk.", 8));
                ActionsAvailable.Add(new EventAction(") Serve them a good meal.", 1));
                // Letting the owner rant carries -1, as the non-helping choices in most events
                // here do.
                ActionsAvailable.Add(new EventAction(") Let them rant.", -1));
                break;
        }
    }

    /// <summary>
    /// Hotel events 5140 to 5142 (business number 32).
    /// </summary>
    void BuildHotelEventChoices(int _event)
    {
        ActionsAvailable.Clear();
        MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(32)];
        switch (_event)
        {
            case 5140:
                DescriptionLabel.text = "The hotel owner stands outside your saloon, soliciting your customers to drink and stay at the Hotel instead.";
                // Driving the owner off carries 9, the number shared with the force choices in
                // other events.
                ActionsAvailable.Add(new EventAction(") Tell them to clear off your territory.", 9));
                ActionsAvailable.Add(new EventAction(") Threaten to take them to court.", 6));
                ActionsAvailable.Add(new EventAction(") Demand a cut of what they've taken.", 4));
                ActionsAvailable.Add(new EventAction(") Let them be.", -1));
                break;
            case 5141:
                DescriptionLabel.text = "The Hotel is hosting a party tonight. Everyone seems to be going, but you weren't invited.";
                // 5141's choices carry 2, 10, 12 and -1: entertaining, talking, sneaking and
                // walking away.
                ActionsAvailable.Add(new EventAction(") Show up and win over the room.", 2));
                ActionsAvailable.Add(new EventAction(") Ask why you weren't invited.", 10));
                ActionsAvailable.Add(new EventAction(") Sneak in.", 12));
                ActionsAvailable.Add(new EventAction(") To hell with it.", -1));
                break;
            case 5142:
                DescriptionLabel.text = "A guest at the Hotel won't pay and won't leave, and the hotel owner asks for your help getting rid of them.";
                ActionsAvailable.Add(new EventAction(") Talk them into leaving.", 10));
                ActionsAvailable.Add(new EventAction(") Threaten them with a beating.", 9));
                // Putting a pistol in the guest's face carries -2, like every gun choice against a
                // person in this file.
                ActionsAvailable.Add(new EventAction(") Put a pistol in their face.", -2));
                ActionsAvailable.Add(new EventAction(") Sneak in at night with a knife.", 12));
                // 5142 ends with the same "Not your problem." text and -1 as 5050.
                ActionsAvailable.Add(new EventAction(") Not your problem.", -1));
                break;
        }
    }
}
