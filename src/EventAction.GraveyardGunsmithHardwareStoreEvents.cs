/*
 * Turns a resolved event choice into the text shown on the event screen and the game effects that
 * come with it, for three groups of events: graveyard, gunsmith and hardware store. Each method
 * takes a key string that joins an event number, a choice number and a True or False outcome, and
 * compares it with literal cases. The matching case writes its story into the shared
 * EventScreen.instance.DescriptionLabel and makes EventConsequences calls that change the
 * Character field's opinion, town opinion, fame, cash, injuries or a business. After the switch,
 * every method appends EventScreen.instance.reportRoll when the eventAttribute field is not -1.
 * Callers must build the key in exactly the case format, because matching is plain string
 * equality.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using TMPro;
using UnityEngine.AI;
using Cinemachine;

public partial class EventAction : MonoBehaviour
{
    /// <summary>
    /// Resolves graveyard events 5110, 5111 and 5112 for the given key. Nothing is returned: the
    /// caller reads the result from the event screen's description label, which this method
    /// overwrites. A key that matches no case leaves the label's earlier text in place, and the
    /// roll report below may still be appended to it.
    /// </summary>
    public void DetermineGraveyardEventResult(string _buttonString)
    {
        // Matching is exact and case-sensitive, so a key such as "(E:5110)(C:0)(true)" with a
        // lowercase flag falls through every case. True outcomes start with the succeed prefix and
        // False outcomes with fail. Entries that exist only as True and carry neither prefix, such
        // as choice 4 of event 5110, have no failure branch.
        switch (_buttonString)
        {
            // Strange noises in the graveyard
            case @"(E:5110)(C:0)(True)":
                // The character's full name is placed between c and ec, the same pattern used
                // wherever the name appears in these methods. Success on choice 0 gives +5
                // character opinion, +5 town opinion and +5 fame.
                EventScreen.instance.DescriptionLabel.text = succeed + @"You step closer until you're right on top of a half ass grave, the strange sounds become louder, until you can make out through the dirt, and whatever wooden casket is buried below, someone pounding from within. You grab " + c+Character.GetFullName()+ec + @" to dig down, and when you clear the top of the casket, you break it open to find a weary man laying in his own urine and shit. He cries openly, lifting his arms to the heavens! Apparently he had been thought dead after a venomous snakebite, but he survived and regained consciousness. Thankfully, the grave was a botch job, and somebody heard his banging and hollering.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // This failure changes nothing except the text, because no consequence call follows
            // it.
            case @"(E:5110)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You step closer until you're right on top of a half ass grave, the strange sounds become louder, but then they taper off. You stand for a while until you hear nothing but the wind cascading across the desert. Nobody complains about the strange sounds ever again.";
                break;

            // Choice 1 gives the same +5/+5/+5 reward as choice 0 through a different story, and
            // its failure also changes only the text.
            case @"(E:5110)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You step closer until you're right on top of a half ass grave, and with a shovel, begin digging down. " + c+Character.GetFullName()+ec + @" notices and steps out to watch. You hit the top of a casket, and after clearing it off, you break it open to find a weary man laying in his own urine and shit. He cries openly, lifting his arms to the heavens! Apparently he had been thought dead after a venomous snakebite, but he survived and regained consciousness. Thankfully, the grave was a botch job, and somebody heard his banging and hollering.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5110)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You step closer until you're right on top of a half ass grave, and with a shovel, begin digging down. But you run out of energy and are forced to retire. You sit for a while until you hear nothing but the wind cascading across the desert. Nobody complains about the strange sounds ever again.";
                break;

            // Choice 2 success raises only the character's opinion by 5, with no town or fame
            // gain. Its failure lowers both town and character opinion by 5, so this choice can
            // lose more than it can win.
            case @"(E:5110)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"Taking advantage of the situation, you hide in a bush nearby, and at the first sign of someone noticing the strange sounds, and appearing nervous, you jump out and shout loudly! They shriek, and run off! " + c+Character.GetFullName()+ec + @" had been watching, and they laugh along with you. A fine trick!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case @"(E:5110)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"Taking advantage of the situation, you hide in a bush nearby, and at the first sign of someone noticing the strange sounds, and appearing nervous, you jump out and shout loudly! They shriek, and run off! But everyone around you who notices just shuns you as they walk by. A cruel trick!";
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Choice 3 success gives the full +5/+5/+5 reward, the same as choices 0 and 1.
            case @"(E:5110)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You stand with the gravekeeper " + c+Character.GetFullName()+ec + @" and lift a hand toward the direction of the strange sounds and pray that evil be banished. You stand for a while until you hear nothing but the wind cascading across the desert. Nobody complains about the strange sounds ever again.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // Unlike the failures of choices 0 and 1, this failure costs standing: town opinion
            // and the character's opinion each drop by 5.
            case @"(E:5110)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c+Character.GetFullName()+ec + @"You stand with the gravekeeper " + c+Character.GetFullName()+ec + @" and lift a hand toward the direction of the strange sounds and pray that evil be banished. But the sounds persist. So much so that several other townspeople start digging up the grave where the sounds can be heard. They hit the top of a casket, and after clearing it off, break it open to find a weary man laying in his own urine and shit. He cries openly, lifting his arms to the heavens! Apparently he had been thought dead after a venomous snakebite, but he survived and regained consciousness. Thankfully, the grave was a botch job, and somebody heard his banging and hollering.";
                EventConsequences.LowerTownOpinion(5);
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // Choice 4 of event 5110 has only a True key and no consequences, so picking it leaves
            // every stat unchanged.
            case @"(E:5110)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = @"Whether it is something sinister or supernatural or not, it's not your business and you don't care to meddle with such things.";
                break;

            // A gravedigger needing assistance
            case @"(E:5111)(C:0)(True)":
                // Event 5111 changes only the character's opinion. Each attempted choice moves it
                // 5 up on success or 5 down on failure, and leaving the work (choice 2) changes
                // nothing.
                EventScreen.instance.DescriptionLabel.text = succeed + @" You have that fucker dug in less than an hour! You share a bottle of whiskey after it's done!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case @"(E:5111)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"It takes far too long to dig that fucker, especially when you try to climb out of the gravesite and cause an avalanche of soil to fill the hole again.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            case @"(E:5111)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You find a strapping young parson to help with the digging. That have that fucker dug in less than an hour!";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            // This failure costs the same 5 opinion as the choice 0 failure, even though the
            // player does not dig.
            case @"(E:5111)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You try to find a strapping young parson to help with the digging, leaving " + c+Character.GetFullName()+ec + @" to dig all by them-fuckin'-selves.";
                EventConsequences.LowerOpinion(Character, 5);
                break;

            // This entry has a single key and no succeed prefix, so its result is fixed and has no
            // effect.
            case @"(E:5111)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = @"You leave " + c+Character.GetFullName()+ec + @" to dig all by themselves. It is their job after all, ain't it?";
                break;

            // Event 5112 has the largest effects in these methods. Choice 0 success grants 500
            // cash, +20 character opinion, +20 town opinion and +15 fame. Its failure costs 10
            // character opinion and gives nothing.
            case @"(E:5112)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"It's a shit mess, but you manage to align the markers to find the location of the 'X'. You both dig to find a satchel, and within that satchel is a healthy collection of gold nuggets still contained within the rocks. Congratulations, you seem to have struck it rich!";
                EventConsequences.GainCash(500.0f);
                EventConsequences.IncreaseOpinion(Character, 20);
                EventConsequences.IncreaseTownOpinion(20);
                EventConsequences.IncreaseFame(15);
                break;
            case @"(E:5112)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You nor " + c+Character.GetFullName()+ec + @" can make any sense of the shit mess of this map. You end up growing so frustrated in your pursuit to find the gold, that you both end up shouting at each other and quitting.";
                EventConsequences.LowerOpinion(Character, 10);
                break;

            // Choice 1 matches choice 0 on success. Its False outcome still pays cash, 100 instead
            // of 500, and keeps the full +20/+20/+15 gains, so this choice never lowers any stat.
            case @"(E:5112)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You haggle on a large share of the findings. It's a shit mess, but you manage to align the markers to find the location of the 'X'. You both dig to find a satchel, and within that satchel is a healthy collection of gold nuggets still contained within the rocks. Congratulations, you seem to have struck it rich!";
                EventConsequences.GainCash(500.0f);
                EventConsequences.IncreaseOpinion(Character, 20);
                EventConsequences.IncreaseTownOpinion(20);
                EventConsequences.IncreaseFame(15);
                break;
            case @"(E:5112)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You haggle on a small share of the findings. It's a shit mess, but you manage to align the markers to find the location of the 'X'. You both dig to find a satchel, and within that satchel is a healthy collection of gold nuggets still contained within the rocks. Congratulations, you seem to have procured a healthy nest egg!";
                EventConsequences.GainCash(100.0f);
                EventConsequences.IncreaseOpinion(Character, 20);
                EventConsequences.IncreaseTownOpinion(20);
                EventConsequences.IncreaseFame(15);
                break;

            // Choice 2 success pays the full 500 cash but adds no opinion or fame, in line with
            // its story of going unnoticed.
            case @"(E:5112)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You until nightfall, and then by sneaking, you steal the map out of their living quarters, and get searching. It's a shit mess, but you manage to align the markers to find the location of the 'X'. You dig to find a satchel, and within that satchel is a healthy collection of gold nuggets still contained within the rocks. You manage to fill the hole where you dug, whilst hiding the map back where you found it without any indication of having been there. You have struck it rich, but without any fanfare of any kind.";
                EventConsequences.GainCash(500.0f);
                break;
            // This failure is the largest single loss in this method: 20 character opinion.
            case @"(E:5112)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You until nightfall, and then by sneaking, you steal the map out of their living quarters. But you step on a creaking floor panel and alert " + c+Character.GetFullName()+ec + @" awake! They chase you out, angry at you for trying to rip them off!";
                EventConsequences.LowerOpinion(Character, 20);
                break;

            // Declining gives text only. The story of the character's good fortune is not backed
            // by any consequence call.
            case @"(E:5112)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You laugh. Treasure maps are for children. Later on, you hear that " + c+Character.GetFullName()+ec + @" had struck it rich somehow, going about town with a new haircut and fancy new threads.";
                break;
        }

        // This runs after whichever case matched, including none. When eventAttribute is -1 the
        // label keeps only the case text; any other value, for example 0, adds reportRoll to the
        // end of that text.
        if (eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
    /// <summary>
    /// Resolves gunsmith events 5120, 5121 and 5122 with the same pattern: the story goes into the
    /// shared label, consequences are applied, and the roll report is appended afterwards.
    /// </summary>
    public void DetermineGunsmithEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // A game of 'shoot the bottles'
            case @"(E:5120)(C:0)(True)":
                // Success on choice 0 is the only outcome of event 5120 that adds standing as well
                // as cash: +5 to opinion, town opinion and fame, plus 200 cash.
                EventScreen.instance.DescriptionLabel.text = succeed + @"You line up along with the other contestants and treat the crowd of townspeople who have attended to a show of accuracy like they've never seen. You shoot all thirteen of your bottles flawlessly before the ten seconds are up, winning a pot of money and a furious amount of respect. " + c+Character.GetFullName()+ec + @" lifts your arm in victory!";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                EventConsequences.GainCash(200.0f);
                break;
            // Losing the contest costs nothing and changes no stat.
            case @"(E:5120)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You line up along with the other contestants and do your best to shoot all thirteen bottles in the ten seconds given. The crowd of townspeople showed their support, but another contestant won the fuckin' pot handily.";
                break;

            // Betting success gains 200 cash. Neither outcome of this choice touches opinion or
            // fame.
            case @"(E:5120)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You join the crowd, and as you see the contestants line up to take aim at the bottles before them, you place bets on those you deem likely to win. And guess what. You win!";
                EventConsequences.GainCash(200.0f);
                break;
            // The failure deducts 20 through PayCash and changes nothing else.
            case @"(E:5120)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You join the crowd, and as you see the contestants line up to take aim at the bottles before them, you place bets on those you deem likely to win. But guess what. You chose like shit. And lose your $10 to some spry sonofabitch.";
                EventConsequences.PayCash(20.0f);
                break;

            // Declining gives text only, with no effect.
            case @"(E:5120)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = @"You decide that being close to a bunch of amateurs firing at bottles is a good way to get shot. No thank you!";
                break;

            // A pyrotechnic display
            case @"(E:5121)(C:0)(True)":
                // In event 5121, choices 0 to 2 follow the same pattern: success gives +5 to
                // character opinion, town opinion and fame, and failure gives -3 to town and
                // character opinion. Choice 2 adds money on both sides, +200 on success and -50 on
                // failure.
                EventScreen.instance.DescriptionLabel.text = succeed + @"You load up your pot and light the fuse. It fires away! And explodes as it hits the ground. Success! Everyone cheers at your showmanship.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5121)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You load up your pot and light the fuse. It fires away! But when it lands on the ground, it does nothing but bounce several times in the dusty earth. What a letdown.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 3);
                break;

            case @"(E:5121)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You load up your turkey and light the fuse. It fires away! The turkey flies farther than it ever could have in real life! Everyone cheers at your showmanship.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5121)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You load up your turkey and light the fuse. It fires away! But the turkey barely soars, and lands a short distance away. Even a live turkey could have flown further.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 3);
                break;

            // Cannon success is the only 5121 outcome that pays cash, 200 on top of the usual
            // +5/+5/+5.
            case @"(E:5121)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You aim the cannon at a cactus, light the fuse, and fire away! The cannonball hits the cactus so hard, it practically dissolves. Everyone cheers at your showmanship.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                EventConsequences.GainCash(200.0f);
                break;
            // This is the costliest 5121 failure: besides the -3 town opinion and -3 character
            // opinion, 50 cash is paid.
            case @"(E:5121)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You aim the cannon at a cactus, light the fuse, and fire away! But the cannonball misses the cactus by a long shot. Instead, it ricochets off the ground and rips through a patch of trees at the bottom of a hill. Birds scatter out the treetops.";
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.PayCash(50.0f);
                break;

            // Choice 3 affects only the character's opinion: +5 on success and -3 on failure, with
            // no town or fame change.
            case @"(E:5121)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + c+Character.GetFullName()+ec + @" respects your integrity in your beliefs.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            case @"(E:5121)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c+Character.GetFullName()+ec + @" hardly believes your show of dedication to the Lord.";
                EventConsequences.LowerOpinion(Character, 3);
                break;

            // Refusing has no consequence call, so the character's reply in the text does not
            // change their opinion.
            case @"(E:5121)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = @"You decline. " + c+Character.GetFullName()+ec + @" asks if you have a big stick wedged up your ass.";
                break;

            // A quickdraw faceoff with a bandit
            case @"(E:5122)(C:0)(True)":
                // Choices 0 to 2 of event 5122 all succeed with +5 to opinion, town opinion and
                // fame. They all fail with an injury plus -3 town opinion and -3 character
                // opinion, and AddInjury is called first in each failure branch.
                EventScreen.instance.DescriptionLabel.text = succeed + @"With little hesitation, you take him down in a well aimed shot between the lookers.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5122)(C:0)(False)":
                // All three attempt failures share this exact set of effects, so the choice
                // changes only the story and not the risk.
                EventScreen.instance.DescriptionLabel.text = fail + @"You try to shoot at him, but he fires back and grazes you with a bullet. He gets away with ease.";
                EventConsequences.AddInjury();
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 3);
                break;

            case @"(E:5122)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You sneak up behind him and with a tidy twist, snap his neck and send him to the ground.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5122)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You attempt to sneak up behind him, but he hears you approach, and turns to fire and grazes you with a bullet. He gets away with ease.";
                EventConsequences.AddInjury();
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 3);
                break;

            case @"(E:5122)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"Nobody could have imagined someone looking so stupid and animated as you run at him like a lunatic, flailing your arms and screaming. He is frightened, and doesn't know what to do. By the time he lifts his gun, someone has shot him dead. Way to be a team player.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5122)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"Nobody could have imagined someone looking so stupid and animated as you run at him like a lunatic, flailing your arms and screaming. He is momentarily confused, but then he just fires and grazes you with a bullet. He gets away with ease.";
                EventConsequences.AddInjury();
                EventConsequences.LowerTownOpinion(3);
                EventConsequences.LowerOpinion(Character, 3);
                break;

            // Choice 3 has only a True key, yet it still costs 3 town opinion, unlike the
            // single-key declines of other events, which change nothing.
            case @"(E:5122)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = @"You step back deeper into your saloon, and listen to the pandemonium outside. The smell of gunsmoke filters in, and a customer sitting alongside the saloon calls you out for your cowardice.";
                EventConsequences.LowerTownOpinion(3);
                break;
        }

        // The roll report rule is the same as in the graveyard method: it is appended unless
        // eventAttribute is -1.
        if (eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
    /// <summary>
    /// Resolves hardware store events 5130, 5131 and 5132 with the same pattern of key matching,
    /// label text, consequence calls and an optional roll report.
    /// </summary>
    public void DetermineHardwareStoreEventResult(string _buttonString)
    {
        switch (_buttonString)
        {
            // A salesmen needs help around the store
            case @"(E:5130)(C:0)(True)":
                // Choice 0 success in event 5130 only raises the character's opinion by 5. The
                // other helping choices, 1 to 3, also pay 50 cash.
                EventScreen.instance.DescriptionLabel.text = succeed + @"You send over a hard working kid who grew up on a farm out east. " + c+Character.GetFullName()+ec + @" tells you after a few hours of having the young lad that it was certainly worked out for the better.";
                EventConsequences.IncreaseOpinion(Character, 5);
                break;
            // Every failure in event 5130 first lowers the character's opinion by 3 and then calls
            // BusinessOutOfCommission with BusinessEvent.ShoddyEmployeeClerk, so a failed choice
            // here affects a business as well as opinion.
            case @"(E:5130)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You send over who you think would be a hard working kid who grew up on a farm out east. But " + c+Character.GetFullName()+ec + @" tells you after a few hours of having the young lad that he was caught snoozing when he should have been unloading crates.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.BusinessOutOfCommission(BusinessEvent.ShoddyEmployeeClerk);
                break;

            // Success gives +5 opinion and 50 cash. Choices 2 and 3 give the same reward.
            case @"(E:5130)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You take it upon yourself to help them manage the store for a few days, stocking their shelves and unloading crates. " + c+Character.GetFullName()+ec + @" manages to catch up with the workload, paying you a few bucks and expressing gratitude.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.GainCash(50.0f);
                break;
            case @"(E:5130)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c+Character.GetFullName()+ec + @"You take it upon yourself to help them manage the store for a few days, but while unloading a crate you falter and drop it, destroying not only the merchandise but the floor.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.BusinessOutOfCommission(BusinessEvent.ShoddyEmployeeClerk);
                break;

            // Choice 2 mirrors choice 1 in both outcomes and differs only in the text.
            case @"(E:5130)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You take on helping them get ahead with their ledgers for the month, keeping the store in good working order. " + c+Character.GetFullName()+ec + @" manages to catch up with the workload, paying you a few bucks and expressing gratitude.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.GainCash(50.0f);
                break;
            case @"(E:5130)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You try to lend them a hand with their ledgers for the month, but you do such a shitty job of adding up the numbers that " + c+Character.GetFullName()+ec + @" has to undo all the work you've done.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.BusinessOutOfCommission(BusinessEvent.ShoddyEmployeeClerk);
                break;

            // Choice 3 has the same effects as choices 1 and 2: +5 opinion and 50 cash on success.
            case @"(E:5130)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed +c+Character.GetFullName()+ec+ @"You take on helping them get ahead with their orders for new merchandise for the month. " + c+Character.GetFullName()+ec + @" manages to catch up with the workload, paying you a few bucks and expressing gratitude.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.GainCash(50.0f);
                break;
            // This failure has the same opinion loss and business effect as the other three 5130
            // failures.
            case @"(E:5130)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + c + Character.GetFullName() + ec + @"You take on helping them get ahead with their orders for new merchandise for the month, but you do such a shitty job of keeping track of inventory that " + c + Character.GetFullName() + ec + @" has to undo all the work you've done.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.BusinessOutOfCommission(BusinessEvent.ShoddyEmployeeClerk);
                break;

            // Offering a drink has no success prefix and no consequence, so it is a neutral way
            // out of event 5130.
            case @"(E:5130)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = @"You offer them a drink for motivation. Ah, sweet tanglefoot. There is no greater motivator.";
                break;

            // In event 5131, choices 0 and 1 give identical text and effects: success gives +5 to
            // opinion, town opinion and fame, and failure changes nothing.
            case @"(E:5131)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You show those sportsfolk the meaning of kickball by outmaneuvering and scoring more than anyone else on the field. If there was ever a professional league, you would be entitled.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            // Losing the match only sets the text, so the playing choices carry no downside.
            case @"(E:5131)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You do your best to compete, but you are repeatedly outmaneuvered by the other competitors. If there was ever a professional league, you would stand no chance of gracing the pitch.";
                break;

            case @"(E:5131)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You show those sportsfolk the meaning of kickball by outmaneuvering and scoring more than anyone else on the field. If there was ever a professional league, you would be entitled.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5131)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You do your best to compete, but you are repeatedly outmaneuvered by the other competitors. If there was ever a professional league, you would stand no chance of gracing the pitch.";
                break;

            // The betting choice changes only cash, +100 on success and -20 on failure, with no
            // opinion or fame change.
            case @"(E:5131)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You size up both teams and place a bet. And it seems your lucky streak prevails as your team wins! ";
                EventConsequences.GainCash(100.0f);
                break;
            case @"(E:5131)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You size up both teams and place a bet. But it seems your lucky streak is at an end, as your team loses by a long shot.";
                EventConsequences.PayCash(20.0f);
                break;

            // Heckling success gives the full +5/+5/+5. Its failure is the only 5131 outcome that
            // lowers standing: -3 character opinion and -3 town opinion.
            case @"(E:5131)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"Your heckling incites continuous laughter from those watching the match, entertaining even more than the game itself.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                EventConsequences.IncreaseFame(5);
                break;
            case @"(E:5131)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You heckling does nothing but provoke anger and annoyance from the players and those watching alike.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            // Walking away has no consequence call.
            case @"(E:5131)(C:4)(True)":
                EventScreen.instance.DescriptionLabel.text = @"You don't have time for kids' shit.";
                break;

            // No outcome of event 5132 changes fame. Choice 0 success gives +5 opinion and +5 town
            // opinion, and its failure gives -3 to each.
            case @"(E:5132)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You manage to get " + c+Character.GetFullName()+ec + @" drunk as a walking whiskey vat, helping them blow off some steam and regaining their composure.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            case @"(E:5132)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You manage to get " + c+Character.GetFullName()+ec + @" drunk as a walking whiskey vat, but it only seems to let out what they've got harboring within, and try to fight the entire saloon.";
                EventConsequences.LowerOpinion(Character, 3);
                EventConsequences.LowerTownOpinion(3);
                break;

            // The meal's success gives the same +5/+5 as choice 0.
            case @"(E:5132)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + @"You treat " + c+Character.GetFullName()+ec + @" to a well prepared meal, doing the heart good and helping them regain their composure.";
                EventConsequences.IncreaseOpinion(Character, 5);
                EventConsequences.IncreaseTownOpinion(5);
                break;
            // This failure lowers only the character's opinion, by 3. The choice 0 failure also
            // lowers town opinion.
            case @"(E:5132)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + @"You treat " + c+Character.GetFullName()+ec + @" to a well prepared meal, but it only seems to anger them as the food seems undercooked.";
                EventConsequences.LowerOpinion(Character, 3);
                break;

            // Choice 2 has no succeed prefix, yet it always lowers the character's opinion by 5.
            // It is the only single-key entry in this method that carries a penalty.
            case @"(E:5132)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = @"You stand back and let " + c+Character.GetFullName()+ec + @" make a fool of themselves until they're even ranting and raving at you! Ah, piss on 'em.";
                EventConsequences.LowerOpinion(Character, 5);
                break;
        }

        // As in the other two methods, the roll report is added after the case text whenever
        // eventAttribute differs from -1.
        if (eventAttribute != -1) EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
}
