/*
 * Turns the player's pick in a saloon-fame event into its outcome. The button's key string selects
 * one case, which writes the result text into the shared EventScreen description label and applies
 * stat changes through static EventConsequences calls. Each key joins an event number, a choice
 * index and a True/False flag, so the success and failure of one choice are separate cases.
 * Outcomes change fame, town opinion, cash, injuries and saloon stock. After the switch, the roll
 * report is appended whenever eventAttribute is not -1, so each case's text must be set before
 * that append.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class EventAction : MonoBehaviour
{
    /// <summary>
    /// Keys have the form "(E:event)(C:choice)(flag)", for example "(E:6121)(C:2)(False)", and must
    /// match a case exactly, including capitalisation and the absence of spaces. An unmatched key
    /// leaves the label text and all stats untouched, but it still reaches the roll-report append
    /// at the end.
    /// </summary>
    public void DetermineSaloonFameEventResult(string _buttonString)
    {
        // Each case replaces the whole label text with "=" rather than appending to it. Any
        // earlier description is discarded, and the only thing that can follow is the roll report
        // added after the switch.
        switch (_buttonString)
        {
            // Event 6120 has three choices, and every one is symmetric: a success adds 2 fame and
            // a failure removes 2. The chosen approach only changes the narration, not the stakes.
            case "(E:6120)(C:0)(True)":
                // The succeed and fail fields are placed in front of the narration in flagged
                // outcomes. Cases without a True/False contrast omit them and set plain text.
                EventScreen.instance.DescriptionLabel.text = succeed + "He steps behind your bar as his pulpit and begins reciting passages to all present. Steeped in their whiskey, you see that their thirst for spiritual drink is strong, with several telling you the road is long between ungodly places. For days, travelers stop by knowing this is a place where the spirit is present.";
                EventConsequences.IncreaseFame(2);
                break;
            // The False branch of each 6120 choice calls DecreaseFame with the same amount that
            // the True branch passes to IncreaseFame. A failed roll therefore costs exactly what a
            // success would have earned.
            case "(E:6120)(C:0)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "At your request, he takes a long hard look at yea. Then he says, " + q + " I can tell by the look in your eye that yea lack the spirit in your heart." + q + " He then turns to other travelers present, shouting " + q + "Yer attendin' a heathens' sanctum! Woe be to the misled into the valley of the shadow of death." + q + " With that he leaves. And you notice several of the customers, having heard the altercation, follow him out.";
                EventConsequences.DecreaseFame(2);
                break;
            case "(E:6120)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You stand by the faith of the townspeople and your regular customers. " + q + "We do just fine round here, thank yea very much." + q + " The preacher has no reason to doubt your sincerity, and remains in your saloon for a rest. For days, travelers stop by knowing this is a place where the spirit is present.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6120)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You stand by the faith of the townspeople and your regular customers. " + q + "We do just fine round here, thank yea very much." + q + " He takes a long hard look at yea. Then he says, " + q + "I can tell by the look in your eye that yea lack the spirit in your heart." + q + " He then turns to other travelers present, shouting " + q + "Yer attendin' a heathens' sanctum! Woe be to the misled into the valley of the shadow of death." + q + " With that he leaves. And you notice several of the customers, having heard the altercation, follow him out.";
                EventConsequences.DecreaseFame(2);
                break;
            case "(E:6120)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Without another word, yea tell him to scram! Intimidated, he leaves quickly and without any further comment. Word spreads rapidly; " + q + "Don't mess with that barkeep. They don't take no guff." + q;
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6120)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Without another word, yea tell him to scram! He takes a long hard look at yea. Then he says, " + q + "I can tell by the look in your eye that yea lack the spirit in your heart." + q + " He then turns to other travelers present, shouting " + q + "Yer attendin' a heathens' sanctum! Woe be to the misled into the valley of the shadow of death." + q + " With that he leaves. And you notice several of the travelers leave behind him.";
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 0 of event 6121 has only a True case and applies no consequences, so picking
            // it changes nothing but the label. A "(E:6121)(C:0)(False)" key would match no case.
            case "(E:6121)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "What's wrong with a little peace and quiet?! Alas, be careful what you wish for. Without any customers, you're sure to go out of business.";
                break;
            // Choices 1 to 3 of event 6121 share one pattern: a success adds 2 fame and a failure
            // removes 2. Only the prefix and the narration differ between them.
            case "(E:6121)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You announce with your arms wide, " + q + "This here saloon will be a stopping point for anybody wishing to manifest their destiny." + q + " He seems to be ignited by your exuberance, and looks differently at your saloon. " + q + "Now that you mention it, if ever there was to be a great rendezvous out this direction, this could be it." + q + " He promises to tell of your saloon to anyone that crosses his path.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6121)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You announce with your arms wide, " + q + "This here saloon will be a stopping point for anybody wishing to manifest their destiny." + q + " He seems perturbed by your arrogance, saying, " + q + "On second thought, yer a damnable person. I best be gettin' along." + q + " He leaves without another word.";
                EventConsequences.DecreaseFame(2);
                break;
            case "(E:6121)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You mix a drink to knock his block off, and slide it to him across the bar. He takes a swig, and gets so struck with bottle fever he nearly careens over on his feet. " + q + "Dammit it all to hell! You ain' lyin'! Yer cow-swaller would turn a timid drummer into a red hot scorpion." + q + " He promises to tell of your saloon to anyone that crosses his path.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6121)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You mix a drink to knock his block off, and slide it to him across the bar. He takes a swig, and gags on whatever it is you gave him. He says, " + q + "Dammit all to hell! I'd rather gargle horsepiss and light it on fire!" + q + " He leaves without another word.";
                EventConsequences.DecreaseFame(2);
                break;
            case "(E:6121)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "You cook a plate and throw it before him. He takes a bite, and exclaims, " + q + "Dammit all to hell! This is the best grub I had since my baba made 'em perogies back east." + q + " He promises to tell of your saloon to anyone that crosses his path.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6121)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "You cook a plate and throw it before him. He takes a bite, and exclaims, " + q + "Dammit all to hell! May as well have dished up a plate of horseshit and hot peppers!" + q + " He leaves without another word.";
                EventConsequences.DecreaseFame(2);
                break;
            // Choice 0 of event 6122 needs no roll. It only calls LootCash, with no fame change,
            // and has no failure case.
            case "(E:6122)(C:0)(True)":
                EventScreen.instance.DescriptionLabel.text = "Without another word, you gather what money you have within reach and hand it over. He tips his hat before he goes. " + q + "Good doin' business with yea." + q;
                EventConsequences.LootCash();
                break;
            // In event 6122 every fighting or talking choice raises fame by 2 whether it succeeds
            // or fails. A failure adds injury and, in some choices, cash loss on top of that fame
            // gain rather than in place of it.
            case "(E:6122)(C:1)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Before he flinches, you draw your firearm and shoot him right between the lookers. He drops to the floor like a sack of hammers. Those present are shocked, but look at you with a new vigor. No doubt, word will spread.";
                EventConsequences.IncreaseFame(2);
                break;
            // A failed draw still grants fame. AddInjury runs first, then IncreaseFame(2), and no
            // cash is looted, unlike the failures of choices 2 and 3.
            case "(E:6122)(C:1)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "He flinches, but before you draw your firearm, he beats you and manages to shoot you in the shoulder! You manage to lift your firearm to fire back, but you miss. As gunsmoke fills the saloon, he turns to flee, and disappears out the front. You are unable to find him afterward. Stories of your courage in the face of danger spreads fast.";
                EventConsequences.AddInjury();
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6122)(C:2)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Remaining calm, you praise him with compliments. " + q + "With a face like that, yea could be kept man for any lady or man who would have yea." + q + " At your insistence, he can't help but blush, and eventually slinks back from the bar. As if suddenly self conscious, he leaves without a word. Those watching are stunned, calling you a silver tongued devil. Stories of your courage in the face of danger spreads fast.";
                EventConsequences.IncreaseFame(2);
                break;
            // This is the worst 6122 outcome: three consequences in a row, namely an injury, +2
            // fame and LootCash. The net fame is still +2, the same as the successful branch.
            case "(E:6122)(C:2)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Trying to remain calm, you attempt to compliment him. " + q + "With a face like that, yea could be kept man for any lady or man who would have yea." + q + " But he just turns sour, and begins to beat you with the butt end of his pistol until you're lying in a pool of your own blood. He rummages and finds what money he can, and disappears out the front. You are unable to find him afterward. You may have been robbed, but stories of your courage in the face of danger spreads fast.";
                EventConsequences.AddInjury();
                EventConsequences.IncreaseFame(2);
                EventConsequences.LootCash();
                break;
            // Choice 3 has the same consequences as choice 2 in both branches, only +2 fame on
            // success and injury, +2 fame and looting on failure. The choices differ only in the
            // wording of the narration.
            case "(E:6122)(C:3)(True)":
                EventScreen.instance.DescriptionLabel.text = succeed + "Remaining calm, you try to seduce him. " + q + "With a face like that, yea could be kept man for any lady or man who would have yea." + q + " At your insistence, he can't help but blush, and eventually slinks back from the bar. As if suddenly self conscious, he leaves without a word. Those watching are stunned, calling you a silver tongued devil. Stories of your courage in the face of danger spreads fast.";
                EventConsequences.IncreaseFame(2);
                break;
            case "(E:6122)(C:3)(False)":
                EventScreen.instance.DescriptionLabel.text = fail + "Trying to remain calm, you attempt to seduce him. " + q + "With a face like that, yea could be kept man for any lady or man who would have yea." + q + " But he just turns sour, and begins to beat you with the butt end of his pistol until you're lying in a pool of your own blood. He rummages and finds what money he can, and disappears out the front. You are unable to find him afterward. You may have been robbed, but stories of your courage in the face of danger spreads fast.";
                EventConsequences.AddInjury();
                EventConsequences.IncreaseFame(2);
                EventConsequences.LootCash();
                break;
			// Event 6125 gives the largest single reward in this method for a success: 500 cash
			// and 5 fame. Its failure case and choice 1 leave every stat unchanged.
			case "(E:6125)(C:0)(True)":
				// Unlike most success texts, this one begins with a space, and so does the succeed
				// text of 6126 choice 1. Any spacing depends on how the succeed field ends.
				EventScreen.instance.DescriptionLabel.text = succeed + " You tell him, " + q + "Well sir, he was ridin' a dun horse with a white stocking on its left hind leg, and a circle brand. Horse was around three-years old. Had a mangy saddle. Man was bout five nine, had on jeans and a white shirt, corduroy vest. Scar on his left cheek, runnin' down his neck below his shirt collar. Three, four days beard. Eyes kinda green. Short nose, twisted a lil to the right, like he'd smelt somethin' bad." + q + " Several hours later, the man in furs returns, and shares that the stranger had a bounty on his head. " + q + "Wouldn't have found him without you. Wanted to share some of the reward." + q;
				EventConsequences.GainCash(500f);
				EventConsequences.IncreaseFame(5);
				break;
			case "(E:6125)(C:0)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "You try and recall details of the stranger, but it's all a little hazy in your mind. The man thanks you anyway and moves on.";
				break;
			// Choice 1 of event 6125 has no roll variant. It only sets text, so the outcome
			// depends on the choice alone.
			case "(E:6125)(C:1)(True)":
				EventScreen.instance.DescriptionLabel.text = "You flat out tell him you ain't seen jackshit. The man thanks you anyway and moves on.";
				break;
			// Event 6126 choices 0 to 2 differ only in narration. A success gives +10 fame and +10
			// town opinion, and a failure gives +5 of each, so even a failed roll is a net gain.
			case "(E:6126)(C:0)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "Ecstatic beyond belief, she writes to her heart's content, while you cook her meals and keep her going. " + q + "You are the best barkeep I've ever met! Truly, a gem out here in the far west." + q + " Later down the line, you will hear her name, and the title of her book, and know that you played a great part in her success. There is even a character in the story that takes after a barkeep that sounds awfully close to yourself.";
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				// Stock fields are passed by ref so that DecreaseSaloonInventory can write the
				// reduced value back into PlayerSaloon. Both light and heavy meat are reduced by
				// GameData.inventoryReduction in every 6126 outcome with a roll, whichever choice
				// or result was picked.
				EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
				EventConsequences.DecreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, GameData.inventoryReduction);
				break;
			case "(E:6126)(C:0)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "Ecstatic beyond belief, she writes to her heart's content, while you cook her meals and keep her going. " + q + "You are the best barkeep I've ever met! Truly, a gem out here in the far west." + q + " Later down the line, you will hear her name, and the title of her book. You hope you had a little bit of influence on her and her success.";
				EventConsequences.IncreaseFame(5);
				EventConsequences.IncreaseTownOpinion(5);
				EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
				EventConsequences.DecreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, GameData.inventoryReduction);
				break;
			// Although this choice describes drinks, it consumes the same two meat stocks as
			// choice 0 and no drink stock. The inventory lines are identical across all six rolled
			// 6126 cases.
			case "(E:6126)(C:1)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + " Ecstatic beyond belief, she writes to her heart's content, while you mix her drinks and keep her inspired. " + q + "You are the best barkeep I've ever met! Truly, a gem out here in the far west." + q + " Later down the line, you will hear her name, and the title of her book, and know that you played a great part in her success. There is even a character in the story that takes after a barkeep that sounds awfully close to yourself.";
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
				EventConsequences.DecreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, GameData.inventoryReduction);
				break;
			case "(E:6126)(C:1)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "Ecstatic beyond belief, she writes to her heart's content,  while you mix her drinks and keep her inspired. " + q + "You are the best barkeep I've ever met! Truly, a gem out here in the far west." + q + " Later down the line, you will hear her name, and the title of her book. You hope you had a little bit of influence on her and her success.";
				EventConsequences.IncreaseFame(5);
				EventConsequences.IncreaseTownOpinion(5);
				EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
				EventConsequences.DecreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, GameData.inventoryReduction);
				break;
			case "(E:6126)(C:2)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "Ecstatic beyond belief, she writes to her heart's content, while you discuss ideas, sharing poetry and your personal history. " + q + "You are the best barkeep I've ever met! Truly, a gem out here in the far west." + q + " Later down the line, you will hear her name, and the title of her book, and know that you played a great part in her success. There is even a character in the story that takes after a barkeep that sounds awfully close to yourself.";
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
				EventConsequences.DecreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, GameData.inventoryReduction);
				break;
			case "(E:6126)(C:2)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "Ecstatic beyond belief, she writes to her heart's content, while you discuss ideas, sharing poetry and your personal history. " + q + "You are the best barkeep I've ever met! Truly, a gem out here in the far west." + q + " Later down the line, you will hear her name, and the title of her book. You hope you had a little bit of influence on her and her success.";
				EventConsequences.IncreaseFame(5);
				EventConsequences.IncreaseTownOpinion(5);
				EventConsequences.DecreaseSaloonInventory(GameText.lightMeat, ref DeadfallSaloon.PlayerSaloon.lightMeatStock, GameData.inventoryReduction);
				EventConsequences.DecreaseSaloonInventory(GameText.heavyMeat, ref DeadfallSaloon.PlayerSaloon.heavyMeatStock, GameData.inventoryReduction);
				break;
			// Choice 3 of event 6126 ends the encounter with no stat or stock change and has only
			// a True case.
			case "(E:6126)(C:3)(True)":
				EventScreen.instance.DescriptionLabel.text = "She seems deflated to be shut down so hard. She wanders off, with her notebook and her satchel.";
				break;
			// Event 6127's successes for choices 0 to 2 each grant +10 fame and +10 town opinion.
			// Only choice 0 also costs stock.
			case "(E:6127)(C:0)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "He gets drunk, and goes off on stories for hours, entertaining your customers with many stories they may have heard, only this time directly from the horse's mouth!";
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				// Only the successful choice 0 uses up whiskey, reduced by
				// GameData.inventoryReduction through the ref field. The failed choice 0 consumes
				// nothing and changes no stat.
				EventConsequences.DecreaseSaloonInventory(GameText.whiskey, ref DeadfallSaloon.PlayerSaloon.whiskeyStock, GameData.inventoryReduction);
				break;
			case "(E:6127)(C:0)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + " He tells stories for a little while, but doesn't seem to be getting drunk enough to stay very long. The customers are saddened at his early departure.";
				break;
			case "(E:6127)(C:1)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "You start telling your own tales of adventure and heartbreak. It entices him to tell more, entertaining your customers with many stories they may have heard, only this time directly from the horse's mouth!";
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				break;
			// Failing choice 1 costs nothing. Choice 2 is the only 6127 option whose failure takes
			// something away.
			case "(E:6127)(C:1)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "You start telling your own tales of adventure and heartbreak. But it only causes him to grow quiet, perturbed by your competitive streak. The customers are saddened at his early departure.";
				break;
			case "(E:6127)(C:2)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "You roll up your sleeves and get in his face. He gets riled up, and the two of you start grappling, knocking over tables and drinks aplenty. Afterward, he leaves in with a black eye and broken lip. The customers are abuzz about the courageous barkeep taking on the great Teddy " + q + "Danger" + q + " Jackson.";
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				break;
			// A failed fight lowers fame by 3 and town opinion by 3. The gap between success and
			// failure on choice 2 is therefore 13 points on each stat.
			case "(E:6127)(C:2)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "You roll up your sleeves and get in his face. He gets riled up, and the two of you start grappling, knocking over tables and drinks aplenty. But it seems to put off your customers. They wanted more time with Teddy " + q + "Danger" + q + " Jackson, and it got interrupted by the jealousy of a vile barkeep.";
				EventConsequences.DecreaseFame(3);
				EventConsequences.LowerTownOpinion(3);
				break;
			// Choice 3 declines the encounter with no stat change and has only a True case.
			case "(E:6127)(C:3)(True)":
				EventScreen.instance.DescriptionLabel.text = "You let him have his attention, and you get on with your day. Who's got time for celebrity in this day and age?";
				break;
			// In event 6130 only the successful choice 0 changes stats, +5 fame and +5 town
			// opinion. Its failure and choice 1 only set text.
			case "(E:6130)(C:0)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "That makes him laugh. " + q + "A charmer to be sure." + q;
				EventConsequences.IncreaseFame(5);
				EventConsequences.IncreaseTownOpinion(5);
				break;
			case "(E:6130)(C:0)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "They aren't convinced, telling you, " + q + "And full of shit too." + q;
				break;
			case "(E:6130)(C:1)(True)":
				EventScreen.instance.DescriptionLabel.text = "They are utterly offended. " + q + "Now I know what to tell of ye when I return out East!" + q;
				break;
			// In event 6131 choice 0 is a gamble worth +10 fame or −3 fame. For choice 1, a
			// success has no effect and a failure costs 3 fame.
			case "(E:6131)(C:0)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + " They seem surprised at first, but as you get closer, they begin to smile. You ask simply, " + q + "Can I help you with somethin'?" + q + " They say, " + q + "I apologize. I just caught sight of you, and can't help myself. You're one of the most famous barkeeps in the west. Not sure if you know that, but it's true! Thanks for saying hello!" + q;
				EventConsequences.IncreaseFame(10);
				break;
			case "(E:6131)(C:0)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "They seem surprised at first. You ask simply, " + q + "Can I help you with somethin'?" + q + " They say, " + q + "I apologize. I just caught sight of you, and couldn't help myself. You're one of the most famous barkeeps in the west. But now that I see yea up close, you're not all that great." + q;
				EventConsequences.DecreaseFame(3);
				break;
			// A successful avoidance sets text only, so choice 1 can at best leave fame unchanged.
			case "(E:6131)(C:1)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "You slink in behind a building and wait for them to pass. Whoever it was, they roam the street looking out for you. It takes nearly an hour for them to give up and move along.";
				break;
			case "(E:6131)(C:1)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "You slink in behind a building and wait for them to pass. But they come around the corner to find yea, easy as pie. You ask simply, " + q + "Can I help you with somethin'?" + q + " They say, " + q + "I apologize. I just caught sight of you, and couldn't help myself. You're one of the most famous barkeeps in the west. But now that I see yea up close, you're not all that great." + q;
				EventConsequences.DecreaseFame(3);
				break;
			// Event 6132 choices 0 and 1 pay the same on success: 500 cash, +10 fame and +10 town
			// opinion. They differ on failure.
			case "(E:6132)(C:0)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "They are ecstatic! And agree to a fine share to put on their show. You are entertained along with your customers to one of the best, most moving art pieces you have ever experienced. The first showing receives a standing ovation. The next show has a lineup all the way down the street.";
				EventConsequences.GainCash(500);
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				break;
			// A failed choice 0 still pays out a reduced reward: 100 cash, +5 fame and +5 town
			// opinion. By contrast, a failed choice 1 gives nothing.
			case "(E:6132)(C:0)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + " They are ecstatic! And agree to a fair share to put on their show. You are entertained along with your customers to one of the best, most moving art pieces you have ever experienced. The first showing receives a standing ovation. The next show has a lineup all the way down the street.";
				EventConsequences.GainCash(100);
				EventConsequences.IncreaseFame(5);
				EventConsequences.IncreaseTownOpinion(5);
				break;
			case "(E:6132)(C:1)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "They ask you at first to read for it, and after giving them a startlingly good audition, they say yes! Your customers are treated to one of the best, most moving art pieces they have ever experienced, much because of your performance! The first showing receives a standing ovation. The next show has a lineup all the way down the street.";
				EventConsequences.GainCash(500);
				EventConsequences.IncreaseFame(10);
				EventConsequences.IncreaseTownOpinion(10);
				break;
			// This is the only rolled failure in event 6132 with no stat change. Choices 0 and 2
			// both change stats on failure.
			case "(E:6132)(C:1)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "They ask you at first to read for it, and after giving them a horrid audition, they regretfully decline. Feeling put off by your insistence, they load back into their wagon train, and take their show elsewhere.";
				break;
			// Choice 2 gives ±5 fame and ±5 town opinion depending on the flag. That is a 10-point
			// swing on each stat, with no cash either way.
			case "(E:6132)(C:2)(True)":
				EventScreen.instance.DescriptionLabel.text = succeed + "Feeling put off by your religion, they load back into their wagon train, and take their show elsewhere. But several of the more devout customers in close proximity have overheard, and commend you for your commitment to honoring the Lord.";
				EventConsequences.IncreaseFame(5);
				EventConsequences.IncreaseTownOpinion(5);
				break;
			case "(E:6132)(C:2)(False)":
				EventScreen.instance.DescriptionLabel.text = fail + "Feeling put off by your religion, they load back into their wagon train, and take their show elsewhere. But several customers in close proximity have overheard, and criticize you for being such a dastard prude.";
				EventConsequences.DecreaseFame(5);
				EventConsequences.LowerTownOpinion(5);
				break;
			// Choice 3 has only a True case and always costs 5 fame while leaving town opinion
			// untouched.
			case "(E:6132)(C:3)(True)":
				EventScreen.instance.DescriptionLabel.text = "Put off by your harsh comments, they load back into their wagon train, and take their show elsewhere.";
				EventConsequences.DecreaseFame(5);
				break;
		}

		// This runs after the switch so that "+=" adds the roll report after the case's text
		// instead of being overwritten by it. It also runs when no case matched, in which case the
		// report is appended to whatever text the label already held.
		if (eventAttribute != -1)
			EventScreen.instance.DescriptionLabel.text += EventScreen.instance.reportRoll;
    }
}
