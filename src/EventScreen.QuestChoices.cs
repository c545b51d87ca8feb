/*
 * Fills the event screen for one step of either of two story chains: it sets the portrait, writes
 * the step's narrative into DescriptionLabel and queues the player's choices in ActionsAvailable.
 * The _event argument picks the chain. The step within it comes from the eventNumber counter on
 * DeadfallSaloon.OutlawChain or DeadfallSaloon.FirebrandChain, which this code reads but never
 * changes. Each choice pairs its text with an int: DeadfallSaloon.IGNORE, a SaloonTownEvents
 * constant or a bare literal. A few steps disable a button in EventChoiceArray when
 * saloonTotalCash is too low, and AddAdditionalLines runs last on the finished list.
 */
using BRAVENOR;
using UnityEngine;
// CS0618: Ignore usage notifications for deprecated Unity functions and records.
#pragma warning disable 0618
public partial class EventScreen : MonoBehaviour
{
	/// <summary>
	/// Returns nothing; its whole result is side effects on MainPortrait, DescriptionLabel,
	/// ActionsAvailable and, for a few steps, the interactable flag of buttons in EventChoiceArray.
	/// _event only selects the chain, and the step is read from static chain state. Two calls with
	/// the same _event can therefore build different screens if eventNumber changed between them.
	/// </summary>
	void BuildQuestChoices(int _event)
	{
		// Emptied first so choices from the previously shown step never carry over. This runs on
		// every call, so an _event that matches neither chain below reaches AddAdditionalLines
		// with an empty list.
		ActionsAvailable.Clear();
		// This is a plain if, not else-if. After this block finishes, the Firebrand test further
		// down is still evaluated against the same _event.
		if (_event == SaloonTownEvents.feToOutlaw)
		{
			// The enum member is cast to int and used directly as an index into
			// GameSprites.instance.Events. The order of that array therefore has to follow the
			// numbering of EventPortraits, or the wrong picture appears.
			MainPortrait.sprite = GameSprites.instance.Events[(int)GameSprites.EventPortraits.outlaw];
			// eventNumber is read from shared state here, not passed in, so the screen shows
			// whichever outlaw step is current at the moment of the call. Values 1 through 104
			// have a case. Any other value, including 0 or a negative number, falls to default.
			switch (DeadfallSaloon.OutlawChain.eventNumber)
			{
				// Opening rumour of the chain. There is one line of narrative and a single IGNORE
				// choice, so the player can only acknowledge it and no check is attached.
				case 1:
					// An ordinary string rather than $@, so the dollar sign in the reward is
					// literal text. The typographic quote marks around the nickname need no
					// escaping in a regular string.
					DescriptionLabel.text = "Rumors abound of a band of outlaws sweeping through the region, robbing and slaughtering as they go. There is a reward of $1000 for their leader's capture, an ex-miner who goes by the name “Chop” Wesley James.";
					// In a $@ string a quote mark is written as two quote marks, so the spoken
					// line ends up wrapped in ordinary double quotes. Because the string is also
					// interpolated, any brace added to it later would have to be doubled too, or
					// the compiler reads it as an interpolation hole.
					ActionsAvailable.Add(new EventAction($@") ""Let's hope they don't come here.""", DeadfallSaloon.IGNORE));
					break;

				// Chop's first visit in person. It still offers only one IGNORE choice; the first
				// fight option arrives in the next case.
				case 2:
					// A single verbatim interpolated string holds three separate pieces of
					// dialogue. Each pair of doubled quotes produces one quote mark, and the
					// string has no interpolation holes.
					DescriptionLabel.text = $@"A band of men, dark and imposing, ride in like a marauding parade. The leader, a man with a deep scar and an eyepatch, enters your saloon flanked by three others. ""Good day. Name's Chop. Can't tell you what a pleasure it is to see a town like this."" As you serve them, you see outside, other band members looting and holding townspeople at gunpoint. While Chop finishes his drink, his men begin collecting items and booze from behind your bar. ""Thank you kindly. We'll be back,"" says Chop with a smirk. There is a pall of doom over the town as they ride off in a blanket of dust. You overhear one of the townspeople say, ""If they come back, we might as well cut our own throats.""";
					ActionsAvailable.Add(new EventAction($@") ""Indeed...""", DeadfallSaloon.IGNORE));
					break;

				// Cases 3 through 12 share one layout: exactly two choices, with the fight option
				// added first and carrying oloExtremeConsequence, and the passive option added
				// second and carrying IGNORE. The fight choice therefore sits at index 0 and the
				// passive one at index 1 in all ten steps, even though the passive wording changes
				// from case to case.
				case 3:
					DescriptionLabel.text = "Chop and his band have been spotted approaching town again. Several Townspeople and some of your Staff turn to you to decide what to do.";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Do nothing, give them what they want.", DeadfallSaloon.IGNORE));
					break;

				case 4:
					// Like case 3, but the narration is an interpolated verbatim string because it
					// quotes Chop; the choice strings stay plain because they contain no quotes.
					DescriptionLabel.text = $@"The day is disrupted when Chop enters town, his band pouring into the streets and into your saloon. As they begin taking what they want, he says to you,""No need to look at me like that. I gotta provide for my hungry, incorrigible boys. Like a father.""";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Let them have their way.", DeadfallSaloon.IGNORE));
					break;

				case 5:
					// Same two-value layout as its neighbours. The description embeds a quoted
					// shout, so it is written as a $@ string with doubled quote marks.
					DescriptionLabel.text = $@"The front door slams open, and Chop enters, stammering and drunk. He lifts his pistol and fires a hole in your ceiling. ""Gimme all the damn liquor you got!""";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Do nothing.", DeadfallSaloon.IGNORE));
					break;

				case 6:
					DescriptionLabel.text = $@"The sound of shouting brings you outside, where you see Chop and his band sitting atop their horses in the middle of the road. Chop shouts, ""Freedom doesn't come for free! Now pay up!""";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Do nothing.", DeadfallSaloon.IGNORE));
					break;

				case 7:
					DescriptionLabel.text = $@"Chop kicks open the saloon doors shouting, ""I want me some provisions for the road!""";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Do nothing, let him take what he wants.", DeadfallSaloon.IGNORE));
					break;

				case 8:
					DescriptionLabel.text = $@"Chop and his band flood the saloon, sitting at the tables forcing all your other customers out. ""Let's have us a game of poker.""";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Do nothing.", DeadfallSaloon.IGNORE));
					break;

				// The narration ends with "you:" so the choice text reads as the end of that
				// sentence. The fight option is worded at greater length but carries the same
				// oloExtremeConsequence value as cases 3 to 12.
				case 9:
					DescriptionLabel.text = "You are surrounded by commotion as Chop and his band arrive, roving from business to business, thieving and pillaging, until one of the Townspeople stands up. Chop shoots them dead. Watching aghast, you:";
					ActionsAvailable.Add(new EventAction(") Decide that enough is enough. Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Hang back, don't poke the bear.", DeadfallSaloon.IGNORE));
					break;

				// Here the description itself reports a killing, but the value layout is
				// unchanged: oloExtremeConsequence for the fight, IGNORE for staying out of it.
				case 10:
					DescriptionLabel.text = "Chop and his band flood your establishment, raucous and already drunk. They start demanding food and drink, refusing to pay, and roughhousing the customers. When someone makes a move to fight back, gunfire rings out. Chop has murdered one of your clientele in cold blood. Your staff look to you...";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Stay out of it. Tell the staff to clean the mess.", DeadfallSaloon.IGNORE));
					break;

				case 11:
					DescriptionLabel.text = "The saloon rattles at a stampede of horses outside, gunfire ringing out. You step to the front entrance to see Chop and his band entering town, going ballistic, firing at everything at once.";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to fight.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Go back inside and take cover.", DeadfallSaloon.IGNORE));
					break;

				// Last of the two-choice raid steps. It is set on the trails rather than in town,
				// yet the fight option still routes to oloExtremeConsequence.
				case 12:
					DescriptionLabel.text = "Several riders from out of town tell of raids on wagon trains coming in and out of town. By the descriptions, you know they speak of Chop and his band of outlaws.";
					ActionsAvailable.Add(new EventAction(") Rally your men and allies to head out and fight them off.", SaloonTownEvents.oloExtremeConsequence));
					ActionsAvailable.Add(new EventAction(") Dismiss the rumours and carry on.", DeadfallSaloon.IGNORE));
					break;

				// Chop announces his departure. There is only one choice and it carries IGNORE, so
				// this step sends the player to no check.
				case 13:
					DescriptionLabel.text = $@"Once again, Chop and his band enter the town. Only this time they don't attempt to take nothing. Instead, Chop announces, ""Ladies and gentlemen! We thank you for your patronage. Me and the boys feel it is time for us to move to greener pastures. Be well."" With a tip of the hat, he leads his men out of town, and into the wind beaten horizon.";
					ActionsAvailable.Add(new EventAction(") Thank fuck.", DeadfallSaloon.IGNORE));
					break;

				// A second single-choice rumour step, parallel in shape to case 1, again with
				// IGNORE only.
				case 14:
					DescriptionLabel.text = "You hear rumours of Chop and his bandits continuing to rove the area, robbing and killing many.";
					ActionsAvailable.Add(new EventAction(") May he keep a wide berth.", DeadfallSaloon.IGNORE));
					break;

				// The strategic fork has four choices, every one carrying IGNORE. With identical
				// values, the only thing that tells surprise attack, fortification, parley and
				// denial apart is their position, 0 to 3, in ActionsAvailable.
				case 15:
					DescriptionLabel.text = $@"A grizzled mountain man enters your saloon and asks to speak to you. He tells you, ""That Chop fella and his band. I seen em camped several miles to the southeast, marshalling their gang. Overhead them talkin' of stormin' the town in retaliation, with you as their primary target."" Several others listening in look to you. ""What do we do?""";
					ActionsAvailable.Add(new EventAction(") Rally what Muscle and Allies you have and take them by surprise.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Build fortifications in town, rally what Muscle and Allies you have and prepare to defend.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") If you can't beat em', join em. Ride out alone and attempt to reason with Chop using nothing but wit and cunning, and establish a partnership.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Deny the mountain man's claims, do nothing.", DeadfallSaloon.IGNORE));
					break;

				// Cases 16 through 21 narrate the ride with a party, in the plural. Cases 58
				// through 63 tell the same ride alone. This case and case 58 have the same
				// description word for word and route to the same two checks, oloCougarFight and
				// oloShowOfPower; only the wording of the first choice differs.
				case 16:
					DescriptionLabel.text = "While passing through a cluster of trees, a wild cougar comes across the trail. It rears back on its hind legs, ears erect, and lunges to attack!";
					ActionsAvailable.Add(new EventAction(") Draw arms, fire!", SaloonTownEvents.oloCougarFight));
					ActionsAvailable.Add(new EventAction(") Attempt to scare it off by shouting and waving.", SaloonTownEvents.oloShowOfPower));
					break;

				// Three choices, each sent to a different check: oloDutyFalls, oloOhTheHorror and
				// oloMuchAtStake. Case 59 uses the same three checks in the same order for the
				// solo rider.
				case 17:
					DescriptionLabel.text = "As you ride in single file over the untamed flatland, the clouds part and the sun beats down heavily from a wide and brassy sky. Heat waves shimmer. Several of your riders are overcome by heat, sweat pouring down their faces and necks, saddles turning hot. Several talk of turning back.";
					ActionsAvailable.Add(new EventAction(") You try to instill a sense of duty in them to overcome their suffering.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") You describe to them just how terrible it will be if Chop and his band returns.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") You explain how the town businesses will lose money, and hope.", SaloonTownEvents.oloMuchAtStake));
					break;

				// Four choices with four different checks. The solo version at case 60 keeps the
				// first three with the same values and leaves out the fourth, the
				// oloIceColdLehmonade plea.
				case 18:
					DescriptionLabel.text = "As you press onward, you hear thunder rumbling like the booming of far-off guns. Up ahead, forming across the wide spread terrain, a cumulus is darkening. Within the hour, the horses toss their heads impatiently as wind and rain pelts their hides, the sod turning soggy underfoot. Your party begins to lose heart.";
					ActionsAvailable.Add(new EventAction(") You pull everyone aside, start a fire and cook a hearty stew.", SaloonTownEvents.oloStRedsRainShower));
					ActionsAvailable.Add(new EventAction(") You start a fire and pour several strong drinks to keep everyone warm and lift their spirits.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") You study the country to find a place to seek cover.", SaloonTownEvents.oloRaining));
					// A plain @ string, not $@, so it is verbatim but not interpolated. The
					// doubled quotes still each become one quote mark.
					ActionsAvailable.Add(new EventAction(@") You look the most deterred party members in the eyes and say, ""Please do it for me.""", SaloonTownEvents.oloIceColdLehmonade));
					break;

				// The solo counterpart, case 61, keeps the first two of these three choices with
				// the same checks and leaves out the oloSeeingIsBelieving option.
				case 19:
					DescriptionLabel.text = $@"As you ride through a clearing, one of your party shrieks, pointing up at a pair of dark screech owls perched atop a cottonwood. ""Them sonsabitches are an omen that death is nigh!"" His delusions have several of the others gravely spooked. In an attempt to bring them back to a semblance of sense, you:";
					ActionsAvailable.Add(new EventAction(") Recount a verse from the Good Book expressing divine protection.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Explain with logic and knowledge of history how such superstitions are utter nonsense.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") Make a case for nothing being true that cannot be seen.", SaloonTownEvents.oloSeeingIsBelieving));
					break;

				// Matches case 62 in structure and values: oloRaining to work out the route and
				// oloLuckOfTheDraw to leave it to chance.
				case 20:
					DescriptionLabel.text = "As you ride, you begin to realize none of the landmarks seem familiar. You stop the party, expressing that you have indeed lost your way. Attempting to find the camp, you:";
					ActionsAvailable.Add(new EventAction(") Stop and determine how far off you are and realign.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") Spin a bottle and let chance decide.", SaloonTownEvents.oloLuckOfTheDraw));
					break;

				// Arrival at the camp with the party. All three choices carry IGNORE, so raid,
				// sneak and retreat are distinguished only by index 0, 1 and 2.
				case 21:
					DescriptionLabel.text = "You come at last to where a long slope leads downward to a forest of cottonwoods around a stream. Campfire smoke rises up through the treetops, and revelling can be heard across the plain. When you get closer, you see the number of horses has increased, the band having gathered even more men. Your party gathers around you, and asks what the first move is.";
					ActionsAvailable.Add(new EventAction(") Plan to raid the camp with guns blazing.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Plan to sneak in on all sides and take them out quietly.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Decide you are too outnumbered and head back.", DeadfallSaloon.IGNORE));
					break;

				// Cases 22 through 31 are the open assault on the camp, mostly one prompt per
				// step, each routed to a single value. Here the narration ends with the same words
				// as its only choice.
				case 22:
					DescriptionLabel.text = "As bullets fly, you see one of the outlaws aim directly at you! You dive for cover behind a stack of barrels...";
					ActionsAvailable.Add(new EventAction(") You dive for cover behind a stack of barrels...", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// One choice routed to oloItsHammerTime. The choice text starts with an ellipsis
				// so it reads as the continuation of the narration.
				case 23:
					DescriptionLabel.text = "You see an unarmed outlaw encroaching on your left...";
					ActionsAvailable.Add(new EventAction(") ... and turn just as they lunge at you, trying to grasp your neck...", SaloonTownEvents.oloItsHammerTime));
					break;

				// oloRaining is reused here as in many unrelated steps, so the check value does
				// not identify the scene it came from.
				case 24:
					DescriptionLabel.text = "You see a spot to flank several Outlaws behind a schooner. Several of your party members catch your eyes.";
					ActionsAvailable.Add(new EventAction(") You make your move, nodding at them to follow...", SaloonTownEvents.oloRaining));
					break;

				case 25:
					DescriptionLabel.text = "You manage to skirt the edges of the camp undetected, when you notice you had inadvertently come up behind an outlaw firing in at the camp.";

					ActionsAvailable.Add(new EventAction(") You come up behind him...", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// oloDutyFalls again, the same value as the first heat-stroke choice in case 17
				// and the perimeter step in case 32.
				case 26:
					DescriptionLabel.text = "In the midst of the firefight, you suddenly notice several of your party fleeing the camp! You call out to them...";
					ActionsAvailable.Add(new EventAction(") You call out to them...", SaloonTownEvents.oloDutyFalls));
					break;

				// Passes the literal 7 instead of a named constant. The same literal appears in
				// cases 28, 54 and 65 here and in Firebrand steps 21 and 60. Changing it here
				// alone would make this choice differ from all of those.
				case 27:
					DescriptionLabel.text = "You see one of your men nursing a bullet wound on the edge of the camp.";
					ActionsAvailable.Add(new EventAction(") You rush to him...", 7));
					break;

				// Also uses the literal 7, although the scene is a distraction rather than a
				// wound. The quoted shout in the choice is built with a $@ string and doubled
				// quotes.
				case 28:
					DescriptionLabel.text = $@"Through the chaos, you suddenly notice Chop. He has detected you, and glowering, lifts his pistol directly at you. In an attempt to sway his attention, you point past him and shout...";
					ActionsAvailable.Add(new EventAction($@") ""What the hell is THAT!?""", 7));
					break;

				// Closes the assault with oloExtremeConsequence, the same value the raid steps 3
				// through 12 use for their fight option.
				case 29:
					DescriptionLabel.text = "The firefight rages on, both sides firing until the air is thick with gunsmoke.";
					ActionsAvailable.Add(new EventAction(") Let's end this...", SaloonTownEvents.oloExtremeConsequence));
					break;

				// Cases 30 and 31 are the two outcomes of the assault, a win and a loss. Each has
				// a single IGNORE choice with trailing text that leads into the next scene.
				case 30:
					DescriptionLabel.text = "Chop whistles out, rallying what's left of his band, and flees! You and your party continue firing on them until they're well off in the distance.";
					ActionsAvailable.Add(new EventAction(") Upon returning to town... ", DeadfallSaloon.IGNORE));
					break;

				case 31:
					DescriptionLabel.text = "You and your party are eventually overwhelmed by the band's gunplay. It's clear you are not going to win this fight.";
					ActionsAvailable.Add(new EventAction(") You whistle out, rallying what's left of your party, and flee... ", DeadfallSaloon.IGNORE));
					break;

				// Cases 32 through 38 are the stealth route: placing the party, taking a guard,
				// putting on his clothes, blending in, spoiling the food, serving drink, then the
				// band falling ill. Each has one choice, and most descriptions stop mid-sentence
				// so the choice text completes them.
				case 32:
					DescriptionLabel.text = "You lead the others...";
					ActionsAvailable.Add(new EventAction(") ... to set themselves around the perimeter of the camp.", SaloonTownEvents.oloDutyFalls));
					break;

				case 33:
					DescriptionLabel.text = "One of the band members is patrolling the edge of the camp.";
					ActionsAvailable.Add(new EventAction(") You attempt to grab him from behind...", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// Routed to oloShowOfPower, the same value as the shouting-and-waving response to
				// the cougar in cases 16 and 58.
				case 34:
					DescriptionLabel.text = "You grab at the man's clothes, attempting to pull them on...";
					ActionsAvailable.Add(new EventAction(") ... to behave like one of the outlaws...", SaloonTownEvents.oloShowOfPower));
					break;

				case 35:
					DescriptionLabel.text = "As you step further into the main camp, you notice one of the band members eyeing you from the side. You feel anxiety creeping up...";
					ActionsAvailable.Add(new EventAction(") ... threatening to overtake you...", SaloonTownEvents.oloRaining));
					break;

				// oloStRedsRainShower is the value used for every cooking choice in this block,
				// here and in cases 18, 60 and 67.
				case 36:
					DescriptionLabel.text = "You step toward the dutch oven hanging above the fire. You see several food ingredients laying about. Knowing you can cook it just raw enough to make the band ill...";
					ActionsAvailable.Add(new EventAction(") ... you attempt to cook in the midst of them...", SaloonTownEvents.oloStRedsRainShower));
					break;

				case 37:
					DescriptionLabel.text = "As they continue to eat, you notice the plethora of booze they have in crates nearby. You grab them and start mixing drinks and passing them around...";
					ActionsAvailable.Add(new EventAction(") ... in the hopes of getting them right blossom-nosed...", SaloonTownEvents.oloBamboozled));
					break;

				// The closing whistle carries IGNORE, unlike the checks attached to steps 32
				// through 37.
				case 38:
					DescriptionLabel.text = $@"All of a sudden, several of the band members start violently throwing up. Chop steps out amongst the men to find out the commotion, when he notices how drunked up they all are. ""How the hell are we supposed to raid that town when you're all struck with bottle fever!?""";
					ActionsAvailable.Add(new EventAction(") Just then, you let out a whistle...", DeadfallSaloon.IGNORE));
					break;

				// Cases 39 through 45 are the fortification route, one choice each, and each uses
				// a different check: oloDutyFalls, oloOhTheHorror, oloRaining, oloBamboozled,
				// oloItsHammerTime, oloTricksOfTheTrade and oloBlessingRevealed, in that order.
				case 39:
					DescriptionLabel.text = "You ask the Townspeople to lend a hand building the fortifications...";
					ActionsAvailable.Add(new EventAction(") ... seeking to lead their efforts...", SaloonTownEvents.oloDutyFalls));
					break;

				case 40:
					DescriptionLabel.text = "You plead for the Townspeople to donate ammunition for the fight ahead...";
					ActionsAvailable.Add(new EventAction(") ... enamoring them with compliments...", SaloonTownEvents.oloOhTheHorror));
					break;

				case 41:
					DescriptionLabel.text = "You work to build barricades at each inroad... ";
					ActionsAvailable.Add(new EventAction(") ... using your knowledge of such efforts...", SaloonTownEvents.oloRaining));
					break;

				case 42:
					DescriptionLabel.text = "You mix and prepare a collection of molotov cocktails...";
					ActionsAvailable.Add(new EventAction(") ... mixing and preparing...", SaloonTownEvents.oloBamboozled));
					break;

				case 43:
					DescriptionLabel.text = "You gather everyone to dig a series of trenches around the outskirts of town...";
					ActionsAvailable.Add(new EventAction(") ... digging with great effort...", SaloonTownEvents.oloItsHammerTime));
					break;

				// Shares its description with case 43 word for word. Only the choice wording and
				// its value, oloTricksOfTheTrade instead of oloItsHammerTime, tell the two steps
				// apart on screen.
				case 44:
					DescriptionLabel.text = "You gather everyone to dig a series of trenches around the outskirts of town...";
					ActionsAvailable.Add(new EventAction(") ... scheming, guileful...", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// The choice keeps its own spelling as given. Text shown to the player is taken as
				// written, with no correction in this method.
				case 45:
					DescriptionLabel.text = "You pray to the heavens for safety and courage in the face of the outlaw band...";
					ActionsAvailable.Add(new EventAction(") ... liftings your hands up to the heavens...", SaloonTownEvents.oloBlessingRevealed));
					break;

				// Cases 46 and 47 are two alarm steps before the town battle, one panicked and one
				// prepared. Both offer a single IGNORE choice.
				case 46:
					DescriptionLabel.text = $@"Several Townspeople smash into the front doors of your saloon, looks of terror on their faces. ""They're comin'! Got no time to spare!""";
					ActionsAvailable.Add(new EventAction(") Oh shit...", DeadfallSaloon.IGNORE));
					break;

				case 47:
					DescriptionLabel.text = $@"Several Townspeople enter the front doors of your saloon, ""Here they come!""";
					ActionsAvailable.Add(new EventAction(") We are ready...", DeadfallSaloon.IGNORE));
					break;

				// Cases 48 through 57 are the defence of the town. Steps 48, 56 and 57 carry
				// IGNORE. The steps between them route to checks, except step 54, which passes the
				// literal 7.
				case 48:
					DescriptionLabel.text = "The town is blanketed in a cloud of dust as horses near, gunfire cutting the stillness.";
					ActionsAvailable.Add(new EventAction(") You grab your firearm and step out into the streets to do battle...", DeadfallSaloon.IGNORE));
					break;

				case 49:
					DescriptionLabel.text = "A horse is suddenly spooked by gunfire...";
					ActionsAvailable.Add(new EventAction(") ... kicking back in your direction...", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				case 50:
					DescriptionLabel.text = "One of your party is being fired upon behind a crate relentlessly.";
					ActionsAvailable.Add(new EventAction(") You aim, meaning to draw fire...", SaloonTownEvents.oloRaining));
					break;

				case 51:
					DescriptionLabel.text = "You climb atop a horse hoping to distract the outlaw band from firing on civilians.";
					// The quoted shout makes this choice an interpolated verbatim string. It has
					// no holes, so the result is the same fixed text each time.
					ActionsAvailable.Add(new EventAction($@") You lift your hat and shout out, ""Yeehaw!""", SaloonTownEvents.oloShowOfPower));
					break;

				case 52:
					DescriptionLabel.text = "As the outlaws ride into the streets, firing upon storefronts and anyone atop the boardwalks...";
					ActionsAvailable.Add(new EventAction(") ... you point at the party to get atop the buildings, fire from on high.", SaloonTownEvents.oloDutyFalls));
					break;

				case 53:
					DescriptionLabel.text = "You just see the outlaw coming from your blind side with a knife raised.";
					ActionsAvailable.Add(new EventAction(") You lift your gun, bringing the butt end of the hand to their face ...", SaloonTownEvents.oloItsHammerTime));
					break;

				// Another use of the literal 7 for a wounded party member, matching case 27 on the
				// camp assault.
				case 54:
					DescriptionLabel.text = "One of your party members drops from a bullet wound!";
					ActionsAvailable.Add(new EventAction(") You rush forward...", 7));
					break;

				// Chop's dialogue sits inside the narration, so the description is a $@ string
				// with doubled quote marks. The only choice routes to oloTricksOfTheTrade.
				case 55:
					DescriptionLabel.text = $@"The outlaws catch sight of you! Chop seeing you sprinting. ""There! The barkeep!"" You rush behind the safety of a door...";
					ActionsAvailable.Add(new EventAction(") ... just as bullets spray your direction!", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// Cases 56 and 57 are the win and loss of the town defence, each with a single
				// IGNORE choice.
				case 56:
					DescriptionLabel.text = "Chop looks back in your direction one last time, before mounting his horse and taking off across the windswept terrain.";
					ActionsAvailable.Add(new EventAction(") We won!", DeadfallSaloon.IGNORE));
					break;

				case 57:
					DescriptionLabel.text = "You lift your pistol and fire until you're out of bullets. You stay hidden, until Chop, without any discretion, steps forward and walks to the door of your hiding spot. He kicks it open and comes to stand over you.";
					ActionsAvailable.Add(new EventAction(") Dousing you in shadow...", DeadfallSaloon.IGNORE));
					break;

				// Solo version of case 16. The description is identical; only the first choice
				// reads "Draw your firearm" instead of "Draw arms". The two values match case 16.
				case 58:
					DescriptionLabel.text = "While passing through a cluster of trees, a wild cougar comes across the trail. It rears back on its hind legs, ears erect, and lunges to attack!";
					ActionsAvailable.Add(new EventAction(") Draw your firearm, fire!", SaloonTownEvents.oloCougarFight));
					ActionsAvailable.Add(new EventAction(") Attempt to scare it off by shouting and waving.", SaloonTownEvents.oloShowOfPower));
					break;

				// Singular rewrite of case 17 with the same three checks in the same order. The
				// narration ends on "by:" so each choice completes it.
				case 59:
					DescriptionLabel.text = "As you ride over the untamed flatland, the clouds part and the sun beats down heavily from a wide and brassy sky. Heat waves shimmer. You are overcome by heat, sweat pouring down your face, saddle turning hot. Barely holding onto consciousness, you try to keep heart by:";
					ActionsAvailable.Add(new EventAction(") Remembering your sense of duty.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Convincing yourself just how terrible it will be if Chop and his band returns.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Thinking through how the town businesses will lose money, and hope.", SaloonTownEvents.oloMuchAtStake));
					break;

				case 60:
					DescriptionLabel.text = "As you press onward, you hear thunder rumbling like the booming of far-off guns. Up ahead, forming across the wide spread terrain, a cumulus is darkening. Within the hour, your horse tosses its head impatiently as wind and rain pelts, the sod turning soggy underfoot.";
					ActionsAvailable.Add(new EventAction(") Pull aside, start a fire and cook a hearty stew.", SaloonTownEvents.oloStRedsRainShower));
					ActionsAvailable.Add(new EventAction(") Start a fire and pour several strong drinks.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") You study the country to find a place to seek cover.", SaloonTownEvents.oloRaining));
					break;

				// Keeps the first two choices of case 19 with the same values and leaves out
				// oloSeeingIsBelieving.
				case 61:
					DescriptionLabel.text = $@"You ride through a clearing, when you suddenly see a pair of dark screech owls perched atop a cottonwood. Your nerves fire off. Screech owls are an omen that death is nigh. In an attempt to bring yourself back to a semblance of sense, you:";
					ActionsAvailable.Add(new EventAction(") Recount a verse from the Good Book expressing divine protection.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Explain to yourself with logic and knowledge of history how such superstitions are utter nonsense.", SaloonTownEvents.oloRaining));
					break;

				case 62:
					DescriptionLabel.text = "As you ride, you begin to realize none of the landmarks seem familiar. You stop, realizing you have indeed lost your way. Attempting to find the camp, you:";
					ActionsAvailable.Add(new EventAction(") Stop and determine how far off you are and realign.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") Spin a bottle and let chance decide.", SaloonTownEvents.oloLuckOfTheDraw));
					break;

				// Where case 21 ends the party ride with three IGNORE choices, the solo ride ends
				// here by opening the parley. It offers two checks, oloOhTheHorror for charm and
				// oloShowOfPower for humour. Cases 64 through 67 continue the conversation.
				case 63:
					DescriptionLabel.text = $@"You come at last to where a long slope leads downward to a forest of cottonwoods around a stream. Campfire smoke rises up through the treetops, and revelling can be heard across the plain. As you get closer, you see the number of horses has increased, the band having gathered even more men. You ride into camp with your hands raised. The outlaw band members look at you like fresh meat. You feel the hairs on the back of your neck stand on end. Chop steps out of a tent, glowering. You say, ""I'm here to offer you a mutually beneficial partnership."" Chop stands incredulously, then smiles. ""Convince me why I shouldn't kill you right now.""";
					ActionsAvailable.Add(new EventAction(") You try to charm him, talking about how much you have in common.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") You attempt to humor him, making him laugh.", SaloonTownEvents.oloShowOfPower));
					break;

				// Two answers routed to oloSeeingIsBelieving and oloMuchAtStake. Each case in 63
				// to 67 uses a different pair or set of checks.
				case 64:
					DescriptionLabel.text = $@"He asks then, ""If I ally with you, explain to me how we would even get away with it.""";
					ActionsAvailable.Add(new EventAction(") You explain how you could ward off the law with your knowledge of it.", SaloonTownEvents.oloSeeingIsBelieving));
					ActionsAvailable.Add(new EventAction(") You explain how you might turn this into a profitable enterprise.", SaloonTownEvents.oloMuchAtStake));
					break;

				// Three choices with three kinds of value: the literal 7 for treating the wound,
				// oloIceColdLehmonade for the flirtatious reply, and IGNORE for giving up.
				case 65:
					DescriptionLabel.text = $@"He pulls his sleeve up then, sharing a graze from a bullet during your last entanglement. ""This happened when you turned against us. What you got to say about that?""";
					ActionsAvailable.Add(new EventAction(") Attempt to clean and treat the wound.", 7));
					ActionsAvailable.Add(new EventAction(") Look closely and place a hand on his leg, telling him it really shows character.", SaloonTownEvents.oloIceColdLehmonade));
					ActionsAvailable.Add(new EventAction($@") Hold your hands up and say, ""You got me.""", DeadfallSaloon.IGNORE));
					break;

				case 66:
					DescriptionLabel.text = $@"He then looks up to you, a sense of kinship in his face, and asks, ""You the gamblin' type?""";
					ActionsAvailable.Add(new EventAction(") Say yes, and tell him poker is your preference.", SaloonTownEvents.oloLuckOfTheDraw));
					ActionsAvailable.Add(new EventAction(") Say yes, but tell him only for arm wrestling.", SaloonTownEvents.oloItsHammerTime));
					ActionsAvailable.Add(new EventAction(") Say no, it's against your religion.", SaloonTownEvents.oloBlessingRevealed));
					break;

				// The last parley step. Cooking and drinks go to oloStRedsRainShower and
				// oloBamboozled, and waiting carries IGNORE.
				case 67:
					DescriptionLabel.text = "At last, you broach the idea of partnership once again. He falls quiet, seems to think deeply for a moment. While he's considering, you:";
					ActionsAvailable.Add(new EventAction(") Offer to cook him a meal.", SaloonTownEvents.oloStRedsRainShower));
					ActionsAvailable.Add(new EventAction(") Mix a number of drinks.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") Wait for him to mull it over.", DeadfallSaloon.IGNORE));
					break;

				// The failed parley leads to three escape attempts, each with its own check:
				// oloTricksOfTheTrade, oloRaining and oloItsHammerTime.
				case 68:
					DescriptionLabel.text = "You have failed in your attempt to persuade Chop! He raises his pistol as you dive frantically behind a stack of barrels nearby. You crawl under the schooners, noticing that Chop is looking for you. He cannot see you for the moment. You decide to...";
					ActionsAvailable.Add(new EventAction(") ... attempt to escape by sneaking between the schooners.", SaloonTownEvents.oloTricksOfTheTrade));
					ActionsAvailable.Add(new EventAction(") ... attempt to throw a hatchet the other direction to draw their attention away from you.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") ... attempt to climb atop a nearby horse and ride off out of camp.", SaloonTownEvents.oloItsHammerTime));
					break;

				// Five choices, all IGNORE, so only their position tells them apart. The cash
				// check below depends on that order, because it disables slot 3, and the fourth
				// Add is the $5000 offer.
				case 69:
					DescriptionLabel.text = $@"They take you into the middle of their camp, and string you upside down by your ankles in a tent. Chop says to you, ""Hang tight."" And then laughs with his band as they leave you by yourself unattended. While hanging there, you:";
					ActionsAvailable.Add(new EventAction(") Manhandle the knots to loosen them and escape.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Make a last ditch attempt to persuade Chop to ally with you.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Attempt to seduce Chop.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Offer to pay $5000 for your freedom.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Say nothing, do nothing.", DeadfallSaloon.IGNORE));
					// The comparison is strict less-than: with saloonTotalCash at 4999 the ransom
					// button is disabled, and at exactly 5000 it stays usable. The index is fixed,
					// so inserting or reordering a choice above the ransom line would disable a
					// different button.
					if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < 5000) EventChoiceArray[3].EventChoiceButton.interactable = false; // if player can't afford to pay ransom, disable that button
					break;

				// Cases 70 through 72 are one choice each. They route to oloItsHammerTime, then
				// oloRaining twice.
				case 70:
					DescriptionLabel.text = "With great strain you lift yourself... ";
					ActionsAvailable.Add(new EventAction(") ...to reach for the rope around your ankles...", SaloonTownEvents.oloItsHammerTime));
					break;

				case 71:
					DescriptionLabel.text = "Using your intellenct...";
					ActionsAvailable.Add(new EventAction(") ... You attempt to work the rope out of its knots...", SaloonTownEvents.oloRaining));
					break;

				case 72:
					DescriptionLabel.text = "Climbing to your feet, you peer outside the tent. You see a way through the outlaw camp that you might be able to sneak out.";
					ActionsAvailable.Add(new EventAction(") ... You crouch and move outward...", SaloonTownEvents.oloRaining));
					break;

				// Cases 73 through 75 are single choices routed to oloOhTheHorror,
				// oloLuckOfTheDraw and oloShowOfPower in turn.
				case 73:
					DescriptionLabel.text = "You wait until you can hear Chop's voice nearby...";
					ActionsAvailable.Add(new EventAction(") ... and call out...", SaloonTownEvents.oloOhTheHorror));
					break;

				case 74:
					DescriptionLabel.text = "Chop frees you from your restraints enough to sit across from him. He shuffles and deals over an upturned barrel...";
					ActionsAvailable.Add(new EventAction(") You pick up your hand...", SaloonTownEvents.oloLuckOfTheDraw));
					break;

				case 75:
					DescriptionLabel.text = "...and as he leans forward to grab a hold of you... ";
					ActionsAvailable.Add(new EventAction(") ... you crack a joke.", SaloonTownEvents.oloShowOfPower));
					break;

				// Cases 76 and 79 both route their single choice to oloIceColdLehmonade. Case 77
				// between them offers two IGNORE choices that differ only by index.
				case 76:
					DescriptionLabel.text = "You dangle patiently, and eventually Chop enters the tent to check in on you.";
					ActionsAvailable.Add(new EventAction(") You bat your eyes...", SaloonTownEvents.oloIceColdLehmonade));
					break;

				case 77:
					DescriptionLabel.text = "Chop unties you and you burn a few hours intimately. Afterwards, he falls asleep. While he's asleep, you...";
					ActionsAvailable.Add(new EventAction(") Attempt to escape.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Wait until he awakens, then try to earn his trust.", DeadfallSaloon.IGNORE));
					break;

				// Routed to oloTricksOfTheTrade, the same check used for sneaking past guards in
				// cases 33 and 68.
				case 78:
					DescriptionLabel.text = "You see a way through the outlaw camp that you might be able to sneak out.";
					ActionsAvailable.Add(new EventAction(") You crouch and move outward...", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				case 79:
					DescriptionLabel.text = "After he awakens, you talk to him about the merits of joining forces...";
					ActionsAvailable.Add(new EventAction(") ... while giving him that tender look...", SaloonTownEvents.oloIceColdLehmonade));
					break;

				// Single IGNORE choice. The $5000 figure appears only in the text here; no cash
				// check is made at this step, unlike case 69.
				case 80:
					DescriptionLabel.text = " When you are finally able to get Chop's attention to talk, you offer $5000 to let you go. He makes you a deal. If he lets you go, he'll partner with you.";
					ActionsAvailable.Add(new EventAction(") Pay up.", DeadfallSaloon.IGNORE));
					break;

				// Cases 81 and 82 are single IGNORE steps, one ending the captivity and one
				// reporting its aftermath.
				case 81:
					DescriptionLabel.text = "After many hours, they find you hanging limp and practically dead. They wrap you in a cloth sac, and leave you on the side of the dirt road, left for dead.";
					ActionsAvailable.Add(new EventAction(") You see through the cloth weave... ", DeadfallSaloon.IGNORE));
					break;

				case 82:
					DescriptionLabel.text = "Word has spread that you have survived the clutches of Chop, and were discovered when left for dead. By the sounds of it, Chop is excruciatingly mad.";
					ActionsAvailable.Add(new EventAction(") Oh shit... ", DeadfallSaloon.IGNORE));
					break;

				// The alliance is announced only in text. The method sets no value other than
				// IGNORE on the single choice, so the terms described are not applied here.
				case 83:
					DescriptionLabel.text = "You have gained Chop and his outlaw band as allies. Each month you will be required to grant them resources and money, and their tremendous Firepower boost will be added to yours. This will help tremendously if you choose to commit Blackmail, Robbery, or Murder.";
					ActionsAvailable.Add(new EventAction(") Okay, what's the catch... ?", DeadfallSaloon.IGNORE));
					break;

				// Two IGNORE choices, pay and cancel. Their index, 0 and 1, is what separates
				// them, and the check below relies on "Pay up" being added first.
				case 84:
					DescriptionLabel.text = "Chop arrives alone to collect payment as agreed, respectful of your staff and saloon.";
					ActionsAvailable.Add(new EventAction(") Pay up.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Cancel your agreement, and tell Chop it's over.", DeadfallSaloon.IGNORE));
					// Slot 0 is the "Pay up" choice. The amount checked, 500, appears only in this
					// line and not in the text. With saloonTotalCash at 499 only the cancel choice
					// stays usable; at 500 both are.
					if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < 500) EventChoiceArray[0].EventChoiceButton.interactable = false; // if player can't afford to pay, disable that button
					break;

				case 85:
					DescriptionLabel.text = $@"Chop is flabbergasted. ""What the..."" But you stand your ground. He's taken aback, his lip quivering. You see tears brimming in his eyes. He points directly to your face, ""You don't know what you just did.""";
					ActionsAvailable.Add(new EventAction(") You watch as he leaves in a hurry.", DeadfallSaloon.IGNORE));
					break;

				// Four IGNORE choices. The third, the $10,000 offer, is the only one the cash
				// check below can disable.
				case 86:
					DescriptionLabel.text = $@"It's another fair weather day when Chop and his outlaw band arrive to wait just outside the town. You step outside your saloon, and upon seeing you, he shouts, ""Let's settle this!""";
					ActionsAvailable.Add(new EventAction(") Gather your Muscle, assemble your Allies and attack.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Walk out alone to face Chop in a one on one duel.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Offer $10,000 to leave.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Refuse, tell him to piss off.", DeadfallSaloon.IGNORE));
					// Slot 2 is the third Add, the $10,000 offer. The text writes the number with
					// a comma, and the check compares against 10000. At 9999 the button is
					// disabled; at 10000 it stays usable. This line leaves the other three buttons
					// as they are.
					if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < 10000) EventChoiceArray[2].EventChoiceButton.interactable = false; // if player can't afford payment, disable that button
					break;

				// Cases 87 through 92 are the battle in the open. Step 88 uses oloDutyFalls, 89
				// the literal 14, and 90 oloExtremeConsequence, and steps 91 and 92 are a win and
				// a loss with IGNORE. Cases 99 through 104 repeat this sequence in town.
				case 87:
					DescriptionLabel.text = "You rally your troupe... ";
					ActionsAvailable.Add(new EventAction(") ...and ride out for one last giant hurrah!", DeadfallSaloon.IGNORE));
					break;

				case 88:
					DescriptionLabel.text = "Gunfire echoes across the countryside... ";
					ActionsAvailable.Add(new EventAction(") ... as both sides square off...", SaloonTownEvents.oloDutyFalls));
					break;

				// The literal 14 appears only here and in case 101, both for the shot at Chop.
				case 89:
					DescriptionLabel.text = "In the heat of the battle, you see a clear shot of Chop... ";
					ActionsAvailable.Add(new EventAction(") ... and take it...", 14));
					break;

				case 90:
					DescriptionLabel.text = "The gunfight rages on... ";
					ActionsAvailable.Add(new EventAction(") ... you fire amongst the outlaws...", SaloonTownEvents.oloExtremeConsequence));
					break;

				case 91: // Chop is dead, outlaw band is missing their leader.
					DescriptionLabel.text = "Suddenly, the outlaw band members start to disperse, shouting out that Chop is dead and it's time to get a move on! Your party chases the fleeing party... ";
					ActionsAvailable.Add(new EventAction(") ... until they're out of sight....", DeadfallSaloon.IGNORE));
					break;

				case 92:
					DescriptionLabel.text = "Eventually, the battle overwhelms your senses and the dirt clouds are so thick you can't see anything. Your party is overcome by the fighting prowess of the outlaws. You suddenly catch sight of Chop, aiming at you, firing to clip your shoulder, sending you backwards off your horse and onto the dirt...";
					ActionsAvailable.Add(new EventAction(") You pass out...", DeadfallSaloon.IGNORE));
					break;

				// Start the final gunfight.
				case 93:
					// The only choice passes the literal -2 instead of a named constant. The
					// Firebrand chain passes the same literal at steps 64 and 78.
					DescriptionLabel.text = $@"You walk directly toward Chop and his band all by yourself. You are met by laughter as you near, only Chop can see the look in your eyes. ""You and me,"" you say. Chop spits, and descends from his horse. Stepping forward, you stand at the ready. ""Go on then,"" he says. ""Take your best shot.""";
					ActionsAvailable.Add(new EventAction(") Your hand hovers over your pistol, as does his...", -2));
					break;

				// Cases 94 and 95 are the two outcomes of the duel, each a single IGNORE choice.
				case 94:
					DescriptionLabel.text = "He stands dumbstruck for a moment, then a streak of blood falls from the hole. His legs turn to rubber as he tries to step forward, then he falls flat on his face, dust kicking up around him. His fellow outlaw band is looking to one another, then turn their horses and flee. Suddenly, your Muscle and Allies ride around you to chase them off into the distance.";
					ActionsAvailable.Add(new EventAction(") You raise your arms in victory!", DeadfallSaloon.IGNORE));
					break;

				case 95:
					DescriptionLabel.text = "The bullet hits you square in the chest. You fall back...";
					ActionsAvailable.Add(new EventAction(") ... losing consciousness.", DeadfallSaloon.IGNORE));
					break;

				// Cases 96 through 98 cover paying Chop off or refusing him, each with one IGNORE
				// choice.
				case 96:
					DescriptionLabel.text = "You walk directly toward Chop and his band all by yourself. You are met by laughter as you near, only Chop can see the look in your eyes.";
					ActionsAvailable.Add(new EventAction(") You tell him to name me a price and be off... ", DeadfallSaloon.IGNORE));
					break;

				case 97:
					DescriptionLabel.text = "Walking him to your saloon, you get your staff to help you haul the bags out to hand over. Chop and his outlaws load them up. He turns to you, thinks about shaking hands with you, but instead, spits. Then climbs atop his horse and rides with his outlaw band into the distance.";
					ActionsAvailable.Add(new EventAction(") Good riddance... ", DeadfallSaloon.IGNORE));
					break;

				// The narration keeps its own wording as written; only IGNORE is attached to the
				// single choice.
				case 98:
					DescriptionLabel.text = "He doesn't take kindly to that, and with a whistle, he and his outland band are riding toward the town with thunderous zeal.";
					ActionsAvailable.Add(new EventAction(") Holy shit!", DeadfallSaloon.IGNORE));
					break;

				// Start of the town version of the battle. It is a single IGNORE step whose choice
				// is a quoted shout built with doubled quotes.
				case 99:
					DescriptionLabel.text = "You turn to shout for your Muscle and Allies to take arms!";
					ActionsAvailable.Add(new EventAction($@") ""Get ready to fight!!""", DeadfallSaloon.IGNORE));
					break;

				// Uses a plain @ string with no quotes inside, so the verbatim prefix has no
				// effect on the text. Values match case 88.
				case 100:
					DescriptionLabel.text = @"Gunfire echoes between the buildings...";
					ActionsAvailable.Add(new EventAction(") ... as both sides square off...", SaloonTownEvents.oloDutyFalls));
					break;

				// Same narration and the same literal 14 as case 89, so both battles send the shot
				// at Chop to the same value.
				case 101:
					DescriptionLabel.text = @"In the heat of the battle, you see a clear shot of Chop...";
					ActionsAvailable.Add(new EventAction(") ... and take it...", 14));
					break;

				case 102:
					DescriptionLabel.text = @"The gunfight rages on... ";
					ActionsAvailable.Add(new EventAction(") ... you fire amongst the outlaws...", SaloonTownEvents.oloExtremeConsequence));
					break;

				// Win outcome of the town battle. Its narration combines what case 91 splits
				// between description and choice.
				case 103:
					DescriptionLabel.text = "Suddenly, the outlaw band members start to disperse, shouting out that Chop is dead and it's time to get a move on! Your party chases the fleeing outlaw band until they're out of sight.";
					ActionsAvailable.Add(new EventAction(") Is it true??", DeadfallSaloon.IGNORE));
					break;

				case 104:
					DescriptionLabel.text = "The battle overwhelms your senses, dirt clouds are so thick you can't see anything. Your party is overcome by the fighting prowess of the outlaws. You suddenly catch sight of Chop, aiming at you, firing to clip your shoulder, sending you backwards off your horse and onto the dirt.";
					ActionsAvailable.Add(new EventAction(") You pass out...", DeadfallSaloon.IGNORE));
					break;

				// Reached for any eventNumber without a case. The portrait has already been
				// switched to the outlaw image, but no description is written and no choice is
				// added, so the label keeps its earlier text.
				default:
					break;
			}
		}
		// Evaluated even after the outlaw block above has run, because the two tests are
		// independent ifs.
		if (_event == SaloonTownEvents.feToBlessingsOfRev)
		{
			// Uses the rev member of the same enum, with the same rule as the outlaw portrait: its
			// int value must line up with a slot in the Events array.
			MainPortrait.sprite = GameSprites.instance.Events[(int)GameSprites.EventPortraits.rev];
			// Same pattern as the outlaw block, but it reads FirebrandChain.eventNumber instead.
			// Steps 1 through 83 have a case; any other value adds nothing and leaves the label
			// unchanged.
			switch (DeadfallSaloon.FirebrandChain.eventNumber)
			{
				// Opening rumour with a single IGNORE choice. The choice is a $@ string that holds
				// only a typographic apostrophe and needs no escaping.
				case 1:
					DescriptionLabel.text = $@"You hear several travelers speak of a mule-riding firebrand preacher passing through towns that often holds sermons at gunpoint. His name is Reverend Riley Jones, but is better known as the 'Whiskey Evangelist.'";
					ActionsAvailable.Add(new EventAction($@") Isn’t that interesting.", DeadfallSaloon.IGNORE));
					break;

				// Two IGNORE choices, accept and refuse. With identical values, index 0 and 1 are
				// the only difference between them.
				case 2:
					DescriptionLabel.text = $@"Lo and Behold, a lone rider arrives on the Main Road atop a mule. By the robes and the wild look in his eyes, you can tell right away it’s the Whiskey Evangelist. As he enters the saloon, you watch him gaze around your establishment before catching eyes with you. He stares at you for a long winded moment, before stepping forward to ask, ""Your people suffer from a lack of spiritual nectar. May I have a few words in your establishment?""";
					ActionsAvailable.Add(new EventAction(@") Tell him, ""Sure you may.""", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(@") Tell him, ""No thank you.""", DeadfallSaloon.IGNORE));
					break;

				// Five choices routed to reveralationOfScripture, oloDutyFalls, oloShowOfPower,
				// oloTricksOfTheTrade and IGNORE. The constant name reveralationOfScripture is
				// used as it stands in SaloonTownEvents.
				case 3:
					DescriptionLabel.text = $@"He points it toward the customers, shouting and waving his arms in ecstasy, ""Get on yer knees, sinners, and yell!"" Several of the pious customers take part, while the others look toward you, waiting for a response.";
					ActionsAvailable.Add(new EventAction(") Take part and get on your knees.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(@") Intervene and tell him, ""You misunderstand our personal approach to the Lord of Hosts.""", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Behave as if it’s a funny joke and laugh.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Slip into the back and stay out of it.", SaloonTownEvents.oloTricksOfTheTrade));
					ActionsAvailable.Add(new EventAction(@") Shout, ""That’s enough of this shit!"" And chase him out with your rifle.", DeadfallSaloon.IGNORE));
					break;

				// Four choices. "Run him off" here carries oloDutyFalls, and sermons on a regular
				// basis go to reveralationOfScripture.
				case 4:
					DescriptionLabel.text = $@"Suddenly, the Whiskey Evangelist is stepping in through the front door, with a Bible under his arm and the same old rimfire revolver in his other hand. As you approach, you notice that he’s looking at the drinks behind the bar. He’s got a look of yearning in his eye that you can’t deny. Then again, is it a look of lust or of consternation? As you get near you decide to...";
					ActionsAvailable.Add(new EventAction(") Entice him to have a drink.", SaloonTownEvents.oloIceColdLehmonade));
					ActionsAvailable.Add(new EventAction(") Sweet talk him into having a drink.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Make an offer to keep coming back for more sermons on a regular basis.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Run him off and tell him to never come back.", SaloonTownEvents.oloDutyFalls));
					break;

				// The same "Run him off" wording as case 4 carries IGNORE here rather than
				// oloDutyFalls, so the value for identical text depends on the step.
				case 5:
					DescriptionLabel.text = $@"You hear a commotion from out front, and as you step outside, see the Whiskey Evangelist storming around, kicking dust and yelling, arguing with what appears to be his shadow as if it's the devil himself. He shouts, ""Get thee hence foul serpent!"" Other townspeople are peering out at the dazzling display. Stepping down toward him you decide to...";
					ActionsAvailable.Add(new EventAction(") Share how booze helps you whenever you get the jitters.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Offer him to come inside and have a drink to calm his nerves.", SaloonTownEvents.oloIceColdLehmonade));
					ActionsAvailable.Add(new EventAction(") Chase off the Devil with scripture, commend him for his zeal, and ask him to begin sermonizing at your saloon on a regular basis.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Run him off and tell him to never come back.", DeadfallSaloon.IGNORE));
					break;

				// A single choice routed to oloBamboozled, the value this block uses for serving
				// or mixing drinks.
				case 6:
					DescriptionLabel.text = $@"You walk him up to the bar. At the sight of the booze, you see him glaring. You ask what he would like, and he manages to say, ""Gimme somethin’ to gather a talkin’ load.""";
					ActionsAvailable.Add(new EventAction(") You do your best to abide.", SaloonTownEvents.oloBamboozled));
					break;

				// Three ways to answer the quoted proverb, routed to reveralationOfScripture,
				// oloOhTheHorror and oloRaining.
				case 7:
					DescriptionLabel.text = $@"He seems to waver on his feet, his eyes fill with realization at what he’s just done. He lifts a finger and recites, ""Wine is a mocker, strong drink a brawler, and whoever is led astray by it is not wise.""";
					ActionsAvailable.Add(new EventAction(") Attempt to counter him with scripture.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Counter him with your steely wit.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Outsmart him.", SaloonTownEvents.oloRaining));
					break;

				// Cases 8 and 9 are single IGNORE steps that only narrate.
				case 8:
					DescriptionLabel.text = $@"He suddenly points at you and shouts, ""You are the Devil incarnate. Damn you to Hell!"" He flies off the handle, pointing and shouting at anyone he passes by. ""All of you! Devils! Devils everywhere!""";
					ActionsAvailable.Add(new EventAction(") What a display of rage!", DeadfallSaloon.IGNORE));
					break;

				case 9:
					DescriptionLabel.text = $@"The Whiskey Evangelist lives up to his unbridled reputation. You watch as he drinks himself into oblivion, shouting scripture across the saloon in a belligerent, unholy mess. You catch sight of him at the end of his pissup, shouting up to the Heavens with his arms wide, ""It’s your own fault for this predestination! For puttin’ this infernal liquor in my vicinity!""";
					ActionsAvailable.Add(new EventAction(") You wonder at what you may have done…", DeadfallSaloon.IGNORE));
					break;

				// Four responses to the customer's jibe. The description nests several quoted
				// speeches, each delimited by doubled quote marks inside one $@ string.
				case 10:
					DescriptionLabel.text = $@"Your front door swings open and the Whiskey Evangelist steps in, waving his pistol. He spouts antics about Jesus, claiming, ""Him and I, we’ve come to an understandin’ most times! But then he gets disagreeable, an’ I take to wrasslin’ the King of Kings till he lets me be. ""As he steps up to the bar to order himself a bottle of whiskey, one of your customers says, ""Nice Christian establishment you got goin’ here.""";
					ActionsAvailable.Add(new EventAction(") Put this heathen in their place with some scripture.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Make 'em feel sorry for the down and out Preacher.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Make 'em feel like an ass for sayin' anything at all.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Tell 'em to piss off.", DeadfallSaloon.IGNORE));
					break;

				// All three bets carry the same value, oloLuckOfTheDraw. The stake is recorded
				// only in the choice text and its index, 0, 1 or 2.
				case 11:
					DescriptionLabel.text = $@"The Whiskey Evangelist returns, pulling out a set of dice and rolling them across the floor. ""Who can best me you sonsabitches!?""";
					ActionsAvailable.Add(new EventAction(") Bet $5.", SaloonTownEvents.oloLuckOfTheDraw));
					ActionsAvailable.Add(new EventAction(") Bet $50.", SaloonTownEvents.oloLuckOfTheDraw));
					ActionsAvailable.Add(new EventAction(") Bet $500.", SaloonTownEvents.oloLuckOfTheDraw));
					ActionsAvailable.Add(new EventAction(") Tell him it’s a sin to gamble.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Ignore him, carry on with your day.", DeadfallSaloon.IGNORE));
					// Each bet is checked against its own stake with strict less-than, slot by
					// slot. With saloonTotalCash at 120 the $5 and $50 bets stay usable and only
					// the $500 one is disabled. At 30, both the $50 and $500 bets are disabled,
					// and below 5 all three are. Slots 3 and 4 are not touched here.
					if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < 5) EventChoiceArray[0].EventChoiceButton.interactable = false;
					if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < 50) EventChoiceArray[1].EventChoiceButton.interactable = false;
					if (DeadfallSaloon.PlayerSaloon.saloonTotalCash < 500) EventChoiceArray[2].EventChoiceButton.interactable = false;
					break;

				// Two choices: asking about his money goes to oloOhTheHorror and telling him to
				// slow down to oloDutyFalls.
				case 12:
					DescriptionLabel.text = $@"The Whiskey Evangelist spends the entire afternoon at the bar getting absolutely shitfaced.";
					ActionsAvailable.Add(new EventAction(") You ask where he’s gettin’ all the money from.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Tell him maybe he should slow down.", SaloonTownEvents.oloDutyFalls));
					break;

				// Five choices, four checks plus a final IGNORE. The narration ends on "you:" so
				// each choice completes the sentence.
				case 13:
					DescriptionLabel.text = $@"You find the Whiskey Evangelist atop a table, pissed out of his mind with his pistol classically in hand and shouting scripture. Someone shouts out from the throng, ""You call yerself a preacher!"" The Whiskey Evangelist shouts back, ""Blasphemy! Lest ye be judged!"" In an attempt to bring down the tension, you:";
					ActionsAvailable.Add(new EventAction(") Attempt to calm everyone down by staying calm and measured.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Attempt to calm everyone by appealing to the theatrics.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Attempt to calm everyone by quoting scripture.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Attempt to calm the Whiskey Evangelist with a strong nip of whiskey.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") Do nothing.", DeadfallSaloon.IGNORE));
					break;

				// Three choices with three checks: oloItsHammerTime for dragging him,
				// reveralationOfScripture for scolding, oloTricksOfTheTrade for sneaking off.
				case 14:
					DescriptionLabel.text = $@"You pass through the saloon when you see the Whiskey Evangelist lying on the floor in front of the bar, passed out in a pile of his own vomit.";
					ActionsAvailable.Add(new EventAction(") Drag him away from the bar so customers can still order drinks.", SaloonTownEvents.oloItsHammerTime));
					ActionsAvailable.Add(new EventAction(") Try to wake him up and scold him for demeaning the Lord.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Sneak off without waking him and leave him be.", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// Saying yes goes to oloBamboozled and saying no carries IGNORE.
				case 15:
					DescriptionLabel.text = $@"Leaning against the bar, the Whiskey Evangelist stands with his head hanging low. When you ask him what’s the matter, he tells you, ""Alas, I have no more money. Drank every drop of it away. Will you barkeep, will you take pity on a man of the cloth and help me with some spirits?""";
					ActionsAvailable.Add(new EventAction(") Say yes.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") Say no.", DeadfallSaloon.IGNORE));
					break;

				// Two IGNORE choices, hiring him or brushing him off, separated only by index.
				case 16:
					DescriptionLabel.text = $@"You hear the front door creak and there stands the Whiskey Evangelist, quiet and sullen. As you approach, he remains looking at the floor, then says, ""You did this. I have lost everything. And I have nowhere else to go.""";
					ActionsAvailable.Add(new EventAction(") Ask if he has any special skills and offer him a job.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(@") Lift your shoulders and say, “Just doin’ my job.", DeadfallSaloon.IGNORE));
					break;

				// Two IGNORE choices; keeping or dismissing him differs only by position.
				case 17:
					DescriptionLabel.text = $@"The Whiskey Evangelist is carrying on with sweeping and cleaning when he helps himself behind the bar to a bottle of tanglefoot. He gets so drunk he pisses himself.";
					ActionsAvailable.Add(new EventAction(") The poor bastard.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") You've changed your mind. Run him off.", DeadfallSaloon.IGNORE));
					break;

				// Five choices, each with a different check: reveralationOfScripture, oloRaining,
				// oloOhTheHorror, oloShowOfPower and oloItsHammerTime.
				case 18:
					DescriptionLabel.text = $@"As you attempt to get him out of your saloon for good, the Whiskey Evangelist throws a temper tantrum, stomping and dropping to the floor hammering his hands and feet, shouting, ""Where am I to go if not here?""";
					ActionsAvailable.Add(new EventAction(") Try to use scripture to calm him down, instilling in him that the Lord will provide.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Tell him that there are greener pastures, forging a map with directions to head back Eastward.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") Gently explain that this sort of behavior isn’t going to help anything, and convince him to leave in peace.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Get really angry and try to frighten him away.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Drag him by the scruff and toss him out the front door.", SaloonTownEvents.oloItsHammerTime));
					break;

				// Sympathy goes to oloOhTheHorror; sending him off carries IGNORE.
				case 19:
					DescriptionLabel.text = $@"A customer tells you he just saw the Whiskey Evangelist defecating out behind your saloon.";
					ActionsAvailable.Add(new EventAction(") Tell the customer to have some sympathy for the downtrodden.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Thank the customer for letting you know and find the preacher to send him off.", DeadfallSaloon.IGNORE));
					break;

				// Helping goes to oloDutyFalls and mocking to oloShowOfPower; telling him to leave
				// carries IGNORE.
				case 20:
					DescriptionLabel.text = $@"The afternoon is interrupted when the Whiskey Evangelist enters with a bottle of liquor in one hand, his pistol in the other. He seems about to expound scripture, but he suddenly retches and vomits all over the front of his robes.";
					ActionsAvailable.Add(new EventAction(") Rush forward and help the poor man.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Make an example of him while he stands there covered in his own bile.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Pull him aside and tell him enough is enough, it’s time for him to leave.", DeadfallSaloon.IGNORE));
					break;

				// Checking his vitals passes the literal 7, the same value the outlaw chain uses
				// for tending wounds in cases 27, 54 and 65.
				case 21:
					DescriptionLabel.text = $@"You find the Whiskey Evangelist sitting by himself in a corner, skin practically turning blue. When you speak to him, he tries to wave you off, but he is very weak.";
					ActionsAvailable.Add(new EventAction(") Check his vitals.", 7));
					ActionsAvailable.Add(new EventAction(") Give him space, let him recover.", DeadfallSaloon.IGNORE));
					break;

				// Cases 22 and 23 share a pattern: scripture is first with
				// reveralationOfScripture, reasoning is second with oloRaining, and sending him
				// away is last with IGNORE.
				case 22:
					DescriptionLabel.text = $@"You see the Whiskey Evangelist gazing out the window. You step next to him when he asks, ""What is it all for? What’s the point?""";
					ActionsAvailable.Add(new EventAction(") Use scripture to remind him that God is always near.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Try to calm his existential doubt with scientific enquiry and philosophy.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") Put a hand on his shoulder and tell him he’s not alone.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Tell him his behavior is tiring you out and that he has to leave.", DeadfallSaloon.IGNORE));
					break;

				case 23:
					DescriptionLabel.text = $@"The Whiskey Evangelist finds you, a desperate look on his face. ""I can no longer feel the presence of the Lord.""";
					ActionsAvailable.Add(new EventAction(") Explain with scripture how that’s impossible.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Tell him it's about time he wisened up and trusted science instead.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") Make some shit up to try and help him feel better.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Get upset at him for being dramatic and tell him you can no longer keep him here.", DeadfallSaloon.IGNORE));
					break;

				// Two IGNORE choices, shrugging it off or chasing him out, told apart only by
				// index.
				case 24:
					DescriptionLabel.text = $@"Seemingly out of nowhere, the Whiskey Evangelist begins picking up bottles and smashing them. Any customers and staff in close proximity are disrupted. All of them look toward you, watching how you might react.";
					ActionsAvailable.Add(new EventAction(") Shrug it off.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Start yelling and chase him out the front door.", DeadfallSaloon.IGNORE));
					break;

				// Cases 25 through 30 are the recovery steps. Most carry only IGNORE; case 29 is
				// the exception.
				case 25:
					DescriptionLabel.text = $@"As if awoken from a slumber, the Whiskey Evangelist seems brighter, more cheerful. He tells you he’s been drinking less than before, having realized the sinfulness of his ways.";
					ActionsAvailable.Add(new EventAction(") What a turn!", DeadfallSaloon.IGNORE));
					break;

				case 26:
					DescriptionLabel.text = $@"The Whiskey Evangelist stops you, with only a slight twinge of whiskey on his breath, to thank you for all you’ve done for him.";
					ActionsAvailable.Add(new EventAction(") Tell him it's your pleasure.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Tell him this has gone on too long and it's time for him to get out.", DeadfallSaloon.IGNORE));
					break;

				case 27:
					DescriptionLabel.text = $@"You notice the Whiskey Evangelist sharing with anyone who will listen how he kicked the bottle and rekindled his relationship with the Lord.";
					ActionsAvailable.Add(new EventAction(") Isn’t that nice.", DeadfallSaloon.IGNORE));
					break;

				// Two IGNORE choices, embracing or shoving, separated only by position.
				case 28:
					DescriptionLabel.text = $@"The Whiskey Evangelist grasps you in a hug and refuses to let go.";
					ActionsAvailable.Add(new EventAction(") Embrace him back.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Shove him off and tell him now to touch you again.", DeadfallSaloon.IGNORE));
					break;

				// Agreeing carries IGNORE, while coaxing him to drink again routes to
				// oloIceColdLehmonade.
				case 29:
					DescriptionLabel.text = $@"You see the Whiskey Evangelist caught in a moment in a sunray, with a smile on his face. When he catches you looking, he shares, ""I haven’t had a single drop of liquor in several days now! With the Lord as my witness, I think I’m finished with the shit.""";
					ActionsAvailable.Add(new EventAction(") Tell him that’s great.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Ask him why in the Hell would he do that, and coax him to have another bottle of whiskey.", SaloonTownEvents.oloIceColdLehmonade));
					break;

				case 30:
					DescriptionLabel.text = $@"It seems to be another typical frontier day, when the Whiskey Evangelist finds you with a calmness about him that is a far cry from the hopeless sod you’ve grown accustomed to. He says, ""I just wanted to thank you for all you’ve done for me. Puttin’ up with my antics and all. I got my relationship with the Lord back, and I best be carryin’ on again. He’s callin’ me to ride and speak to others who might be hurtin’. So, off I get.""";
					ActionsAvailable.Add(new EventAction(") Wish him well.", DeadfallSaloon.IGNORE));
					break;

				// Four business proposals with four checks: reveralationOfScripture,
				// oloMuchAtStake, oloShowOfPower and oloDutyFalls.
				case 31:
					DescriptionLabel.text = $@"The Whiskey Evangelist arrives to ask you, ""How do you foresee us working together in the name of the Lord?""";
					ActionsAvailable.Add(new EventAction(") Say you simply want him to put the fear of the Lord in their hearts, knowing that such antics will increase drink sales.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Offer your establishment as a venue but ask for a percentage of the tithes.", SaloonTownEvents.oloMuchAtStake));
					ActionsAvailable.Add(new EventAction(") Encourage him to let himself be as zealous as he can be, with the hidden intention of featuring him as a fine entertainment.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Tell him you want the town to know how pious you are, knowing that many in the town will think better of you.", SaloonTownEvents.oloDutyFalls));
					break;

				// Cases 32 through 34 are single IGNORE steps that quote his sermons. Case 35 adds
				// a second IGNORE choice to let him go on or interrupt.
				case 32:
					DescriptionLabel.text = $@"The Whiskey Evangelist arrives for his first arranged sermon, standing in the middle of your establishment and holding everyone spellbound, or in complete shock, as he preaches, ""Be sober, be vigilant; because your adversary the devil, as a roaring lion, walketh about, seeking whom he may devour…""";
					ActionsAvailable.Add(new EventAction(") Wasn’t that something...", DeadfallSaloon.IGNORE));
					break;

				case 33:
					DescriptionLabel.text = $@"The Whiskey Evangelist returns, this time spouting, ""But the fearful, and unbelieving, and the abominable, and murderers, and whoremongers, and sorcerers, and idolators, and all liars, shall have their part in the lake which burneth with fire and brimstone…""";
					ActionsAvailable.Add(new EventAction(") The saloon is so silent, you could hear a pin drop.", DeadfallSaloon.IGNORE));
					break;

				case 34:
					DescriptionLabel.text = $@"Here comes the Whiskey Evangelist again, when he opens his mouth to preach about the Lord fasting in the desert for forty days and forty days.";
					ActionsAvailable.Add(new EventAction(") This time you notice he is drawing a crowd.", DeadfallSaloon.IGNORE));
					break;

				case 35:
					DescriptionLabel.text = $@"With the largest crowd yet, the Whiskey Evangelist is met by a raucous audience. As everyone settles in to listen, he begins with, ""Wine is a mocker, strong drink is raging, and whosoever is deceived thereby is not wise..."" He then looks directly to you, giving you a sideways glance. He mutters, ""... cupbearer of devil rum.""";
					ActionsAvailable.Add(new EventAction(") Shrug and let him continue.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(@") Interrupt his sermon and tell him he’s insulting you and to get the Hell outta here.", DeadfallSaloon.IGNORE));
					break;

				// The longest description in the block. Its three choices all carry IGNORE, so
				// digging for gold, founding a religion and simply thanking him differ only by
				// index.
				case 36:
					DescriptionLabel.text = $@"An unknown traveler is found dead on the side of the main road. You agree with several other townspeople to bury him. You agree collectively to hold the burial alongside the river, and decide to ask the Whiskey Evangelist to share a few words. As everyone congregates for the funeral, the preacher's eulogy runs on so long that you find yourself gazing around, when you can’t help but notice two things. You see someone drawing with their finger in the dirt thrown up from the grave, when you spot a feint glistening in the dirt. Then you overhear someone close be saying, ""Lotta money in religion. If we were smart like this harlot, someone could start one of their own."" As the Whiskey Evangelist wraps up his eulogy, you:";
					ActionsAvailable.Add(new EventAction(") Take a closer look at the glinting spectacle in the dirt.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Let the crowd disperse and tell the Whiskey Evangelist that you have determined he is a prophet, and present the idea to form a new religion.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Ignore your impulses and thank the Whiskey Evangelist for a great eulogy.", DeadfallSaloon.IGNORE));
					break;

				// Waiting until nightfall to dig carries IGNORE; the appeal to higher matters goes
				// to reveralationOfScripture.
				case 37:
					DescriptionLabel.text = $@"In a hushed voice, he exclaims, ""My word! This here’s the richest paydirt I ever seen! We must wait until nightfall, and then we dig!""";
					ActionsAvailable.Add(new EventAction(") Agree to wait until nightfall, and help him dig the corpse unceremoniously out from the grave.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Mention there are more important matters at hand in the name of the Lord.", SaloonTownEvents.reveralationOfScripture));
					break;

				// Cases 38 and 39 are single IGNORE steps, each built around one quoted question.
				case 38:
					DescriptionLabel.text = $@"He stops, and looks at you squarely, asking, ""Me? Why me? And why would we do such a thing?""";
					ActionsAvailable.Add(new EventAction(") You shrug.", DeadfallSaloon.IGNORE));
					break;

				case 39:
					DescriptionLabel.text = $@"You hold out your hand, and he takes it. He asks, ""I’ll see you for more sermons in your establishment then?""";
					ActionsAvailable.Add(new EventAction(") You agree.", DeadfallSaloon.IGNORE));
					break;

				// Cases 40 through 49 are the gold-panning run. oloMuchAtStake appears in every
				// one of them except step 41, and it is the sole value in steps 40, 42, 47, 48 and
				// 49.
				case 40:
					DescriptionLabel.text = $@"Then you sneak into the night, meeting the Whiskey Evangelist near the grave. By moonlight, you dig and scrape the dirt together, displacing the corpse alongside the grave. Then you carry bucketfuls of paydirt down to the creek, where you gold pan till you are left with nothing but fine dirt.";
					ActionsAvailable.Add(new EventAction(") As the sun comes up over the horizon, you tilt the bucket to see your score…", SaloonTownEvents.oloMuchAtStake));
					break;

				// Staking the claim offers three checks, oloSeeingIsBelieving, oloIceColdLehmonade
				// and oloOhTheHorror, and IGNORE for declining.
				case 41:
					DescriptionLabel.text = $@"You split the earnings and return the corpse to its grave, covering the dirt back over. As you walk away, the Whiskey Evangelist turns to you and asks, ""Shall we stake a claim?!"" You turn to look at the section of land around the gravesite, to where it banks down to the river.";
					ActionsAvailable.Add(new EventAction(") Attempt to stake a claim on the chunk of earth.", SaloonTownEvents.oloSeeingIsBelieving));
					ActionsAvailable.Add(new EventAction(") Seduce whoever you have to for the claim.", SaloonTownEvents.oloIceColdLehmonade));
					ActionsAvailable.Add(new EventAction(") Sweet talk your way into attaining the claim.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Tell him no, it’s hardly worth the effort.", DeadfallSaloon.IGNORE));
					break;

				case 42:
					DescriptionLabel.text = $@"You spend an afternoon panning for gold with the Whiskey Evangelist.";
					ActionsAvailable.Add(new EventAction(") Oooh... how does that paydirt look?", SaloonTownEvents.oloMuchAtStake));
					break;

				// Panning goes to oloMuchAtStake and praying to oloBlessingRevealed. Steps 44 and
				// 45 start with the same two and add more options.
				case 43:
					DescriptionLabel.text = $@"While you get ready to pan for more gold, the Whiskey Evangelist raises his arms to the Heavens to pray for good fortune..";
					ActionsAvailable.Add(new EventAction(") Ignore his pleas, and pan for gold…", SaloonTownEvents.oloMuchAtStake));
					ActionsAvailable.Add(new EventAction(") Join him with fervent prayer.", SaloonTownEvents.oloBlessingRevealed));
					break;

				case 44:
					DescriptionLabel.text = $@"The Whiskey Evangelist joins you for another long day in the river panning for gold.";
					ActionsAvailable.Add(new EventAction(") Pan dutifully.", SaloonTownEvents.oloMuchAtStake));
					ActionsAvailable.Add(new EventAction(") Pan in a constant state of prayer.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Attempt to keep yourself focused with spirits.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") Keep a keen eye out for those golden nuggets.", SaloonTownEvents.oloRaining));
					break;

				case 45:
					DescriptionLabel.text = $@"In another bid to find as much gold dust as you possibly can, the Whiskey Evangelist and you hit the paydirt hard...";
					ActionsAvailable.Add(new EventAction(") Staying very focused on the pan.", SaloonTownEvents.oloMuchAtStake));
					ActionsAvailable.Add(new EventAction(") Digging deeper than you have yet.", SaloonTownEvents.oloItsHammerTime));
					ActionsAvailable.Add(new EventAction(") Praying every time you stab the earth.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Motivating the Whiskey Evangelist to keep up with you.", SaloonTownEvents.oloDutyFalls));
					break;

				// Confronting him goes to oloDutyFalls and questioning him in the Lord's name to
				// reveralationOfScripture; ignoring the theft carries IGNORE.
				case 46:
					DescriptionLabel.text = $@"While panning for more gold, you spot in the corner of your eye, the Whiskey Evangelist pulling nuggets of gold out of the bag, and pocketing them. Earlier in the day, he mentioned to you that he’s been struggling with temptation for liquor. You decide to:";
					ActionsAvailable.Add(new EventAction(") Confront the bastard and retrieve the gold nuggets.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Ask why in the name of the Lord he would consider stealing from you.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Ignore it.", DeadfallSaloon.IGNORE));
					break;

				case 47:
					DescriptionLabel.text = $@"It’s just another day panning for gold with the Whiskey Evangelist.";
					ActionsAvailable.Add(new EventAction(") Pan, rotate, wash, repeat...", SaloonTownEvents.oloMuchAtStake));
					break;

				case 48:
					DescriptionLabel.text = $@"Feeling luckier than usual, you and the Whiskey Evangelist spend the better part of the day panning.";
					ActionsAvailable.Add(new EventAction(") You pan hard.", SaloonTownEvents.oloMuchAtStake));
					break;

				case 49:
					DescriptionLabel.text = $@"You experience one Hell of a day panhandling with the Whiskey Evangelist!";
					ActionsAvailable.Add(new EventAction(") You try and retrieve as much of the shimmering specs as you can… ", SaloonTownEvents.oloMuchAtStake));
					break;

				// Four ways to handle the travelers, with four different checks and no IGNORE
				// choice.
				case 50:
					DescriptionLabel.text = $@"In the saloon, you overheard the Whiskey Evangelist sharing enthusiastically with a group of rough looking travelers that he has a fruitful gold claim just up the river.";
					ActionsAvailable.Add(new EventAction(") Interject and lie about the location.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Threaten the group of men to stay away from the claim.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Offer to sell the claim for a pretty penny.", SaloonTownEvents.oloSeeingIsBelieving));
					ActionsAvailable.Add(new EventAction(") Try to invoke the fear of God in those who think to rob gold claims.", SaloonTownEvents.reveralationOfScripture));
					break;

				// Three choices: prayer with oloBlessingRevealed, digging with oloItsHammerTime,
				// and instinct for gold with oloMuchAtStake.
				case 51:
					DescriptionLabel.text = $@"The Whiskey Evangelist tells you he swears there’s a gold vein deeper beneath the ground, and to pray for its comeuppance.";
					ActionsAvailable.Add(new EventAction(") Join him in prayer before taking to the shovel.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Tell him you’re just gonna dig as deep as you possibly can.", SaloonTownEvents.oloItsHammerTime));
					ActionsAvailable.Add(new EventAction(") Use your instinct for gold to sniff out any vein to be had.", SaloonTownEvents.oloMuchAtStake));
					break;

				// Cases 52 through 62 are the new-church route. From 55 to 62, every step except
				// 60 puts oloBlessingRevealed first.
				case 52:
					DescriptionLabel.text = $@"The Whiskey Evangelist finds you alone. He seems timid, almost afraid to say anything. Then he dares to ask more about this premonition you’ve had about his being a prophet, and beginning a new church.";
					ActionsAvailable.Add(new EventAction(") Tell him God told you in a vision.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Explain how more abundance can help more souls.", SaloonTownEvents.oloMuchAtStake));
					ActionsAvailable.Add(new EventAction(") Explain how you have a responsibility in the name of the Lord.", SaloonTownEvents.oloBlessingRevealed));
					break;

				// A single IGNORE step that shows his angry reaction.
				case 53:
					DescriptionLabel.text = $@"Then he clenches his fists, his face turning red. ""You are a blasphemer. A bedeviled cretin!""";
					ActionsAvailable.Add(new EventAction(") You try and reason with him...", DeadfallSaloon.IGNORE));
					break;

				// Three ways to produce a sign: oloShowOfPower, oloBamboozled and
				// oloBlessingRevealed.
				case 54:
					DescriptionLabel.text = $@"The Whiskey Evangelist returns to you saying, ""If what you say is truth, then let the Lord provide a sign.""";
					ActionsAvailable.Add(new EventAction(") Feign divine revelation right then and there.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Put a toxin in his drink that you know incites hallucinations.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") Find scripture to coincide with signs you’ve witnessed of late.", SaloonTownEvents.oloBlessingRevealed));
					break;

				case 55:
					DescriptionLabel.text = $@"The Whiskey Evangelist stands in the street in front of your saloon, and shouts to the townspeople and travelers that the Lord has tasked him to lead many people to this promised land to form the one true church. Among those who stop to listen, several onlookers shout blasphemy! You step forward through the crowd and…";
					ActionsAvailable.Add(new EventAction(") Appeal to their faith.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Inspire them by your confidence in the Preacher.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Run the unbelievers off by force.", SaloonTownEvents.oloItsHammerTime));
					break;

				case 56:
					DescriptionLabel.text = $@"Afterward, the Whiskey Evangelist is strongly discouraged. You attempt to encourage him…";
					ActionsAvailable.Add(new EventAction(") By reading passages that speak of struggle.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") By expressing how good of a leader you believe him to be.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") By showering him with compliments.", SaloonTownEvents.oloOhTheHorror));
					break;

				case 57:
					DescriptionLabel.text = $@"People begin arriving wanting to hear from this prophet they’ve been hearing about. But as the Whiskey Evangelist begins to sermonize, you notice he’s not quite capturing the imagination of the crowd. Just as he says, ""The Lord came to me in a vision…"", you attempt to back up his claims by…";
					ActionsAvailable.Add(new EventAction(") Shouting scripture that coincides with his teaching.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Behave as if you are suddenly possessed by the spirit and begin speaking in tongues.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Proclaim how much he's done for you.", SaloonTownEvents.oloOhTheHorror));
					break;

				case 58:
					DescriptionLabel.text = $@"More people arrive to hear the Whiskey Evangelist speak.";
					ActionsAvailable.Add(new EventAction(") Continue supporting his cause with faith.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Continue supporting his cause by continuing to talk him up.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Continue supporting his cause with unwavering support.", SaloonTownEvents.oloDutyFalls));
					break;

				case 59:
					DescriptionLabel.text = $@"During a sermon, a skulking man enters and moves along the wall with a knife in an attempt to murder the Whiskey Evangelist in cold blood...";
					ActionsAvailable.Add(new EventAction(") Being the devout believer that you are, the Lord has caused you to notice the killer moving in…", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Seeing the man moving along the wall, you move to confront him head on…", SaloonTownEvents.oloItsHammerTime));
					ActionsAvailable.Add(new EventAction(") Stealthily take him out.", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// Patching the wound passes the literal 7, as in step 21; praying goes to
				// oloBlessingRevealed.
				case 60:
					DescriptionLabel.text = $@"The Whiskey Evangelist is horrendously injured.";
					ActionsAvailable.Add(new EventAction(") You try your best to patch his wound and keep him alive.", 7));
					ActionsAvailable.Add(new EventAction(") You gather everyone around and pray like there’s no tomorrow.", SaloonTownEvents.oloBlessingRevealed));
					break;

				case 61:
					DescriptionLabel.text = $@"Recovering from the knife wound, the Whiskey Evangelist begins to sermonize once again! Many who heard the stories of what happened asked how he was able to recover so quickly.";
					ActionsAvailable.Add(new EventAction(") Chalk it up to the Lord’s blessing!", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Express that the Whiskey Evangelist is a fighter, for the spirit as well as his followers!", SaloonTownEvents.oloDutyFalls));
					break;

				// Five choices. The first four route to checks, and the raid option last carries
				// IGNORE.
				case 62:
					DescriptionLabel.text = $@"A wagon train arrives in the area. They introduce themselves as a church of families that are keen to set roots in such a fertile, spiritual country. It becomes clear they are a well established spiritual group with the intention to spread their faith, and adopt the followers you’ve worked so hard to accumulate for the Whiskey Evangelist.";
					ActionsAvailable.Add(new EventAction(") Attempt to bring them into your faith by scripture.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Try and convince them to join your faith by making them feel at home.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") With brazen diatribes, showcase your strong leadership and convince them to join you in following the Whiskey Evangelist, who you proclaim an exalted prophet.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Attempt to poison their leaders and adopt the followers.", SaloonTownEvents.oloBamboozled));
					ActionsAvailable.Add(new EventAction(") Abolish the scourge by sabotaging them by dressing like bandits and leading a raid.", DeadfallSaloon.IGNORE));
					break;

				// Cases 63 through 67 are the disguised raid on the wagon train. Step 64 passes
				// the literal -2, the same value as the outlaw duel at case 93.
				case 63:
					DescriptionLabel.text = $@"You hide among the rocky crags surrounded where the wagon train has camped. You attempt to attack with surprise...";
					ActionsAvailable.Add(new EventAction(") … sneaking down and around the camp…", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				case 64:
					DescriptionLabel.text = $@"You are close enough to attack...";
					ActionsAvailable.Add(new EventAction(") … opening fire at the group!", -2));
					break;

				// The single choice routes to oloShowOfPower; steps 66 and 67 that follow are
				// IGNORE-only narration.
				case 65:
					DescriptionLabel.text = $@"As you get away, several of the survivors catch sight of you.";
					ActionsAvailable.Add(new EventAction(") They lift their finger to point…", SaloonTownEvents.oloShowOfPower));
					break;

				case 66:
					DescriptionLabel.text = $@"After the dust settles, you overhear rumors that the wagon train and its religious folks have moved on, convinced that this country is too savage for the likes of them.";
					ActionsAvailable.Add(new EventAction(") You have achieved what you set out to do …", DeadfallSaloon.IGNORE));
					break;

				case 67:
					DescriptionLabel.text = $@"Later that day, the leaders of the wagon train arrive at the town with rifles and hollering with rage. After much deliberation, they assume that the Whiskey Evangelist is to blame for the attack. They manage to capture him, throwing a lasso around his neck, and hoisting him upwards.";
					ActionsAvailable.Add(new EventAction(") You watch as he dangles helplessly.", DeadfallSaloon.IGNORE));
					break;

				// Cases 68 through 75 are the prosperous period of sermons. Every step carries
				// IGNORE except 71 and 73, which route one choice to reveralationOfScripture.
				case 68:
					DescriptionLabel.text = $@"It is a prosperous time for you and the Whiskey Evangelist.";
					ActionsAvailable.Add(new EventAction(") More travelers arrive to pay tribute.", DeadfallSaloon.IGNORE));
					break;

				case 69:
					DescriptionLabel.text = $@"The Whiskey Evangelist finds you, and shares that the Lord beckons him to continue his travels. He says, ""I just wanted to thank you for all you’ve done for me. He’s callin’ me to ride and speak to others who might be hurtin’. So, off I get.""";
					ActionsAvailable.Add(new EventAction(") You wish him well.", DeadfallSaloon.IGNORE));
					break;

				case 70:
					DescriptionLabel.text = $@"The Whiskey Evangelist arrives at your saloon for a sermon. ""If we confess our sins, he is faithful and just to forgive us our sins, and to cleanse us from all unrighteousness.""";
					ActionsAvailable.Add(new EventAction(") Amen.", DeadfallSaloon.IGNORE));
					break;

				case 71:
					DescriptionLabel.text = $@"The Whiskey Evangelist steps in proclaiming, ""Repent, and be baptized for the remission of sins!""";
					ActionsAvailable.Add(new EventAction(") Agree to be baptized and show your devotion.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Baptism is for sinners.", DeadfallSaloon.IGNORE));
					break;

				case 72:
					DescriptionLabel.text = $@"The Whiskey Evangelist speaks up. ""Whether therefore ye eat, or drink, or whatsoever ye do, do all to the glory of God.""";
					ActionsAvailable.Add(new EventAction(") Amen brother!", DeadfallSaloon.IGNORE));
					break;

				case 73:
					DescriptionLabel.text = $@"The Whiskey Evangelist preaches, ""Be sober, be vigilant; because your adversary the devil, as a roaring lion, walketh about, seeking whom he may devour.""";
					ActionsAvailable.Add(new EventAction(") Okay then.", SaloonTownEvents.reveralationOfScripture));
					break;

				case 74:
					DescriptionLabel.text = $@"This time, the Whiskey Evangelist reads, ""A new commandment I give unto you, That ye love one another; as I have loved you, that ye also love one another.""";
					ActionsAvailable.Add(new EventAction(") The message seems to affect your crowd…", DeadfallSaloon.IGNORE));
					break;

				// Two IGNORE choices, a fond or a rude farewell, distinguished only by index.
				case 75:
					DescriptionLabel.text = $@"At last, the Whiskey Evangelist comes, telling you this will be his final sermon for he feels the Lord pulling him to continue his travels across the country. ""I best be carryin’ on again. He’s callin’ me to ride and speak to others who might be hurtin’. So, off I get.""";
					ActionsAvailable.Add(new EventAction(") You are genuinely sad to see him go!", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Tell him it's about time, you are genuinely sick of hearing his fuckin' voice all the time.", DeadfallSaloon.IGNORE));
					break;

				// Cases 76 through 83 are the hostile route. This step offers three checks and two
				// IGNORE choices, remaining silent and telling everyone off, which differ only by
				// position 3 and 4.
				case 76:
					DescriptionLabel.text = $@"You hear rumors bustling around town about the level of hate and vitriol being spread by the Whiskey Evangelist. Your name is mentioned along with Beelzebub the demon. Some ask you what you will do.";
					ActionsAvailable.Add(new EventAction(") Chalk it up to fuckin' nonsense.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Recite passages of comfort to calm the room.", SaloonTownEvents.reveralationOfScripture));
					ActionsAvailable.Add(new EventAction(") Gently explain he's got a screw loose.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Remain silent.", DeadfallSaloon.IGNORE));
					ActionsAvailable.Add(new EventAction(") Tell 'em all to shut the fuck up.", DeadfallSaloon.IGNORE));
					break;

				// Five choices, each with a different check and none carrying IGNORE.
				case 77:
					DescriptionLabel.text = $@"You hear the familiar maniacal voice coming from outside, and walk to your front door to find the Whiskey Evangelist in the street. All is the same as before only there’s an added zeal. More animated, arms vibrant, snapping. He speaks, ""Woe to them that devise iniquity, and work evil upon their beds!"" And as he finishes speaking, his eyes come to you. He points, ""The wicked flee when no man pursueth: but the righteous are bold as a lion.""";
					ActionsAvailable.Add(new EventAction(") You turn to the listeners and tell them he has lost his shit.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") You explain how everything he’s saying is heresy.", SaloonTownEvents.oloRaining));
					ActionsAvailable.Add(new EventAction(") You counter with verse.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") You point out that he spits when he talks and it's kinda hilarious.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") You win all these people over with more civil sensibilities.", SaloonTownEvents.oloOhTheHorror));
					break;

				// Five choices. The fifth, opening fire, passes the literal -2 like step 64 and
				// outlaw case 93.
				case 78:
					DescriptionLabel.text = $@"The Whiskey Evangelist returns, only this time he’s got a legion of followers. All very zealous. Their eyes hungry. Wild. Darting this way and that. As you step out your front door, they look at you as if the serpent had arrived. And that is exactly how the Whiskey Evangelist greets you. ""Hello foul serpent!"" You try to manage the situation by:";
					ActionsAvailable.Add(new EventAction(") Using verse to calm the zealots.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Kneeling in front of the Whiskey Evangelist to repent.", SaloonTownEvents.oloShowOfPower));
					ActionsAvailable.Add(new EventAction(") Trying to persuade the followers to abandon this fool.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Seduce the Whiskey Evangelist with whiskey if he’ll help you tend to the saloon.", SaloonTownEvents.oloIceColdLehmonade));
					ActionsAvailable.Add(new EventAction(") Unleash hell with your firepower.", -2));
					break;

				case 79:
					DescriptionLabel.text = $@"Bullets ring around you as you fall back within the entrance of your saloon.";
					ActionsAvailable.Add(new EventAction(") Try and escape.", SaloonTownEvents.oloTricksOfTheTrade));
					break;

				// A single IGNORE step that reports the inquisition without a choice that leads to
				// a check.
				case 80:
					DescriptionLabel.text = $@"Someone tells you that the Whiskey Evangelist has announced his own Inquisition, abducting and judging who they deem sinners. You hear of a woman captured and tried as a witch. Apparently they burned her at the stake.";
					ActionsAvailable.Add(new EventAction(") … this is getting out of hand.", DeadfallSaloon.IGNORE));
					break;

				// Admitting heresy goes to oloBlessingRevealed and sneaking out to
				// oloTricksOfTheTrade; defiance carries IGNORE.
				case 81:
					DescriptionLabel.text = $@"The Whiskey Evangelist arrives in town, with zealots and torches ablaze. He says he is willing to give everyone a chance to admit to heresy. Those that do not will pay the price.";
					ActionsAvailable.Add(new EventAction(") Admit to heresy.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Sneak out back.", SaloonTownEvents.oloTricksOfTheTrade));
					ActionsAvailable.Add(new EventAction(") Don’t admit to shit.", DeadfallSaloon.IGNORE));
					break;

				// Four choices with four different checks and no IGNORE.
				case 82:
					DescriptionLabel.text = $@"The Whiskey Evangelist returns, with thunderous zeal and torch-bearing followers. He threatens that anybody not found Holy will be burned at the stake.";
					ActionsAvailable.Add(new EventAction(") Stand up against this travesty!", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Demand him to stand down in the name of the Lord!", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Seduce him with unlimited liquor if he’ll help you tend to your saloon.", SaloonTownEvents.oloIceColdLehmonade));
					ActionsAvailable.Add(new EventAction(") Convince him to come work for you if he’ll only see the error of his ways.", SaloonTownEvents.oloOhTheHorror));
					break;

				// The final confrontation offers four checks, oloBlessingRevealed, oloOhTheHorror,
				// oloDutyFalls and oloShowOfPower, and no IGNORE.
				case 83:
					DescriptionLabel.text = $@"At last, the Whiskey Evangelist, arrives once again, atop the mule he first arrived on. Behind him, his zealous followers walk in a crowd bearing torches. He comes to stop directly in front of your saloon. ""Impious one! Come out and meet your fate.""";
					ActionsAvailable.Add(new EventAction(") Go out and deter him with scripture.", SaloonTownEvents.oloBlessingRevealed));
					ActionsAvailable.Add(new EventAction(") Try and talk out of it because the Good Book says so.", SaloonTownEvents.oloOhTheHorror));
					ActionsAvailable.Add(new EventAction(") Reveal how the Whiskey Evangelist is wrong to bamboozle his zealous followers.", SaloonTownEvents.oloDutyFalls));
					ActionsAvailable.Add(new EventAction(") Appeal to their emotions to disbelieve their own leader.", SaloonTownEvents.oloShowOfPower));
					break;

				// Reached for any Firebrand step without a case. The rev portrait is already set,
				// but no text or choice is added.
				default:
					break;
			}
		}
		// Runs for every _event after both chain blocks. It therefore works on the list exactly as
		// built above, or on an empty list when _event matched neither chain or hit a default
		// case.
		AddAdditionalLines(_event);
	}
}
