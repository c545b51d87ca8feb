/*
 * Turns a clicked event-choice key into the story text and game-state changes for the saloon
 * entertainment events. The method compares its string argument against fixed keys made of an
 * event id, a choice index and a True or False roll result. Each matching branch writes narration
 * to EventScreen.instance.DescriptionLabel and then calls static EventConsequences methods that
 * change fame, town opinion, cash, stress, injuries or stock. The branches are separate if
 * statements rather than an else chain, but the keys are all distinct, so at most one branch runs
 * for a given input. Once the branches are done, the roll report is appended when eventAttribute
 * is not -1, so that step relies on the label already holding the chosen branch's text.
 */
using UnityEngine;

public partial class EventAction
{
    /// <summary>
    /// This is set up to determine the result of an event based on options clicked.
    /// </summary>
   
    public void DetermineSaloonEntertainmentEventResult(string _buttonString)
    {

        // Player clicking a stake button to wager on a trick shooting competition

        if (_buttonString == "(E:6060)(C:0)(True)") // win the stake
        {
            // The succeed prefix is concatenated in front of the narration, so the label opens
            // with it and the story follows. Every branch sets the text with plain assignment,
            // which throws away whatever the screen showed before this click. The keys must match
            // the caller's string exactly, character for character, because == does an ordinal
            // string comparison. A key with different spacing or a lowercase true matches no
            // branch at all.
            EventScreen.instance.DescriptionLabel.text = succeed + "You join in on the revelry, each taking turns shooting bottles off each others' heads. The round robin leads to a playoff between you and three others, until at last, it's down to you and one other. You line up for your final shot. This is the determining one... and make your shot! Congratulations, you've won some cash!";

            // This winning trick-shot stake is the only outcome of choice 0 that raises fame,
            // since the player competed in person. The order of these three calls does not change
            // their combined effect here: fame +2, town opinion +2 and cash +20.
            EventConsequences.IncreaseFame(2);
            EventConsequences.IncreaseTownOpinion(2);
            // The cash gain is written as the float 20f. Other branches pass whole numbers such as
            // 50 or 100, which C# converts implicitly wherever the parameter is a float.
            EventConsequences.GainCash(20f);
        }

        // This is the failure outcome of the same choice 0, where the player shot in the contest.
        // The player still pays and town opinion still rises, but fame is left alone.
        if (_buttonString == "(E:6060)(C:0)(False)") // lose the stake
        {
            // The fail prefix takes the place of succeed, so one narrative opening can be reused
            // for both roll results and the prefix alone marks which one happened.
            EventScreen.instance.DescriptionLabel.text = fail + "You join in on the revelry, each taking turns shooting bottles off each others' heads. But you fail to even reach the playoff. You watch on the sidelines as they finish the tournament, the winner walking off with your cash. Hey, at least everyone enjoyed themselves!";

            // Worked example: for the key "(E:6060)(C:0)(False)" the player pays 1 in cash and
            // gains 2 town opinion. That is a net swing of 21 cash against the winning branch,
            // which pays out 20.
            EventConsequences.PayCash(1f);
            EventConsequences.IncreaseTownOpinion(2);
        }

        // Player clicks a stake button to simply gamble and watch

        if (_buttonString == "(E:6060)(C:1)(True)") // winning stake
        {
            // Choice 1 is gambling as a spectator. Its win gives the same 20 cash and 2 opinion as
            // choice 0, but no fame.
            EventScreen.instance.DescriptionLabel.text = succeed + "You put money down on one of the contestants, and they compete. You chose well, your contestant sharpshooting their way to the final round. They line up their last shot. This is the determining one... and they fire well! Congratulations, you've won some cash!";

            // Here the cash call comes before the opinion call, the reverse of choice 0. The two
            // effects are independent, so the resulting state is the same either way.
            EventConsequences.GainCash(20f);
            EventConsequences.IncreaseTownOpinion(2);
        }

        if (_buttonString == "(E:6060)(C:1)(False)") // losing stake
        {
            // The losing spectator bet mirrors the losing contestant outcome: the text differs,
            // but the effects are identical.
            EventScreen.instance.DescriptionLabel.text = fail + "You put money down on one of the contestants, and they compete. But they fail to even reach the playoff round. Your contestant watches from the sidelines as they finish the tournament, the winner walking off with your cash. Hey, at least everyone enjoyed themselves!";

            // A lost bet costs only 1 cash, while a winning bet pays 20.
            EventConsequences.PayCash(1f);
            EventConsequences.IncreaseTownOpinion(2);
        }

        // Player clicks the button to bust up the impromptu trick shoot competition
        if (_buttonString == "(E:6060)(C:2)(True)") // player busts up success
        {
            // A successful bust-up only changes the text; no EventConsequences call runs, so fame,
            // opinion and cash all stay unchanged.
            EventScreen.instance.DescriptionLabel.text = succeed + "You step forward and nab the bottle away from them before another shot is fired. You tell them no more of this tomfoolery! They apologize for their antics, but perhaps it's time to get some entertainment happening. A dart board, or a piano.";
        }

        if (_buttonString == "(E:6060)(C:2)(False)") // player busts up failure 1
        {
            // The narrative opening is the same as in the success branch. What differs is the
            // customers' reaction and the opinion penalty below.
            EventScreen.instance.DescriptionLabel.text = fail + "You step forward and nab the bottle away from them before another shot is fired. You tell them no more of this tomfoolery! They grumble and pile out of your no-fun saloon. Maybe it's time to get some entertainment happening. A dart board, or a piano.";

            // Failing to break up the contest costs 2 town opinion. This is the only effect of the
            // failed bust-up.
            EventConsequences.LowerTownOpinion(2);
        }

        // Player clicks the button to ignore the display of idiocy and allow the trick shoot to continue
        if (_buttonString == "(E:6060)(C:3)(True)") // ignore the trick shooting, and watch them do doofy shit
        {
            // Even though this branch uses the succeed prefix, its only effect is a loss of town
            // opinion, so the True roll does not by itself mean a good outcome. The value q is
            // concatenated on both sides of the quoted line spoken by a customer.
            EventScreen.instance.DescriptionLabel.text = succeed + "You let them proceed with their little game, watching out of the corner of your eye. After one deafening shot, one of them drops to the floor, dead. Blood spatters the wall, and pours across the floor. They scramble, as shock sets in. Another customer asks you, " + q + "How could you let this happen?" + q;

            // Letting the contest go on costs the same 2 opinion as failing to stop it.
            EventConsequences.LowerTownOpinion(2);
        }

        // Player clicks buttons for "Response" to gunfire event

        if (_buttonString == "(E:6061)(C:0)(True)") // return fire: success
        {
            // Event 6061 is the gunfire response. Its text assumes a banjo player has already been
            // shot, so this narration depends on whatever was shown when the event was offered.
            EventScreen.instance.DescriptionLabel.text = succeed + "You draw your own firearm and fire! The gunman ducks, and goes running out the front door. Once they're gone, you turn to the rest of the assembly and shout, " + q + "Nobody shoots at anybody in this place but me!" + q + " You're met with looks of reverence. Several customers volunteer to remove the body of the banjo player to bury them someplace out of town.";

            // Both roll results of returning fire raise opinion and fame by 2. The failure branch
            // adds an injury on top of that.
            EventConsequences.IncreaseTownOpinion(2);
            EventConsequences.IncreaseFame(2);
        }

        if (_buttonString == "(E:6061)(C:0)(False)") // return fire: failure
        {
            // The fail text keeps the same ending as the success text, and the consequence calls
            // below match the success branch apart from the injury.
            EventScreen.instance.DescriptionLabel.text = fail + "You draw your own firearm and fire! The gunman ducks, and then fires back at ya! They clip your arm, causing you to fall to the floor yourself. The gunman escapes before anybody can stop him. You're met with looks of reverence. Several customers volunteer to remove the body of the banjo player to bury them someplace out of town.";

            // injure player
            EventConsequences.AddInjury();

            // These calls run after AddInjury. Each call applies its own separate change, so
            // moving them around would not change the final totals.
            EventConsequences.IncreaseTownOpinion(2);
            EventConsequences.IncreaseFame(2);
        }

        if (_buttonString == "(E:6061)(C:1)(True)") // quip: succcess
        {
            // The quip success adds the same reward as returning fire, opinion and fame +2 each,
            // with no injury risk. Spoken lines are again framed by q.
            EventScreen.instance.DescriptionLabel.text = succeed + "You say with ease, " + q + "Thank god. Least that racket is silenced." + q + " The whole assembly laughs, appreciative of your candour. Several customers volunteer to remove the body of the banjo player to bury them someplace out of town.";

            EventConsequences.IncreaseTownOpinion(2);
            EventConsequences.IncreaseFame(2);
        }

        if (_buttonString == "(E:6061)(C:1)(False)") // quip: failure
        {
            // This text writes the spoken line directly into the literal instead of framing it
            // with q. Any later change to q therefore does not affect this line.
            EventScreen.instance.DescriptionLabel.text = fail + "You say, “Thank god. Least that racket is silenced.” But the statement falls flat, many of the onlookers giving you looks of disdain over the distasteful remark. Several customers volunteer to remove the body of the banjo player to bury them someplace out of town.";

            // A failed quip is the only 6061 outcome that lowers both opinion and fame, each by 2.
            EventConsequences.LowerTownOpinion(2);
            EventConsequences.DecreaseFame(2);
        }

        if (_buttonString == "(E:6061)(C:2)(True)") // ignore
        {
            // Choice 2 of event 6061 has only a True branch. A key ending in False for this choice
            // matches nothing, and in that case only the roll-report step at the end can change
            // the label.
            EventScreen.instance.DescriptionLabel.text = succeed + "You don't nothing. Finally, the gunman stands, and nods to everyone. " + q + "Thank god. Least that racket is silenced." + q + " He walks out the door as though nothing happened. After a long silence, several customers volunteer to remove the body of the banjo player to bury them someplace out of town.";

            // Ignoring the shooting costs 2 opinion, the same as the failed quip, but fame is left
            // unchanged.
            EventConsequences.LowerTownOpinion(2);
        }

        // Player clicks buttons for "Dance" Party Party event

        if (_buttonString == "(E:6062)(C:0)(True)") // Join in on fun!
        {
            // Event 6062 is the dance party. Joining in and succeeding gives +2 opinion and +2
            // fame.
            EventScreen.instance.DescriptionLabel.text = succeed + "You join the fun! Standing in line and taking your turn with a partner. You have the time of your life, and so does everyone else.";

            EventConsequences.IncreaseTownOpinion(2);
            EventConsequences.IncreaseFame(2);
        }

        if (_buttonString == "(E:6062)(C:0)(False)") // Join in on fun, but fail to boogie
        {
            // A failed dance keeps the opinion gain but drops the fame gain.
            EventScreen.instance.DescriptionLabel.text = fail + "You join the fun! Standing in line and taking your turn with a partner. Everyone sees just horrible of a dancer you are, but you have the time of your life nonetheless.";

            EventConsequences.IncreaseTownOpinion(2);
        }

        if (_buttonString == "(E:6062)(C:1)(True)") // Nip the debauchery in the bud, success
        {
            // Stopping the dance successfully has no state change at all, like the successful
            // bust-up in event 6060.
            EventScreen.instance.DescriptionLabel.text = succeed + "You remind them all that dances are against the Lord. Enough of them agree with your words that they stop partaking, and the dance winds to a stop. Though they honor your wishes, several customers mention that maybe it's time to get some more entertainment happening in here.";
        }

        if (_buttonString == "(E:6062)(C:1)(False)") // Nip the debauchery in the bud, fail
        {
            EventScreen.instance.DescriptionLabel.text = fail + "You remind them all that dances are against the Lord. But they don't seem to give a shit about the Lord's wrath, and the dance carries on! Late into the night, until the early morning hours. Your name is mentioned in their chants, as a feckless, joyless zealot intent on keeping everyone bored out of their skulls.";

            // A failed attempt to stop the dance costs 2 opinion and no fame.
            EventConsequences.LowerTownOpinion(2);
        }

        if (_buttonString == "(E:6062)(C:2)(True)") // Pour B to the Boogie, success
        {
            // Pouring drinks successfully gives the same rewards as joining the dance.
            EventScreen.instance.DescriptionLabel.text = succeed + "You pour them drinks to help keep the place lively! You have the time of your life, and so does everyone else.";

            EventConsequences.IncreaseTownOpinion(2);
            EventConsequences.IncreaseFame(2);
        }

        if (_buttonString == "(E:6062)(C:2)(False)") // Pour B to the Boogie, fail
        {
            // This failure branch is the only one in this method that starts a saloon brawl.
            EventScreen.instance.DescriptionLabel.text = fail + "You pour them drinks to help keep the place lively! But you realize you've probably overdone it once they start getting rowdy and begin throwing fists and toppling tables, as the dance escalates into an out and out brawl.";

            // SaloonBrawl runs before the opinion penalty. Any work the brawl does is separate
            // from the -2 opinion that follows.
            EventConsequences.SaloonBrawl();
            EventConsequences.LowerTownOpinion(2);
        }

        // Player clicks buttons for showman's monkey event

        if (_buttonString == "(E:6065)(C:0)(True)") // split the loot with the showman
        {
            // Event 6065 is the showman's monkey. A successful split gives the largest mixed
            // reward in this method: opinion +10, fame +10 and cash +100.
            EventScreen.instance.DescriptionLabel.text = succeed + "You agree to a split, and shake on it. The monkey puts on a fine show, swinging off the showman's back, the walls, the ceiling, and juggling a series of balls and pins. The customers are enthralled!";

            EventConsequences.IncreaseTownOpinion(10);
            EventConsequences.IncreaseFame(10);
            EventConsequences.GainCash(100);
        }

        if (_buttonString == "(E:6065)(C:0)(False)") // split the loot with the showman, fail
        {
             // A failed split gives exactly half of each success reward: opinion +5, fame +5 and
             // cash +50.
             EventScreen.instance.DescriptionLabel.text = fail + "You agree to a split, and shake on it. The monkey puts on a decent show, swinging off the showman's back, the walls, the ceiling, and juggling a series of balls and pins. The customers seem delighted.";

            EventConsequences.IncreaseTownOpinion(5);
            EventConsequences.IncreaseFame(5);
            EventConsequences.GainCash(50);
        }

        if (_buttonString == "(E:6065)(C:1)(True)") // steal and sell to locals
        {
            // Stealing the monkey and succeeding pays 200 cash, the largest single cash gain here.
            // Fame and opinion are untouched.
            EventScreen.instance.DescriptionLabel.text = succeed + "With cunning resolve, you have the showman distracted while you entice the monkey with fruit, and capture it into a barrel. The showman is distraught when he cannot find his monkey friend, rushing out into the road and searching the entire area. They spend hours mourning their loss by indulging in booze at your saloon. When they finally leave, you quickly find a buyer in a married couple with children. They pay handsomely.";

            // This is the only effect of the successful theft. The player earns double the split's
            // cash but gets no reputation gain.
            EventConsequences.GainCash(200);
        }

        if (_buttonString == "(E:6065)(C:1)(False)") // attempted theivery backfires
        {
            // fail is followed by two spaces before the literal. The concatenation still produces
            // a single string for the label.
            EventScreen.instance.DescriptionLabel.text = fail +  "You try to have the showman distracted while you entice the monkey with fruit. When they see what you are trying to do, they are furious! Accusing you of treachery and taking off out of town, never to be seen again.";

            // A failed theft costs 10 opinion and 10 fame, the same size as the successful split's
            // gains.
            EventConsequences.LowerTownOpinion(10);
            EventConsequences.DecreaseFame(10);
        }

        if (_buttonString == "(E:6065)(C:2)(True)") // allow
        {
            // This text is assigned without the succeed or fail prefix, so the label starts
            // straight with the narration. This choice has only a True key and no state change.
            EventScreen.instance.DescriptionLabel.text = "They whisk off with their monkey to the next town. The smell seems to linger...";
        }

        // Player clicks buttons for showman's hurdy gurdy event

        if (_buttonString == "(E:6066)(C:0)(True)") // split the loot with the showman, success
        {
            // Event 6066 is the hurdy gurdy showman. Its success gives fame +5 and cash +50, with
            // no change to opinion. The song lyric is framed by q.
            EventScreen.instance.DescriptionLabel.text = succeed + "You agree to a split, and shake on it. They play a series of tunes, such as The Day's of Forty-Nine, that has the whole place singing along and dancing. " + q + "I had comrades then - a saucy set. They were rough, I must confess. But staunch and brave, as true as steel, like hunters from the West." + q;

            EventConsequences.IncreaseFame(5);
            EventConsequences.GainCash(50);
        }

        if (_buttonString == "(E:6066)(C:0)(False)") // split the loot with the showman, but fail
        {
            // The failure keeps the fame gain at +5 but halves the cash to 25.
            EventScreen.instance.DescriptionLabel.text = fail + "You piss them off slightly in being insistent about pay, but they eventually agree to a split, and shake on it. They play a series of tunes, such as The Day's of Forty-Nine, that has the whole place singing along and dancing. " + q + "I had comrades then - a saucy set. They were rough, I must confess. But staunch and brave, as true as steel, like hunters from the West." + q;

            EventConsequences.IncreaseFame(5);
            EventConsequences.GainCash(25);
        }

        if (_buttonString == "(E:6066)(C:1)(True)") // allow, success
        {
            // Like the monkey event's "allow" choice, this text has no prefix and changes nothing.
            EventScreen.instance.DescriptionLabel.text = "They take off to the next town, and their next venue.";
        }

        // Player clicks buttons for cowboy band event

        if (_buttonString == "(E:6067)(C:0)(True)") // split the cowboys' loot, success
        {
            // Event 6067 is the cowboy band. Every success branch of its choices 0 to 3 gives cash
            // +100, fame +3 and opinion -5.
            EventScreen.instance.DescriptionLabel.text = succeed + "They agree and get to playing! It's a long evening of drinking and revelry, and by the end, they are drunk and satisfied. They pay you your split once the game has finished. As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";

            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.LowerTownOpinion(5);
        }

        if (_buttonString == "(E:6067)(C:0)(False)") // split the cowboys' loot, fail
        {
            // Every failure branch of choices 0 to 3 gives cash +50, fame +2 and opinion -7.
            // Worked example: "(E:6067)(C:0)(False)" nets 50 cash, 2 fame and -7 opinion, which is
            // 50 cash, 1 fame and 2 opinion worse than the matching success.
            EventScreen.instance.DescriptionLabel.text = fail + "They agree and get to playing! It's a long evening of drinking and revelry, and by the end, they are drunk and satisfied. They pay you your split once the game has finished. As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";

            EventConsequences.GainCash(50);
            EventConsequences.IncreaseFame(2);
            EventConsequences.LowerTownOpinion(7);
        }

        if (_buttonString == "(E:6067)(C:1)(True)") // serve a round of drinks, success
        {
            // This serve-drinks success has the same effects as the split success; only the
            // narration differs.
            EventScreen.instance.DescriptionLabel.text = succeed + "It's a long evening of drinking and revelry, and by the end, they are drunk and satisfied. As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";

            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.LowerTownOpinion(5);
        }

        if (_buttonString == "(E:6067)(C:1)(False)") // serve a round of drinks, fail
        {
            // The serve-drinks failure uses the same narration as its success branch. Only the
            // fail prefix and the smaller rewards tell the two results apart.
            EventScreen.instance.DescriptionLabel.text = fail + "It's a long evening of drinking and revelry, and by the end, they are drunk and satisfied. As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";

            EventConsequences.GainCash(50);
            EventConsequences.IncreaseFame(2);
            EventConsequences.LowerTownOpinion(7);
        }

        if (_buttonString == "(E:6067)(C:2)(True)") // cook up a meat feast, success
        {
            // The meat-feast success repeats the shared 6067 success rewards.
            EventScreen.instance.DescriptionLabel.text = succeed + "It's a long evening of drinking and revelry, and by the end, they are drunk, well fed, and satisfied. As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";
            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.LowerTownOpinion(5);
        }

        if (_buttonString == "(E:6067)(C:2)(False)") // cook up a meat feast, fail
        {
            // The meat-feast failure repeats the shared 6067 failure penalties.
            EventScreen.instance.DescriptionLabel.text = fail + "It's a long evening of drinking and revelry, and by the end, they are drunk, well fed, and satisfied. As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";

            EventConsequences.GainCash(50);
            EventConsequences.IncreaseFame(2);
            EventConsequences.LowerTownOpinion(7);
        }

        if (_buttonString == "(E:6067)(C:3)(True)") // cowboys want you sexxies
        {
            // Choice 3 adds a stress drop of 5 on success, on top of the shared 6067 success
            // rewards. It is the only 6067 choice that touches stress.
            EventScreen.instance.DescriptionLabel.text = succeed + "It's a long evening of drinking and revelry, and by the end, you manage to seduce one of the cowboys into the back to enjoy some naked pleasure. What a terrific relief! As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";

            EventConsequences.GainCash(100);
            EventConsequences.IncreaseFame(3);
            EventConsequences.LowerTownOpinion(5);
            // Stress is lowered only on this success. The failure branch below has no stress call.
            EventConsequences.LowerStress(5);
        }

        if (_buttonString == "(E:6067)(C:3)(False)") // attempted sex moves
        {
            // The failed seduction still applies the shared failure penalties, so the player keeps
            // 50 cash and 2 fame.
            EventScreen.instance.DescriptionLabel.text = fail + "It's a long evening of drinking and revelry. You attempt to seduce one of the cowboys into the back to enjoy some naked pleasure, but they are uninterested in your advances, preferring to finish their poker and get back to the heifers outside. Dammit! As you suspected, the townsfolk are a bit pissed that you let this many cowboys interrupt the usual service.";

            EventConsequences.GainCash(50);
            EventConsequences.IncreaseFame(2);
            EventConsequences.LowerTownOpinion(7);
        }

        // Turning the cowboys away is the only 6067 choice that raises opinion, by 7. It has only
        // a True key and no prefix on its text.
        if (_buttonString == "(E:6067)(C:4)(True)") // you're tha boss, send 'em packin' - success.
        {
            EventScreen.instance.DescriptionLabel.text = "You apologize and tell them you can't accommodate that big of a group without disrupting business. They seem to understand, and move along.";

            EventConsequences.IncreaseTownOpinion(7);
        }

        // Player clicks buttons for lounge singer event

        if (_buttonString == "(E:6070)(C:0)(True)") // pay and gain Fame & Favor
        {
            // Event 6070 is the lounge singer. This success gives cash +100, fame +3 and opinion
            // +5.
            EventScreen.instance.DescriptionLabel.text = succeed + "She agrees to pay very well for your venue, and fills the evening with high notes and harmony. The customers are delighted.";

            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.IncreaseTownOpinion(5);
        }

        if (_buttonString == "(E:6070)(C:0)(False)") // pay and gain less Fame & Favor
        {
            // The failure uses the same narration but smaller rewards: cash +50, fame +2 and
            // opinion +4.
            EventScreen.instance.DescriptionLabel.text = fail + "She agrees to pay very well for your venue, and fills the evening with high notes and harmony. The customers are delighted.";

            EventConsequences.GainCash(50);
            EventConsequences.IncreaseFame(2);
            EventConsequences.IncreaseTownOpinion(4);
        }

        if (_buttonString == "(E:6070)(C:1)(True)") // allow to play Christian songs for (financial) glory of Christ
        {
            // The Christian-songs success gives exactly the same rewards as choice 0's success.
            EventScreen.instance.DescriptionLabel.text = succeed + "She agrees to sing her heart out for the Lord, and fills the evening with high notes and harmony. The customers are delighted.";

            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.IncreaseTownOpinion(5);
        }

        if (_buttonString == "(E:6070)(C:1)(False)") // she refuses to sing only Christian songs
        {
            // In contrast to choice 0, this failure gives nothing at all: the singer leaves, and
            // no EventConsequences call runs.
            EventScreen.instance.DescriptionLabel.text = fail + "She refuses to sing exclusively songs for the Lord, and moves on with her cellist. Her loss! Or was it yours?";
        }

        if (_buttonString == "(E:6070)(C:2)(True)") // invite to sit with you
        {
            // The invitation success gives choice 0's success rewards plus a stress drop of 5.
            EventScreen.instance.DescriptionLabel.text = succeed + "She seems interested in your advances. She spends the evening singing high notes and harmony, and joins you afterward for some time alone. Any stress you were experiencing has evaporated.";

            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.IncreaseTownOpinion(5);
            // Stress is lowered by 5 here, while the juggler events lower it by 3.
            EventConsequences.LowerStress(5);
        }

        if (_buttonString == "(E:6070)(C:2)(False)") // failed to invite to sit with you
        {
            // The failed invitation, like the failed Christian-songs choice, only changes the
            // text.
            EventScreen.instance.DescriptionLabel.text = fail + "She picks up on your advances, and finds you creepy and distasteful. She moves on with her cellist. Her loss! Or was it yours?";
        }

        if (_buttonString == "(E:6070)(C:3)(True)") // refuse to play for larger fee - success
        {
            // Refusing to book her has only a True key, no prefix on its text and no state change.
            EventScreen.instance.DescriptionLabel.text = "She wonders if you have any taste in music at all, and moves on with her cellist. Her loss! Or was it yours?";
        }

        // Player clicks buttons of minstrel event

        if (_buttonString == "(E:6071)(C:0)(True)") // split with minstrel, success
        {
            // Event 6071 is the minstrel. Its choice 0 rewards match event 6070's: success
            // 100/3/+5 and failure 50/2/+4 for cash, fame and opinion.
            EventScreen.instance.DescriptionLabel.text = succeed + "He agrees to a fair price, and puts on a wonderful show, filled with knife throwing, card tricks, making objects disappear, and pullings rabbits from hats.";

            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.IncreaseTownOpinion(5);
        }

        if (_buttonString == "(E:6071)(C:0)(False)") // split with minstrel, partial success
        {
            // The text is the same as on success. Only the prefix and the smaller rewards show the
            // partial result.
            EventScreen.instance.DescriptionLabel.text = fail + "He agrees to a fair price, and puts on a wonderful show, filled with knife throwing, card tricks, making objects disappear, and pullings rabbits from hats.";

            EventConsequences.GainCash(50);
            EventConsequences.IncreaseFame(2);
            EventConsequences.IncreaseTownOpinion(4);
        }

        if (_buttonString == "(E:6071)(C:1)(True)") // use you in his finale, success
        {
            // Taking part in the finale successfully gives the same rewards as the split success.
            EventScreen.instance.DescriptionLabel.text = succeed + "He agrees to use you in his finale. His show is filled with knife throwing, card tricks, making objects disappear, and pullings rabbits from hats. At the end, he asks that you sit in a box, and make it seem like you disappeared as he opens it. Nobody suspects the secret door you use to climb out of at the back. The show is a rousing success!";

            EventConsequences.GainCash(100f);
            EventConsequences.IncreaseFame(3);
            EventConsequences.IncreaseTownOpinion(5);
        }

        if (_buttonString == "(E:6071)(C:1)(False)") // use you in his finale, fial
        {
            // Unlike the other 6071 failures so far, this one lowers opinion by 4 instead of
            // raising it, while still paying 50 cash and 2 fame.
            EventScreen.instance.DescriptionLabel.text = fail + "He agrees to use you in his finale. His show is filled with knife throwing, card tricks, making objects disappear, and pullings rabbits from hats. At the end, he asks that you sit in a box, and make it seem like you disappeared as he opens it. But you mess up, and expose the secret door you use to climb out of at the back. You seem to have ruined the entire show!";

            EventConsequences.GainCash(50);
            EventConsequences.IncreaseFame(2);
            EventConsequences.LowerTownOpinion(4);
        }

        if (_buttonString == "(E:6071)(C:2)(True)") // allow, no stakes
        {
            // Choice 2 has both True and False keys even though the player only lets the minstrel
            // leave. On success nothing changes.
            EventScreen.instance.DescriptionLabel.text = succeed + "He puts up his hands and expresses that he meant no harm. He moves on to the next town.";
        }

        if (_buttonString == "(E:6071)(C:2)(False)") // allow, no stakes
        {
            // The failed dismissal costs 5 opinion and 5 fame.
            EventScreen.instance.DescriptionLabel.text = fail + "He puts his hands up and expresses that he meant no harm, but then points out that you are a hypocrite for supplying booze, which is also a cardinal sin, no? He moves on to the next town.";

            EventConsequences.LowerTownOpinion(5);
            EventConsequences.DecreaseFame(5);
        }

        // Player clicks buttons of Circus Troupe event

        if (_buttonString == "(E:6072)(C:0)(True)") // allow, success
        {
            // Event 6072 is the circus troupe juggler. Allowing her act and succeeding lowers
            // stress by 3 and raises opinion by 5 and fame by 3.
            EventScreen.instance.DescriptionLabel.text = succeed + "She picks up several bottles off your back bar and begins hurling them up. The customers are so impressed, they start hooting and cheering! You feel all the stress of your day fall off your back like raindrops on a duck.";

            EventConsequences.LowerStress(3);
            EventConsequences.IncreaseTownOpinion(5);
            EventConsequences.IncreaseFame(3);
        }

        if (_buttonString == "(E:6072)(C:0)(False)") // allow, failure
        {
            // This failure costs only stock, through the inventory call below. Opinion and fame
            // are unchanged.
            EventScreen.instance.DescriptionLabel.text = fail + "She picks up several bottles off your back bar and begins hurling them up. But your doubt seems to have filled her with doubt, and she winds up dropping the bottles, each in turn, smashing all over your floor.";

            // whiskeyStock is passed by ref, so DecreaseSaloonInventory works directly on the
            // player saloon's field. The amount it removes comes from GameData.inventoryReduction
            // and is not fixed here. GameText.whiskey is the first argument, alongside the stock
            // field it goes with.
            EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
        }

        if (_buttonString == "(E:6072)(C:1)(True)") // try to sex her up, success
        {
            // The seduction success gives exactly the same three effects as choice 0's success.
            EventScreen.instance.DescriptionLabel.text = succeed + "You seem to peak her interest, and she picks up several bottles off your back bar and begins hurling them up. The customers are so impressed, they start hooting and cheering! Afterward, she takes you up on your advances, and you spend time alone for a good romp. You feel all the stress of your day fall off your back like raindrops on a duck.";
            EventConsequences.LowerStress(3);
            EventConsequences.IncreaseTownOpinion(5);
            EventConsequences.IncreaseFame(3);
        }

        if (_buttonString == "(E:6072)(C:1)(False)") // try to sex her up, failure
        {
            // The failed seduction costs 5 opinion and 5 fame, a bigger loss than any other 6072
            // outcome.
            EventScreen.instance.DescriptionLabel.text = fail + "She seems disgusted by your advances, and leaves with her entire circus troupe, calling you a pig!";

            EventConsequences.LowerTownOpinion(5);
            EventConsequences.DecreaseFame(5);
        }

        if (_buttonString == "(E:6072)(C:2)(True)") // say fuck off, success
        {
            // The dismissive answer has only a True key, no prefix on its text and no state
            // change.
            EventScreen.instance.DescriptionLabel.text = "You raise your shoulders and tell her you don't give a shit. She shakes her head, and moves along with her circus troupe.";
        }

        // This check runs after all the branches, whether or not one of them matched, so a key
        // that matches nothing still gets the report appended to whatever text the label held
        // before. A value of -1 means no roll report is added.
        if (eventAttribute != -1)
        {
            // The report is concatenated onto the text the matched branch has just written. It
            // must stay after the branches, because each branch assigns the label rather than
            // appending, and an earlier append would be overwritten.
            EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text + EventScreen.instance.reportRoll;
        }
    }
}
