/*
 * Builds the display text for one choice on an event screen, and later routes the outcome of that
 * choice by the same type code. A numeric eventType picks one of sixteen builder methods.
 * eventAttribute picks which line of flavour text that builder writes: 0 to 13 for skill-based
 * options, and negative values for money or firepower options. A rich-text suffix then shows the
 * player's odds, which is either one attribute as a percentage, an attribute plus a fixed base
 * attribute, or a firepower comparison. Values are read from DeadfallSaloon.PlayerOwner,
 * DeadfallSaloon.PlayerSaloon and EventScreen.instance when the text is built, so those must be
 * ready before an action is constructed.
 */
using UnityEngine;

public partial class EventAction
{
    /// <summary>
    /// Full choice line as Unity rich text. Builders set the flavour sentence, which opens with
    /// ")", and the attribute helpers then append the odds suffix to it. If no switch case matches,
    /// it stays null, and the suffix concatenation treats null as empty.
    /// </summary>
    public string eventText;
    /// <summary>
    /// Action code read by both BuildAction and DetermineResult: 1000 to 1005, 1010 to 1014, 1020
    /// to 1022, or 3000 to 3001. The player-choice constructor never sets it, so it stays 0 and
    /// matches no case in either switch.
    /// </summary>
    public int eventType;
    /// <summary>
    /// Holds different things depending on the constructor. It is an option index of 0 to 13, or -1
    /// for a cash option, or -2 to -5 for a firepower comparison; the third constructor stores a
    /// business number here instead.
    /// </summary>
    public int eventAttribute;
    /// <summary>
    /// Non-player character tied to this action. The player-choice constructor copies it from
    /// EventScreen.instance, and DetermineResult overwrites it with the character passed in.
    /// </summary>
    public NonPlayerCharacter Character;
    /// <summary>
    /// BuildBefriendAction sets this to Befriend. The other builders leave it at whatever value it
    /// already had.
    /// </summary>
    public CitizenAction CitizenActionType;
    /// <summary>
    /// The double-quote character. String concatenation uses it to wrap words such as the Regale
    /// titles in quotation marks.
    /// </summary>
    string q = "\u0022";
    /// <summary>
    /// Colour-tagged "Success: " label prefix, paired with the "Fail: " prefix on the next line.
    /// </summary>
    string succeed = "<color=#D0C294>" + "Success: " + "</color>";
    string fail = "<color=#D0C294>" + "Fail: " + "</color>";

    // For Citizen Actions
    public EventAction(int _type, int _attribute)
    {
        // Both values are needed before BuildAction runs, because its switch reads eventType and
        // each builder switches on eventAttribute.
        eventType = _type;
        eventAttribute = _attribute;
        // Fills eventText right away, so a citizen action's text and odds reflect the player's
        // attributes at the moment of construction.
        BuildAction();
    }

    // For Player Character Choice
    public EventAction(string _text, int _attribute)
    {
        // The caller supplies the flavour text here. Only the odds suffix is added afterwards.
        eventText = _text;
        eventAttribute = _attribute;

        // -1 means a choice with no attribute check, so the text is kept exactly as given. Any
        // other value, including the negative firepower codes, goes through AddAttribute.
        if (eventAttribute != -1)
        {
            AddAttribute();
        }

        // Character is only copied when the screen has one. Otherwise the field stays null until
        // DetermineResult assigns it.
        if (EventScreen.instance.Character != null)
        {
            Character = EventScreen.instance.Character;
        }
    }

    public EventAction(string _text, int _type, int _businessNumber)
    {
        // Stores the raw values and builds no text. The caller's text is used as is, and
        // eventAttribute carries the business number rather than an attribute index.
        eventType = _type;
        eventText = _text;
        eventAttribute = _businessNumber;
    }

    /// <summary>
    /// Dispatches on eventType to the builder that writes eventText. An unknown code matches no
    /// case, which leaves eventText and CitizenActionType unchanged.
    /// </summary>
    public void BuildAction()
    {
        switch (eventType)
        {
            case 1000 :
            BuildBefriendAction();
            break;
            case 1001 :
            BuildRegaleAction();
            break;
            case 1002 :
            BuildRomanceAction();
            break;
            case 1003 :
            BuildProposeAction();
            break;
            case 1004 :
            BuildEnticeAction();
            break;
            case 1005 :
            BuildDivorceAction();
            break;
            case 1010 :
            BuildInvestigateAction();
            break;
            case 1011 :
            BuildSueAction();
            break;
            case 1012 :
            BuildBlackmailAction();
            break;
            case 1013 :
            BuildThreatenAction();
            break;
            case 1014 :
            BuildBlameAction();
            break;
            case 1020 :
            BuildRobAction();
            break;
            case 1021 :
            BuildDuelAction();
            break;
            case 1022 :
            BuildMurderAction();
            break;
            case 3000 :
            BuildRoadRepairAction();
            break;
            case 3001 :
            BuildRoadClearAction();
            break;
        }
    }

    /// <summary>
    /// Writes the Befriend option text. Unlike the other social builders, it also records the
    /// citizen action type and supports a paid option at -1.
    /// </summary>
    void BuildBefriendAction()
    {
        CitizenActionType = CitizenAction.Befriend;
        switch (eventAttribute)
        {
            // The cash option embeds GameData.befriendCost as a dollar amount in the text. It uses
            // no attribute, so no odds suffix is added.
            case -1 :
            eventText = ") You offer them some money to like you. " + "(<color=#79b0cf>" + "$" + GameData.befriendCost.ToString() + "</color>)";
            break;
            case 0 :
            eventText = ") Have a deep intellectual conversation.";
            break;
            case 1 :
            eventText = ") Offer them a rapturous meal.";
            break;
            case 2 :
            eventText = ") Recite Shakespeare, expressing your affection for their moral character.";
            break;
            case 3 :
            eventText = ") Challenge them to a friendly game of poker.";
            break;
            case 4 :
            eventText = ") Chum with them about the growing markets out east.";
            break;
            case 5 :
            eventText = ") Inspire them to embrace their natural gifts and realize their full potential.";
            break;
            case 6 :
            eventText = ") Broach on legal ways to cut corners and get ahead financially.";
            break;
            case 7 :
            eventText = ") Offer to treat any health conditions.";
            break;
            case 8 :
            eventText = ") Offer them a drink to satiate their " + q + "thirst" + q + ".";
            break;
            case 9 :
            eventText = ") Help them with a labour intensive chore.";
            break;
            case 10 :
            eventText = ") Share that they remind you of someone you admire.";
            break;
            case 11 :
            eventText = ") Make it clear you are drawn to them.";
            break;
            case 12 :
            eventText = ") Manipulate them to make them think you like them.";
            break;
            case 13 :
            eventText = ") Uplift them with passages from the Good Book.";
            break;
        }

        // Skipping -1 keeps the odds suffix off the paid option. For example, attribute 3 produces
        // the poker line followed by attribute 3 plus base attribute 10.
        if (eventAttribute != -1)
        {
            AddAttributeTwo(10);
        }
    }

    /// <summary>
    /// Regale names a story title by attribute, and titles exist only for attributes 0 to 7. For 8
    /// to 13, eventText is left as it was (null from the citizen-action constructor), and the odds
    /// suffix is still appended.
    /// </summary>
    void BuildRegaleAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") " + q + "The Gallant One" + q;
            break;
            case 1 :
            eventText = ") " + q + "The Deviant One" + q;
            break;
            case 2 :
            eventText = ") " + q + "The Barkeep Of Nine Lives" + q;
            break;
            case 3 :
            eventText = ") " + q + "The Survivor" + q;
            break;
            case 4 :
            eventText = ") " + q + "The Protector" + q;
            break;
            case 5 :
            eventText = ") " + q + "The Gunslinger" + q;
            break;
            case 6 :
            eventText = ") " + q + "Money Bags" + q;
            break;
            case 7 :
            eventText = ") " + q + "The Wind Bag" + q;
            break;
        }

        // The odds are attribute eventAttribute plus base attribute 2. The suffix is added
        // whatever the attribute value, with no -1 check.
        AddAttributeTwo(2);
    }

    /// <summary>
    /// Picks one of fourteen romance lines for attributes 0 to 13. The odds are then the chosen
    /// attribute plus base attribute 11.
    /// </summary>
    void BuildRomanceAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Dazzle them about deep philosophical truths.";
            break;
            case 1 :
            eventText = ") Treat them to a home cooked meal.";
            break;
            case 2 :
            eventText = ") Make them laugh by performing a series of jokes.";
            break;
            case 3 :
            eventText = ") Share an enjoyable game of poker.";
            break;
            case 4 :
            eventText = ") Impress them by wearing your Sunday best.";
            break;
            case 5 :
            eventText = ") Raise their spririts by taking about town and introducing them as your special friend.";
            break;
            case 6 :
            eventText = ") Make them feel safe with your knowledge of the law.";
            break;
            case 7 :
            eventText = ") Share a tonic known to be an aphrodysiac.";
            break;
            case 8 :
            eventText = ") Share a fanciful bottle of their favourite drink.";
            break;
            case 9 :
            eventText = ") Allow them to steal a peak at your toned body.";
            break;
            case 10 :
            eventText = ") Charm them using your sweet way with words.";
            break;
            case 11 :
            eventText = ") Win them over with your powers of seduction.";
            break;
            case 12 :
            eventText = ") Use your manipulative guile to entice them into bed.";
            break;
            case 13 :
            eventText = ") Read romantic passages from the Good Book.";
            break;
        }

        // The suffix is appended unconditionally. If the attribute is outside 0 to 13, it follows
        // empty text.
        AddAttributeTwo(11);
    }

    /// <summary>
    /// Picks one of fourteen proposal lines for attributes 0 to 13. The odds add base attribute 13.
    /// </summary>
    void BuildProposeAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Propose by expressing how your skills compliment one another.";
            break;
            case 1 :
            eventText = ") Propose after cooking and serving an extravagant meal.";
            break;
            case 2 :
            eventText = ") Propose by reciting passages from Romeo and Juliet.";
            break;
            case 3 :
            eventText = ") Propose after playing a round of cards.";
            break;
            case 4 :
            eventText = ") Propose with a ledger sharing how much money you expect to make.";
            break;
            case 5 :
            eventText = ") Propose with help from your Staff and Townspeople.";
            break;
            case 6 :
            eventText = ") Propose by making a case for your compatibility.";
            break;
            case 7 :
            eventText = ") Propose by making a bouquet of herbal remedies.";
            break;
            case 8 :
            eventText = ") Propose while sharing a large bottle of spirit.";
            break;
            case 9 :
            eventText = ") Propose by dressing to feature your robust body.";
            break;
            case 10 :
            eventText = ") Propose by articulating your love with ornate speech.";
            break;
            case 11 :
            eventText = ") Propose after knocking boots and going for a tumble.";
            break;
            case 12 :
            eventText = ") Propose by sneaking into their personal quarters and then surprising them.";
            break;
            case 13 :
            eventText = ") Propose by reciting scripture about virtuousness from the Good Book.";
            break;
        }

        AddAttributeTwo(13);
    }

    /// <summary>
    /// Picks one of fourteen enticement lines. The odds add base attribute 3 to the chosen
    /// attribute.
    /// </summary>
    void BuildEnticeAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Tell them stories of historial figures to prove that vices are the stuff legends are made of.";
            break;
            case 1 :
            eventText = ") Serve a meal and encourage them to indulge in lechery.";
            break;
            case 2 :
            eventText = ") Break into a soliloquay, deeply expressing your passion for gluttony.";
            break;
            case 3 :
            eventText = ") Convince them that one simply cannot enjoy life without poker.";
            break;
            case 4 :
            eventText = ") Explain how your financial success is indebted to the clarity of mind you obtain from opium.";
            break;
            case 5 :
            eventText = ") Convince them to join you in stupefying quantities of intoxicants.";
            break;
            case 6 :
            eventText = ") Make a case for how illogical it is to get through the day without first having sex.";
            break;
            case 7 :
            eventText = ") Explain that opiates are popular painkillers.";
            break;
            case 8 :
            eventText = ") Serve a series of drinks gaurenteed to blow their head off.";
            break;
            case 9 :
            eventText = ") Show them how much more one can lift once they are well-fed.";
            break;
            case 10 :
            eventText = ") Share how delightful whiskey is to those who use it with reverance and propriety.";
            break;
            case 11 :
            eventText = ") You convince them to let loose and enjoy a night of sexual debauchery.";
            break;
            case 12 :
            eventText = ") Sneak higher quantities of substances into their purchases.";
            break;
            case 13 :
            eventText = ") Express how the good Lord even enjoyed the comforts of gambling.";
            break;
        }

        AddAttributeTwo(3);
    }

    /// <summary>
    /// Picks one of fourteen investigation lines. The odds add base attribute 0 to the chosen
    /// attribute.
    /// </summary>
    void BuildInvestigateAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Break down their schedule for the day using your intellect.";
            break;
            case 1 :
            eventText = ") Warm their heart with food and talk heartily about life and past mistakes.";
            break;
            case 2 :
            eventText = ") Act natural and position yourself close enough to listen to their conversations.";
            break;
            case 3 :
            eventText = ") Invite them to a game of poker and provoke a discussion about old habits that die hard.";
            break;
            case 4 :
            eventText = ") Offer help to manage finances, and ask questions about their spending.";
            break;
            case 5 :
            eventText = ") Convince your staff and friends to keep an eye on them and report any findings.";
            break;
            case 6 :
            eventText = ") You are able to use the law to gather information.";
            break;
            case 7 :
            eventText = ") Your skill in medicine notices anxiety symptoms, which allows you to probe deeper.";
            break;
            case 8 :
            eventText = ") Pour them strong drink to loosen their tongue.";
            break;
            case 9 :
            eventText = ") With brute strength, scale their abode by climbing to the roof and listening in.";
            break;
            case 10 :
            eventText = ") Coax them into a conversation to uncover past wrongs.";
            break;
            case 11 :
            eventText = ") Flirt with them and ask about their secrets.";
            break;
            case 12 :
            eventText = ") Follow them about their day without being noticed.";
            break;
            case 13 :
            eventText = ") Offer to listen to their sins to be absolved.";
            break;
        }

        AddAttributeTwo(0);
    }

    /// <summary>
    /// Picks one of fourteen lawsuit lines. The odds add base attribute 6.
    /// </summary>
    void BuildSueAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Use your intellect to dig deep into the case, looking for any angle you can.";
            break;
            case 1 :
            eventText = ") Cook the judge a nice meal.";
            break;
            case 2 :
            eventText = ") Stand up in the courthouse and plea your case with exuberance.";
            break;
            case 3 :
            eventText = ") Approach the stand and offer the judge a fine night of gambling in your establishment.";
            break;
            case 4 :
            eventText = ") Affect the court with your affluence, dressing to exhibit class.";
            break;
            case 5 :
            eventText = ") Use your martial reputation to sway the court to your favor.";
            break;
            case 6 :
            eventText = ") Set out and try your case, leaning on your knowledge of the law.";
            break;
            case 7 :
            eventText = ") Using your skill in medicine, notice unhealthy symptoms in the judge and offer treatment.";
            break;
            case 8 :
            eventText = ") Offer to get the judge drunk one night.";
            break;
            case 9 :
            eventText = ") Attempt to intimidate the court into seeing things your way.";
            break;
            case 10 :
            eventText = ") Attempt a charismatic and fiery speech in order to win over a favorable verdict.";
            break;
            case 11 :
            eventText = ") Use all your seductive guile to win the court over.";
            break;
            case 12 :
            eventText = ") Attempt to manipulate the court into a favorable verdict.";
            break;
            case 13 :
            eventText = ") Use your knowledge of the scripture to rain a sermon down upon the court of your righteousness.";
            break;
        }

        AddAttributeTwo(6);
    }

    /// <summary>
    /// Picks one of fourteen blackmail demands. The odds add base attribute 4 to the chosen
    /// attribute.
    /// </summary>
    void BuildBlackmailAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Demand books from them.";
            break;
            case 1 :
            eventText = ") Demand a crate of food stock for no cost.";
            break;
            case 2 :
            eventText = ") Demand credit for past achievements.";
            break;
            case 3 :
            eventText = ") Demand a heavily-tilted game of cards.";
            break;
            case 4 :
            eventText = ") Demand Money.";
            break;
            case 5 :
            eventText = ") Demand free training time.";
            break;
            case 6 :
            eventText = ") Demand they serve as a false witness.";
            break;
            case 7 :
            eventText = ") Demand they get ahold of a tonic.";
            break;
            case 8 :
            eventText = ") Demand a crate of Drink stock for no cost.";
            break;
            case 9 :
            eventText = ") Demand that the road be cleared or repaired.";
            break;
            case 10 :
            eventText = ") Demand they speak favourably of your saloon.";
            break;
            case 11 :
            eventText = ") Demand sexual favours.";
            break;
            case 12 :
            eventText = ") Demand they commit a robbery for you.";
            break;
            case 13 :
            eventText = ") Demand prayers.";
            break;
        }

        AddAttributeTwo(4);
    }

    /// <summary>
    /// Picks one of fourteen threat lines. The odds add base attribute 9.
    /// </summary>
    void BuildThreatenAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Use big fancy words to intimidate them.";
            break;
            case 1 :
            eventText = ") Threaten to kill them, chop them into pieces and bake them in a stew.";
            break;
            case 2 :
            eventText = ") With extreme rage, throw your arms threateningly and shout until you're red in the face.";
            break;
            case 3 :
            eventText = ") Flip a coin to determine how you'll hurt them.";
            break;
            case 4 :
            eventText = ") Feign hiring a bounty hunter to dispose of them.";
            break;
            case 5 :
            eventText = ") Rally friends and allies to back you up.";
            break;
            case 6 :
            eventText = ") Threaten a calamitous lawsuit.";
            break;
            case 7 :
            eventText = ") Frighten them with a needle containing a lethal dose.";
            break;
            case 8 :
            eventText = ") Pour copious amounts of liquid down their throat.";
            break;
            case 9 :
            eventText = ") Physically taunt them.";
            break;
            case 10 :
            eventText = ") Unsettle them with your effectual speech.";
            break;
            case 11 :
            eventText = ") Intimidate them with your sexual prowess.";
            break;
            case 12 :
            eventText = ") Promise to harm them when they're not looking.";
            break;
            case 13 :
            eventText = ") Threaten the wrath of God's Judgement.";
            break;
        }

        AddAttributeTwo(9);
    }

    /// <summary>
    /// Picks one of fourteen robbery plans. The odds add base attribute 12 to the chosen attribute.
    /// </summary>
    void BuildRobAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Plan meticulously a seamless robbery.";
            break;
            case 1 :
            eventText = ") Divert the attention of the owner by serving a delicious meal.";
            break;
            case 2 :
            eventText = ") While the owner is out, break in and act casual to any passersby.";
            break;
            case 3 :
            eventText = ") Draw the owner away by inviting them to a high stakes poker game.";
            break;
            case 4 :
            eventText = ") Appear interested in buying property nearby.";
            break;
            case 5 :
            eventText = ") While the owner is out, walk in like you own the place.";
            break;
            case 6 :
            eventText = ") Appear as if gathering evidence for a court case.";
            break;
            case 7 :
            eventText = ") Ensure the owner leaves by claiming an outbreak of smallpox.";
            break;
            case 8 :
            eventText = ") Get the owner so drunk they pass out.";
            break;
            case 9 :
            eventText = ") Wearing a bandana, break in and subdue any retaliation by force.";
            break;
            case 10 :
            eventText = ") With your silver tongue, rob the owner in plain sight.";
            break;
            case 11 :
            eventText = ") Draw the owner away using your seductive powers.";
            break;
            case 12 :
            eventText = ") Break in and get out undetected using stealth.";
            break;
            case 13 :
            eventText = ") Host a religious gathering for the whole town to attend.";
            break;
        }

        AddAttributeTwo(12);
    }

    /// <summary>
    /// Picks one of fourteen duel provocations. The odds add base attribute 5.
    /// </summary>
    void BuildDuelAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Insult their severe lack of intelligence.";
            break;
            case 1 :
            eventText = ") Smatter their face with a plate of food.";
            break;
            case 2 :
            eventText = ") You stand in front of all and challenge their honor.";
            break;
            case 3 :
            eventText = ") You place a large bet that they cannot defeat you.";
            break;
            case 4 :
            eventText = ") You insult their lack of wealth.";
            break;
            case 5 :
            eventText = ") Challenge them to a duel in front of the entire town.";
            break;
            case 6 :
            eventText = ") Threaten to sue them if they refuse to duel you.";
            break;
            case 7 :
            eventText = ") You use your medical skill to insult their posture and physical gait.";
            break;
            case 8 :
            eventText = ") Slosh a drink in their face.";
            break;
            case 9 :
            eventText = ") Physically intimidate them into dueling you.";
            break;
            case 10 :
            eventText = ") You use your oration skills to get them to accept dueling you.";
            break;
            case 11 :
            eventText = ") You prey on their lack of attractiveness.";
            break;
            case 12 :
            eventText = ") You manipulate them into growing angrier and angrier and accepting your duel.";
            break;
            case 13 :
            eventText = ") Inflame them with religous fervour on the honor of a duel.";
            break;
        }

        AddAttributeTwo(5);
    }

    /// <summary>
    /// Picks one of fourteen murder methods. The odds add base attribute 7 to the chosen attribute.
    /// </summary>
    void BuildMurderAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Use knowledge of their interests to get them alone.";
            break;
            case 1 :
            eventText = ") Cook them a meal with questionable ingredients.";
            break;
            case 2 :
            eventText = ") Convince them a dog has fallen in the well behind the saloon.";
            break;
            case 3 :
            eventText = ") Set up a game of poker to be their last.";
            break;
            case 4 :
            eventText = ") Invite them to meet to discuss how to get rich.";
            break;
            case 5 :
            eventText = ") Tell them to join you for a ride outside the town outskirts.";
            break;
            case 6 :
            eventText = ") Use you knowledge of crimes to make it look like an accident.";
            break;
            case 7 :
            eventText = ") Mix a poisonous tonic and slip it in their drink.";
            break;
            case 8 :
            eventText = ") Pour them their favourite drink laced with unmarked liquor and wait for them to pass out.";
            break;
            case 9 :
            eventText = ") Wait until they're alone in a room and then smother them.";
            break;
            case 10 :
            eventText = ") Charm them into taking  a walk alone with you.";
            break;
            case 11 :
            eventText = ") Appear attracted to them and ask to join you in a dark space.";
            break;
            case 12 :
            eventText = ") Sneak up and garrot them when they're least expecting it.";
            break;
            case 13 :
            eventText = ") Invite them to study the Good Book by yourselves.";
            break;
        }

        AddAttributeTwo(7);
    }

    /// <summary>
    /// Picks one of fourteen divorce lines. The odds add base attribute 7, the same base that
    /// BuildMurderAction passes.
    /// </summary>
    void BuildDivorceAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Convince them to leave you by detailing all your defects of character.";
            break;
            case 1 :
            eventText = ") Cook them the last meal you'll ever share.";
            break;
            case 2 :
            eventText = ") Throw a hysterical, histrionic fit until they have no choice but to abandon you.";
            break;
            case 3 :
            eventText = ") Share a high stakes poker game as an epic send off.";
            break;
            case 4 :
            eventText = ") Convince them that there are more wealthy fish in the sea.";
            break;
            case 5 :
            eventText = ") Help them understand this is difficult, but also the right thing to do.";
            break;
            case 6 :
            eventText = ") Make the situation as morally and legally clean as possible.";
            break;
            case 7 :
            eventText = ") Give them some medicine to help dampen the heartache.";
            break;
            case 8 :
            eventText = ") Go on one last frenzied drunken hurrah for the ages.";
            break;
            case 9 :
            eventText = ") Try to intimidate them by hovering close by.";
            break;
            case 10 :
            eventText = ") Make the situation amicable with your silvery tongue.";
            break;
            case 11 :
            eventText = ") Have one last passionate romp for old times' sake.";
            break;
            case 12 :
            eventText = ") Manipulate them into thinking they're the problem so they leave you.";
            break;
            case 13 :
            eventText = ") Explain that the Lord has spoken and you are no longer meant to be.";
            break;
        }

        AddAttributeTwo(7);
    }

    /// <summary>
    /// Every Blame line names EventScreen.instance.Character through GetFullName. That character
    /// must be non-null when this runs, or building the text throws a NullReferenceException.
    /// </summary>
    void BuildBlameAction()
    {
        switch (eventAttribute)
        {
            case 0 :
            eventText = ") Convince the town through logic that " + EventScreen.instance.Character.GetFullName() + " is up to no good.";
            break;
            case 1 :
            eventText = ") Cook a meal for several townspeople and use the time to cast suspicion upon " + EventScreen.instance.Character.GetFullName() + ".";
            break;
            case 2 :
            eventText = ") Stage a play in your saloon with the purpose of insinuating that " + EventScreen.instance.Character.GetFullName() + " is up to no good.";
            break;
            case 3 :
            eventText = ") Host a gambling party and use the time to cast suspicion upon " + EventScreen.instance.Character.GetFullName() + ".";
            break;
            case 4 :
            eventText = ") Offer financial advice to several of the townspeople while also taking the time to cast suspicion upon " + EventScreen.instance.Character.GetFullName() + ".";
            break;
            case 5 :
            eventText = ") Use your leadership skill about town to make them deeply suspicious of " + EventScreen.instance.Character.GetFullName() + ".";
            break;
            case 6 :
            eventText = ") Use your knowledge of the law to convince folks that " + EventScreen.instance.Character.GetFullName() + " is up to no good.";
            break;
            case 7 :
            eventText = ") While checking up on several townspeople, use the time to convince them that " + EventScreen.instance.Character.GetFullName() + " is a suspicious character.";
            break;
            case 8 :
            eventText = ") Invite several folks for a wild hurrah and use the time to cast suspicion upon " + EventScreen.instance.Character.GetFullName() + ".";
            break;
            case 9 :
            eventText = ") Through intimidation, convince folks that " + EventScreen.instance.Character.GetFullName() + " is up to no good.";
            break;
            case 10 :
            eventText = ") With a silver tongue, convince folks that " + EventScreen.instance.Character.GetFullName() + " is a dangerous blight on the town.";
            break;
            case 11 :
            eventText = ") Use your skills in seduction to make folks deeply suspicious of " + EventScreen.instance.Character.GetFullName() + ".";
            break;
            case 12 :
            eventText = ") Sneak about town and plant evidence implicating " + EventScreen.instance.Character.GetFullName() + " in several dangerous schemes.";
            break;
            case 13 :
            eventText = ") Get on your religious soapbox and preach about the dangerous and sinful nature of " + EventScreen.instance.Character.GetFullName() + ".";
            break;
        }

        // The odds add base attribute 12, the same base that BuildRobAction passes.
        AddAttributeTwo(12);
    }

    /// <summary>
    /// Appends a single-value odds suffix. Codes -2 to -5 compare a player firepower figure with
    /// EventScreen.instance.GetEnemyFirepower for the same code. Other values except -1 show one
    /// attribute clamped to a percentage. -1 adds nothing.
    /// </summary>
    void AddAttribute()
    {
            // The outer test groups the four firepower codes so they skip the attribute branch.
            // Exactly one of the inner if blocks matches for each of these codes.
            if (eventAttribute == -2 || eventAttribute == -3 || eventAttribute == -4 || eventAttribute == -5)
            {
                if (eventAttribute == -2)
                {
                    string _tie = "";
                    // -2 compares the player owner's personal firepower. Equal values add a note
                    // that a tie goes to the player; for example, 7 against 7 yields "(7) vs (7)
                    // (Tie Goes To Player)".
                    if (DeadfallSaloon.PlayerOwner.GetFirepower() == EventScreen.instance.GetEnemyFirepower(eventAttribute))
                    {
                        _tie = "(Tie Goes To Player)";
                    }

                    eventText = eventText + " " + "<color=#D0C294>" + GameText.firepower + "</color> " + "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetFirepower().ToString() + "</color>) vs " + "(<color=#79b0cf>" + EventScreen.instance.GetEnemyFirepower(eventAttribute).ToString() + "</color>) " + _tie;
                }
                // -3 uses the saloon's firepower in place of the owner's, with the same tie note
                // when the two are equal.
                if (eventAttribute == -3)
                {
                    string _tie = "";
                    if (DeadfallSaloon.PlayerSaloon.GetSaloonFirePower() == EventScreen.instance.GetEnemyFirepower(eventAttribute))
                    {
                        _tie = "(Tie Goes To Player)";
                    }

                    eventText = eventText + " " + "<color=#D0C294>" + GameText.firepower + "</color> " + "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFirePower().ToString() + "</color>) vs " + "(<color=#79b0cf>" + EventScreen.instance.GetEnemyFirepower(eventAttribute).ToString() + "</color>) " + _tie;
                }
                // -4 also compares the owner's firepower, but labels the opposing value as Animal
                // Strength.
                if (eventAttribute == -4 )
                {
                    string _tie = "";
                    if (DeadfallSaloon.PlayerOwner.GetFirepower() == EventScreen.instance.GetEnemyFirepower(eventAttribute))
                    {
                        _tie = "(Tie Goes To Player)";
                    }

                    eventText = eventText + " " + "<color=#D0C294>" + GameText.firepower + "</color> " + "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetFirepower().ToString() + "</color>) vs " + "Animal <color=#79b0cf>Strength</color> " + "(<color=#79b0cf>" + EventScreen.instance.GetEnemyFirepower(eventAttribute).ToString() + "</color>) " + _tie;
                }
                // -5 uses the saloon's firepower including allies. Both the tie test and the
                // display read GetSaloonFirePowerWithAllies.
                if (eventAttribute == -5)
                {
                    string _tie = "";
                    if (DeadfallSaloon.PlayerSaloon.GetSaloonFirePowerWithAllies() == EventScreen.instance.GetEnemyFirepower(eventAttribute))
                    {
                        _tie = "(Tie Goes To Player)";
                    }

                    eventText = eventText + " " + "<color=#D0C294>" + GameText.firepower + "</color> " + "(<color=#79b0cf>" + DeadfallSaloon.PlayerSaloon.GetSaloonFirePowerWithAllies().ToString() + "</color>) vs " + "(<color=#79b0cf>" + EventScreen.instance.GetEnemyFirepower(eventAttribute).ToString() + "</color>) " + _tie;
                }
                
            }
            else if (eventAttribute != -1)
            {
                // For 0 to 13, the raw attribute amount is clamped to 0 to 100 and shown with a
                // percent sign. For example, 130 displays as 100% and -5 as 0%.
                int _playerValue = DeadfallSaloon.PlayerOwner.GetAttributeAmount(eventAttribute);
                _playerValue = Mathf.Clamp(_playerValue, 0, 100);

                eventText = eventText + " " + "<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetAttributeName(eventAttribute) + "</color> " + "(<color=#79b0cf>" + _playerValue.ToString() + "%</color>)";
        }
    }

    /// <summary>
    /// Builds the two-part odds suffix used by the social, crime and combat builders. It shows the
    /// chosen attribute, the base attribute named by _base, and their clamped sum.
    /// </summary>
    void AddAttributeTwo(int _base)
    {
        // The chosen attribute comes from GetAttributeAmount, while the base comes from
        // GetAttributeAmountBase with _base as its index.
        int _playerValue = DeadfallSaloon.PlayerOwner.GetAttributeAmount(eventAttribute) + DeadfallSaloon.PlayerOwner.GetAttributeAmountBase(_base);
        // Only the total is clamped. For example, 35 plus 80 is 115, which becomes 100, while 10
        // plus -20 becomes 0.
        _playerValue = Mathf.Clamp(_playerValue, 0, 100);
        // The two parts are printed unclamped, so the line can read "(35) + (80) = 100%". The
        // total then does not equal the shown sum, which is how the 0 to 100 cap appears to the
        // player.
        eventText = eventText + " " + "<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetAttributeName(eventAttribute) + "</color> " + "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmount(eventAttribute).ToString() + "</color>) + " + "<color=#D0C294>" + DeadfallSaloon.PlayerOwner.GetAttributeName(_base) + "</color> " + "(<color=#79b0cf>" + DeadfallSaloon.PlayerOwner.GetAttributeAmountBase(_base).ToString() + "</color>) = " + "<color=#79b0cf>" + _playerValue.ToString() + "%</color>";
    }

    /// <summary>
    /// Picks the road repair line. The suffix comes from AddAttribute rather than AddAttributeTwo,
    /// so the odds are a single attribute with no base added.
    /// </summary>
    void BuildRoadRepairAction()
    {
        switch (eventAttribute)
        {
            // The paid option shows GameData.roadRepairCost. It has no attribute suffix, because
            // AddAttribute ignores -1.
            case -1 :
            eventText = ") You pay for the repair of the road. " + "(<color=#79b0cf>" + "$" + GameData.roadRepairCost.ToString() + ")";
            break;
            case 0 :
            eventText = ") Repair the road with your knowledge of mechanics and ingenuity.";
            break;
            case 1 :
            eventText = ") Cook a feast for those willing to help repair the damage.";
            break;
            case 2 :
            eventText = ") In a brilliant performance meant to invoke the townspeople to rally and fix the road, fall to your knees and cry out that you could all die.";
            break;
            case 3 :
            eventText = ") Offer to let all who take part in repairing the road take part in a high stakes poker game.";
            break;
            case 4 :
            eventText = ") Implore the townspeople that the prosperity of the town depends on repairing the road.";
            break;
            case 5 :
            eventText = ") Take it upon yourself to lead the townspeople and clear the road.";
            break;
            case 6 :
            eventText = ") Express that without the main road, the town will rapidly turn into a den of thieves.";
            break;
            case 7 :
            eventText = ") Offer up free medical treatment for anyone who lends a hand.";
            break;
            case 8 :
            eventText = ") Mix a whole batch of liquor for those who help repair the road.";
            break;
            case 9 :
            eventText = ") Repair the road by sweat, blood and tears, laboring hard against the elements.";
            break;
            case 10 :
            eventText = ") Sweet talk everyone into partaking in what should be a swell time.";
            break;
            case 11 :
            eventText = ") Work those susceptible to your charms to help repair the road.";
            break;
            case 12 :
            eventText = ") Slyly provoke and guilt the townspeople into repairing the road.";
            break;
            case 13 :
            eventText = ") Rouse the religious sentiment of the townspeople to come together and clear the road.";
            break;
        }

        // For 0 to 13 this adds the single clamped attribute percentage. For -1 the text is left
        // alone.
        AddAttribute();
    }

    /// <summary>
    /// Picks the road clearing line. As with road repair, its odds go through AddAttribute, so
    /// negative codes there can produce a firepower comparison.
    /// </summary>
    void BuildRoadClearAction()
    {
        switch (eventAttribute)
        {
            // The bribe option also shows GameData.roadRepairCost.
            case -1 :
            eventText = ") You bribe the group to clear the road. " + "(<color=#79b0cf>" + "$" + GameData.roadRepairCost.ToString() + ")";
            break;
            // -3 is a firearm option. Through AddAttribute it gets the
            // saloon-firepower-versus-enemy comparison and the tie note.
            case -3 :
            eventText = ") With nothing but your firearm and your mettle, you ride out to deal with things the old fashioned way; firing your gun into the air to scatter those impeding the road head on!";
            break;
            case 0 :
            eventText = ") Help them understand the lack of logic in their pursuits.";
            break;
            case 1 :
            eventText = ") Convince them to leave by cooking and giving them delicious food.";
            break;
            case 2 :
            eventText = ") Attempt to frighten them off by feigning a meltdown.";
            break;
            case 3 :
            eventText = ") Challenge them to a hand of cards. If you win the hand, they leave. If they win, they stay.";
            break;
            case 4 :
            eventText = ") Teach them how there are more profitable pursuits.";
            break;
            case 5 :
            eventText = ") Reason with them, explaining that they aren't achieving anything, including for themselves.";
            break;
            case 6 :
            eventText = ") Threaten to bring the full force of the law down upon them.";
            break;
            case 7 :
            eventText = ") Offer up free treatment for any medical issues in exchange for removing themselves.";
            break;
            case 8 :
            eventText = ") Try and incite them to leave by mixing a large barrel of booze and getting them booze blind.";
            break;
            case 9 :
            eventText = ") Force them to leave by sheer brawn and physical strength.";
            break;
            case 10 :
            eventText = ") With humour and wit, charm them all into leaving willingly.";
            break;
            case 11 :
            eventText = ") Use your seductive talents to lure in the leader, and convince them to leave.";
            break;
            case 12 :
            eventText = ") Manipulate them to turn them against each other by sowing distrust.";
            break;
            case 13 :
            eventText = ") Command them to leave in the name of the Lord!";
            break;
        }

        AddAttribute();
    }

    /// <summary>
    /// Records the character the outcome applies to, then dispatches on eventType to the handler
    /// for that action, passing the success flag. The code list matches BuildAction's.
    /// </summary>
    public void DetermineResult(NonPlayerCharacter _Character, bool _success)
    {
        // Assigned before dispatch so the chosen handler can read Character. This replaces any
        // value set during construction.
        Character = _Character;
        
        // An eventType with no case, such as the 0 left by the player-choice constructor, does
        // nothing here beyond updating Character.
        switch (eventType)
            {
                case 1000 :
                DetermineBefriendResult(_success);
                break;
                case 1001 :
                DetermineRegaleResult(_success);
                break;
                case 1002 :
                DetermineRomanceResult(_success);
                break;
                case 1003 :
                DetermineProposeResult(_success);
                break;
                case 1004 :
                DetermineEnticeResult(_success);
                break;
                case 1005 :
                DetermineDivorceResult(_success);
                break;
                case 1010 :
                DetermineInvestigateResult(_success);
                break;
                case 1011 :
                DetermineSueResult(_success);
                break;
                case 1012 :
                DetermineBlackMailResult(_success);
                break;
                case 1013 :
                DetermineThreatenResult(_success);
                break;
                case 1014 :
                DetermineBlameResult(_success);
                break;
                case 1020 :
                DetermineRobResult(_success);
                break;
                case 1021 :
                DetermineDuelResult(_success);
                break;
                case 1022 :
                DetermineMurderResult(_success);
                break;
                case 3000 :
                DetermineRoadRepairResult(_success);
                break;
                case 3001 :
                DetermineRoadClearResult(_success);
                break;
        }
    }
}
