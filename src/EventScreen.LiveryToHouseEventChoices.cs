/*
 * Builds the event screen for business events from the livery through the rival saloon, and for
 * house events. Each builder takes an event number, empties ActionsAvailable, sets MainPortrait to
 * a sprite from GameSprites' BuildingPortraits chosen by that builder's own business code, and
 * then, in a switch over three consecutive event numbers, writes DescriptionLabel and appends one
 * EventAction per choice. Each choice pairs its label text with either an Attributes value cast to
 * int or -1. All builders write the same three members, so each call replaces the portrait, text
 * and choices set by the call before it.
 */
using UnityEngine;

/// <summary>
/// The choice builders of the business events from the Livery to the Rival Saloon, and the house
/// events (5150 to 5302): each shows the portrait, the event's text and its choices.
/// </summary>
public partial class EventScreen : MonoBehaviour
{
	/// <summary>
	/// Livery events 5150 to 5152: a horse down on its rider, the dirty stables, a cattle drive.
	/// </summary>
	void BuildLiveryEventChoices(int _event)
	{
		// Clearing first leaves only this event's choices in the list, because the cases below
		// only append. Without it, the previous event's choices would stay in front of these.
		ActionsAvailable.Clear();
		// The business code 17 is passed to GetBusinessPortrait, and its result indexes
		// BuildingPortraits. The portrait is set before the switch, so it changes even when _event
		// matches no case.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(17)];
		// Only 5150, 5151 and 5152 match. Any other number leaves ActionsAvailable empty after the
		// Clear above, and leaves DescriptionLabel holding whatever text it had before.
		switch (_event)
		{
			case 5150:
				// Character.GetFullName() is called while the sentence is built, and its result is
				// joined between the two fixed halves of the text.
				DescriptionLabel.text = "A horse spooks outside the livery and goes down hard, pinning " + Character.GetFullName() + " beneath it. Onlookers gather, but nobody moves.";
				// The second argument is the Attributes member cast to int, so the number stored
				// is whatever value the Attributes enum gives that member.
				ActionsAvailable.Add(new EventAction(") Rally the onlookers to lift the horse.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Whisper sweet nothings to the horse.", (int)Attributes.Seduction));
				// -1 is passed where an attribute would go, so this choice carries no Attributes
				// value. Each of the three livery events ends with such a choice.
				ActionsAvailable.Add(new EventAction(") Stand back with the others.", -1));
				break;
			case 5151:
				DescriptionLabel.text = "The stench of the livery stables has drifted over half the town. Folks grumble, and look to you to say something to " + Character.GetFullName() + ".";
				ActionsAvailable.Add(new EventAction(") Politely mention the smell.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Cite the town's sanitation ordinance.", (int)Attributes.Litigiousness));
				ActionsAvailable.Add(new EventAction(") Tell folks that even horses have to shit somewhere.", -1));
				break;
			case 5152:
				// The cattle drive adds five choices, at indexes 0 to 4 in the order added: four
				// carry attributes and the -1 refusal comes last.
				DescriptionLabel.text = Character.GetFullName() + " is hiring cowhands to drive over 100 head of cattle across the wasteland to market, and offers you a share of the return.";
				ActionsAvailable.Add(new EventAction(") Ride drag and wrangle the strays.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Lead the drive as trail boss.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Cook for the outfit.", (int)Attributes.Cooking));
				ActionsAvailable.Add(new EventAction(") Doctor the sick and lame cattle.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Turn down the work.", -1));
				break;
		}
	}

	/// <summary>
	/// Newspaper events 5160 to 5162: a column about yourself, an advice column, a poetry contest.
	/// </summary>
	void BuildNewspaperEventChoices(int _event)
	{
		// As in the livery builder, the list is emptied before any choice is added, so a newspaper
		// event never inherits choices from an earlier event.
		ActionsAvailable.Clear();
		// Business code 18 is used for all three newspaper cases, since the portrait is set once,
		// outside the switch.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(18)];
		switch (_event)
		{
			case 5160:
				// The name is placed at the start of the sentence here, so GetFullName's result
				// opens the label text.
				DescriptionLabel.text = Character.GetFullName() + " asks you to write a column about yourself for the paper, so the town might get to know its barkeep.";
				// 5160 adds seven choices, indexes 0 to 6, which is more than any other event in
				// this file. Six carry attributes and the decline at index 6 carries -1.
				ActionsAvailable.Add(new EventAction(") Write of your philosophy on frontier life.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Share your favourite recipes.", (int)Attributes.Cooking));
				ActionsAvailable.Add(new EventAction(") Recount the dramas of your life.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Tell of your biggest wins at the card table.", (int)Attributes.Gambling));
				ActionsAvailable.Add(new EventAction(") Describe how you built your business.", (int)Attributes.Finances));
				ActionsAvailable.Add(new EventAction(") Write of your faith.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Decline.", -1));
				break;
			case 5161:
				DescriptionLabel.text = Character.GetFullName() + " is looking for someone to write an advice column for the paper.";
				// 5161 adds six choices, and none of its attributes repeat within the event.
				// Several of them, such as Seduction, appear again in the 5162 contest.
				ActionsAvailable.Add(new EventAction(") Advise on matters of health.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Advise on matters of the law.", (int)Attributes.Litigiousness));
				ActionsAvailable.Add(new EventAction(") Advise on mixing a fine drink.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Advise on matters of the heart.", (int)Attributes.Seduction));
				ActionsAvailable.Add(new EventAction(") Advise on manners and etiquette.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Decline.", -1));
				break;
			case 5162:
				DescriptionLabel.text = Character.GetFullName() + " is holding a poetry contest, the winning poem to be printed on the front page.";
				// Drama, Seduction, Theology and Abstraction are each used in 5160 or 5161 as
				// well, so an attribute is not tied to a single event.
				ActionsAvailable.Add(new EventAction(") Write a tragic ballad.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Write a love poem.", (int)Attributes.Seduction));
				ActionsAvailable.Add(new EventAction(") Write a hymn.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Write an ode to the frontier.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Sit this one out.", -1));
				break;
		}
	}

	/// <summary>
	/// Opium den events 5170 to 5172: a smoker collapsed outside, an offer of opium, a quarrel over opium.
	/// </summary>
	void BuildOpiumDenEventChoices(int _event)
	{
		// Emptied before the portrait and text are set, so every opium den case starts from an
		// empty list.
		ActionsAvailable.Clear();
		// Business code 1 selects the opium den portrait index, and the same sprite stays for all
		// three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(1)];
		switch (_event)
		{
			case 5170:
				// This text has no name in it, so GetFullName is not called for 5170 and the label
				// is the same every time.
				DescriptionLabel.text = "A smoker stumbles out of the opium den and collapses against your saloon, barely breathing. A crowd gathers to watch.";
				// 5170 offers three attribute choices, at indexes 0 to 2, and the -1 choice at
				// index 3.
				ActionsAvailable.Add(new EventAction(") Take them inside and keep them conscious.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Pour a fiery tonic down their throat.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Rough them up for loitering.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Leave them be.", -1));
				break;
			case 5171:
				DescriptionLabel.text = Character.GetFullName() + " offers you a large supply of opium to sell in your saloon.";
				// Both choices in 5171 pass -1, so neither carries an attribute. The two entries
				// differ only in their text and position (Accept at 0, Refuse at 1).
				ActionsAvailable.Add(new EventAction(") Accept.", -1));
				ActionsAvailable.Add(new EventAction(") Refuse.", -1));
				break;
			case 5172:
				// The name sits mid-sentence, between the fixed text about the gathering and the
				// argument over opium.
				DescriptionLabel.text = "Townsfolk gather outside the opium den, arguing with " + Character.GetFullName() + " over whether opium has any place in this town. They ask for your view.";
				ActionsAvailable.Add(new EventAction(") Reason that it will be the ruin of the town.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Explain what it does to the body.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Quote from the Good Book.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Stay out of it.", -1));
				break;
		}
	}

	/// <summary>
	/// Pig farm events 5180 to 5182: a runaway pig, pigs dying, the stench.
	/// </summary>
	void BuildPigFarmEventChoices(int _event)
	{
		// Cleared first, as in every builder here, so only pig farm choices remain after this
		// call.
		ActionsAvailable.Clear();
		// Business code 3 picks the pig farm portrait index for all three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(3)];
		switch (_event)
		{
			case 5180:
				// The name is followed by the fixed text "'s farm", so the possessive is built by
				// plain joining.
				DescriptionLabel.text = "A pig has wandered over from " + Character.GetFullName() + "'s farm and is rooting around your saloon.";
				// 5180 has no -1 choice. All four entries carry an attribute, which is also true
				// of 5250 and 5251, and of no other event in this file.
				ActionsAvailable.Add(new EventAction(") Kill it quietly and bury it out back.", (int)Attributes.Sneakiness));
				// Cooking is passed both here and for the kitchen-scraps choice at index 3. The
				// two entries carry the same attribute value and differ only by text and position.
				ActionsAvailable.Add(new EventAction(") Butcher it for pork.", (int)Attributes.Cooking));
				ActionsAvailable.Add(new EventAction(") Grab it by the hind legs and toss it out.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Lure it home with kitchen scraps.", (int)Attributes.Cooking));
				break;
			case 5181:
				DescriptionLabel.text = Character.GetFullName() + "'s pigs are dying one after another, and nobody knows why.";
				// 5181 adds just two choices: Medicine at index 0 and the -1 choice at index 1.
				ActionsAvailable.Add(new EventAction(") Inspect the animals for disease.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Leave it to them.", -1));
				break;
			case 5182:
				// The farm is named through the same "'s" joining used in 5180.
				DescriptionLabel.text = "The wind carries the stench of " + Character.GetFullName() + "'s pig farm through town. Folks are keeling over to puke.";
				ActionsAvailable.Add(new EventAction(") Suggest a reinforced fence.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Find a kid to shovel the shit.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Tell pig and shit jokes.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Declare it the smell of progress.", -1));
				break;
		}
	}

	/// <summary>
	/// Post office events 5190 to 5192: a postcard of the town, the postmaster lost, bobcats.
	/// </summary>
	void BuildPostOfficeEventChoices(int _event)
	{
		// Emptied before anything else, so post office choices never follow another event's
		// choices in the list.
		ActionsAvailable.Clear();
		// Business code 19 picks the post office portrait index, set before the switch runs.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(19)];
		switch (_event)
		{
			case 5190:
				// The text asks what the postcard should show, and each choice below answers with
				// a subject paired with a different attribute.
				DescriptionLabel.text = Character.GetFullName() + " wants a picture of the town for a postcard to send back east, and asks what it should show.";
				ActionsAvailable.Add(new EventAction(") Your saloon, of course.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") A billiards table.", (int)Attributes.Gambling));
				ActionsAvailable.Add(new EventAction(") The church.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") You, posing.", (int)Attributes.Seduction));
				// The -1 choice is the last of five, at index 4.
				ActionsAvailable.Add(new EventAction(") Keep out of it.", -1));
				break;
			case 5191:
				// The text refers to the person as "their" after the name, so the sentence reads
				// the same whoever GetFullName names.
				DescriptionLabel.text = Character.GetFullName() + " has not come back from their mail route.";
				ActionsAvailable.Add(new EventAction(") Lead a search party.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Reason out where they might be.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Pray for their safe return.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Do nothing.", -1));
				break;
			case 5192:
				// The name comes near the end, after the fixed description of the bobcat den.
				DescriptionLabel.text = "A family of bobcats has made a den under the post office, and " + Character.GetFullName() + " wants them gone.";
				ActionsAvailable.Add(new EventAction(") Mimic the cries of a predator.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Shoot them.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Argue that they are best left alone.", (int)Attributes.Abstraction));
				// As in 5191, the no-attribute choice is added last, here at index 3.
				ActionsAvailable.Add(new EventAction(") Shrug.", -1));
				break;
		}
	}

	/// <summary>
	/// Schoolhouse events 5200 to 5202: a talk to the class, a missing child, children after whiskey.
	/// </summary>
	void BuildSchoolhouseEventChoices(int _event)
	{
		// Cleared first, so a schoolhouse event shows only the choices added in its case.
		ActionsAvailable.Clear();
		// Business code 20 picks the schoolhouse portrait index for all three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(20)];
		switch (_event)
		{
			case 5200:
				// 5200 adds five choices: four teaching options with attributes, and the -1
				// decline at index 4.
				DescriptionLabel.text = Character.GetFullName() + " invites you to speak to the schoolchildren.";
				ActionsAvailable.Add(new EventAction(") Teach them to count money.", (int)Attributes.Finances));
				ActionsAvailable.Add(new EventAction(") Teach them from the Good Book.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Teach them manners.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Tell them graphic tales of the frontier.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Decline.", -1));
				break;
			case 5201:
				// The name follows the fixed text about the missing child and is read from
				// GetFullName when this line runs.
				DescriptionLabel.text = "A child has gone missing from the schoolhouse, and " + Character.GetFullName() + " is frantic.";
				ActionsAvailable.Add(new EventAction(") Lead the townsfolk in a search.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Deduce where the child might be.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Kids wander. They'll turn up.", -1));
				break;
			case 5202:
				// No name appears in this text, so the label for 5202 is fixed and GetFullName is
				// not called.
				DescriptionLabel.text = "A gang of schoolchildren sneak up to your bar, begging for a taste of whiskey.";
				ActionsAvailable.Add(new EventAction(") Pour them your finest.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Sneak them a bottle out back.", (int)Attributes.Sneakiness));
				// This refusal carries SavoirFaire. The blunter refusal added last carries -1, so
				// the two ways of saying no are told apart by their second argument.
				ActionsAvailable.Add(new EventAction(") Kindly refuse.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Lecture them on the sin of drink.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Tell them to piss off.", -1));
				break;
		}
	}

	/// <summary>
	/// Sheriff events 5210 to 5212: the sheriff off duty, a girl under arrest, a brute to jail.
	/// </summary>
	void BuildSheriffEventChoices(int _event)
	{
		// Cleared before the sheriff's portrait is set, so only this event's choices stay in the
		// list.
		ActionsAvailable.Clear();
		// Business code 33 picks the sheriff portrait index, the same for all three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(33)];
		switch (_event)
		{
			case 5210:
				// "Sheriff " and a space are joined in front of GetFullName's result in all three
				// sheriff texts.
				DescriptionLabel.text = "Sheriff " + Character.GetFullName() + " is off duty, and has come into your saloon looking to unwind.";
				ActionsAvailable.Add(new EventAction(") Keep the drinks coming.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Tell them your funniest stories.", (int)Attributes.Drama));
				// Sneakiness is the third of four choices, at index 2. The -1 choice follows it at
				// index 3.
				ActionsAvailable.Add(new EventAction(") Get them drunk and pick their pocket.", (int)Attributes.Sneakiness));
				ActionsAvailable.Add(new EventAction(") Keep your distance.", -1));
				break;
			case 5211:
				DescriptionLabel.text = "Sheriff " + Character.GetFullName() + " is leading a young girl away in handcuffs for stealing a loaf of bread.";
				// 5211 adds two choices: Litigiousness at index 0 and -1 at index 1.
				ActionsAvailable.Add(new EventAction(") Plead her case.", (int)Attributes.Litigiousness));
				ActionsAvailable.Add(new EventAction(") Tip your hat.", -1));
				break;
			case 5212:
				DescriptionLabel.text = "Sheriff " + Character.GetFullName() + " is struggling to wrestle a drunken brute into a jail cell.";
				// 5212 offers three attribute choices (Muscle, Leadership, Sneakiness) before its
				// -1 choice at index 3.
				ActionsAvailable.Add(new EventAction(") Help shove him in.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Hold him at gunpoint.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Trip him from behind.", (int)Attributes.Sneakiness));
				ActionsAvailable.Add(new EventAction(") Watch and laugh.", -1));
				break;
		}
	}

	/// <summary>
	/// Tailor events 5220 to 5222: a hide for chaps, orders behind, feral cats.
	/// </summary>
	void BuildTailorEventChoices(int _event)
	{
		// Emptied first, so the tailor's choices are the only ones in the list after this call.
		ActionsAvailable.Clear();
		// Business code 21 picks the tailor portrait index, set before the switch.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(21)];
		switch (_event)
		{
			case 5220:
				DescriptionLabel.text = Character.GetFullName() + " needs a fine hide to make a set of chaps, and asks if you might bring one in.";
				ActionsAvailable.Add(new EventAction(") Hunt down a steer.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Set a snare.", (int)Attributes.Sneakiness));
				// Medicine is paired with this choice and again with stitching in 5221, so one
				// attribute serves two tailor events.
				ActionsAvailable.Add(new EventAction(") Kill it clean, with a surgeon's hand.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Admit you know nothing about chaps.", -1));
				break;
			case 5221:
				// The name opens the sentence, and "them" in the choices refers back to it.
				DescriptionLabel.text = Character.GetFullName() + " has fallen far behind on orders and is desperate for help.";
				ActionsAvailable.Add(new EventAction(") Stitch alongside them.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Find them some experienced help.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Keep them company while they work.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Ask why they took on so many orders.", -1));
				break;
			case 5222:
				// The name is joined with "'s shop", in the same possessive form used in the pig
				// farm texts.
				DescriptionLabel.text = "Feral cats have taken over " + Character.GetFullName() + "'s shop, pissing all over everything.";
				ActionsAvailable.Add(new EventAction(") Find the cats new owners.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Roar and chase them out.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Sweet talk them out with fish.", (int)Attributes.Seduction));
				ActionsAvailable.Add(new EventAction(") Let them be.", -1));
				break;
		}
	}

	/// <summary>
	/// Town hall events 5230 to 5232: a rant, more lawmen for town, shit on the plaza.
	/// </summary>
	void BuildTownhallEventChoices(int _event)
	{
		// Cleared before the town hall portrait and text are set, so no earlier choices carry
		// over.
		ActionsAvailable.Clear();
		// Business code 40 picks the town hall portrait index for all three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(40)];
		switch (_event)
		{
			case 5230:
				// 5230 adds five choices: four with attributes, and the -1 choice at index 4.
				DescriptionLabel.text = Character.GetFullName() + " corners you outside the town hall to rant at length about important town matters.";
				ActionsAvailable.Add(new EventAction(") Rile them up for the fun of it.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Tell them you have a saloon to run.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Explain it's out of your hands.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Invent an urgent errand.", (int)Attributes.Sneakiness));
				ActionsAvailable.Add(new EventAction(") Let them go on.", -1));
				break;
			case 5231:
				// 5231 also adds five choices, and only the last, "Who cares?", carries -1.
				DescriptionLabel.text = Character.GetFullName() + " is drafting legislation to bring more lawmen to town, and wants your opinion.";
				ActionsAvailable.Add(new EventAction(") Agree that the town needs more law.", (int)Attributes.Litigiousness));
				ActionsAvailable.Add(new EventAction(") Mock their legislating.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Drink them under the table.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Seduce them.", (int)Attributes.Seduction));
				ActionsAvailable.Add(new EventAction(") Who cares?", -1));
				break;
			case 5232:
				// The name is placed mid-sentence, after the fixed description of the crowd on the
				// plaza.
				DescriptionLabel.text = "Someone has smeared shit all over the plaza, and a crowd has gathered, " + Character.GetFullName() + " among them.";
				ActionsAvailable.Add(new EventAction(") Laugh.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Make a show of your disgust.", (int)Attributes.Drama));
				// 5232 adds three choices, with -1 at index 2.
				ActionsAvailable.Add(new EventAction(") Shrug.", -1));
				break;
		}
	}

	/// <summary>
	/// Train station events 5240 to 5242: a train robbery, a trainload of passengers, a girl on the tracks.
	/// </summary>
	void BuildTrainstationEventChoices(int _event)
	{
		// Emptied first, so a train station event shows only its own choices.
		ActionsAvailable.Clear();
		// Business code 42 picks the train station portrait index, set even when _event matches no
		// case.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(42)];
		switch (_event)
		{
			case 5240:
				// The name is joined with "'s station" inside the exclamation.
				DescriptionLabel.text = "Bandits are robbing the train stopped at " + Character.GetFullName() + "'s station!";
				ActionsAvailable.Add(new EventAction(") Board the train and gun them down.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Sneak aboard and reach the safe first.", (int)Attributes.Sneakiness));
				ActionsAvailable.Add(new EventAction(") Cut a deal with the bandits.", (int)Attributes.Finances));
				ActionsAvailable.Add(new EventAction(") Keep away.", -1));
				break;
			case 5241:
				// This text has no name, so the label for 5241 is fixed and GetFullName is not
				// called.
				DescriptionLabel.text = "A packed train pulls into the station, pouring passengers into town.";
				ActionsAvailable.Add(new EventAction(") Invite them to your saloon.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Greet them with a dramatic display.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Let them come as they will.", -1));
				break;
			case 5242:
				// As in 5241, the label is fixed text with no name in it.
				DescriptionLabel.text = "A girl has wandered onto the tracks, and a train is barrelling toward her!";
				ActionsAvailable.Add(new EventAction(") Ride out and scoop her up.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Urge a cowboy to ride out.", (int)Attributes.Leadership));
				// 5242 adds three choices, and the -1 choice is last at index 2.
				ActionsAvailable.Add(new EventAction(") Squint. Is that even a girl?", -1));
				break;
		}
	}

	/// <summary>
	/// Trapper events 5250 to 5252: the trapper naked, the trapper passed out, a bison hunt.
	/// </summary>
	void BuildTrapperEventChoices(int _event)
	{
		// Cleared first, so only the trapper's choices remain after this call.
		ActionsAvailable.Clear();
		// Business code 200 picks the trapper portrait index for all three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(200)];
		switch (_event)
		{
			case 5250:
				// 5250 adds five choices, every one with an attribute, so unlike most events it
				// has no -1 entry.
				DescriptionLabel.text = Character.GetFullName() + " is wandering about outside their shanty stark naked, in full view of your saloon.";
				ActionsAvailable.Add(new EventAction(") Shout at them to cover up.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Put it out of your mind.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Threaten them with a claim for indecency.", (int)Attributes.Litigiousness));
				ActionsAvailable.Add(new EventAction(") Condemn their sinful display.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Strip down and join them.", (int)Attributes.Seduction));
				break;
			case 5251:
				// 5251 also has no -1 entry: all three of its choices carry an attribute.
				DescriptionLabel.text = Character.GetFullName() + " is passed out drunk in the street outside your saloon.";
				ActionsAvailable.Add(new EventAction(") Check their vitals.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Wake them and invite them in.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Wake them and scold them.", (int)Attributes.Litigiousness));
				break;
			case 5252:
				// 5252 adds three choices and returns to the usual pattern, with -1 at index 2.
				DescriptionLabel.text = Character.GetFullName() + " invites you to hunt a bison herd grazing outside town.";
				ActionsAvailable.Add(new EventAction(") Join the hunt.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Offer to buy the meat instead.", (int)Attributes.Finances));
				ActionsAvailable.Add(new EventAction(") No thanks.", -1));
				break;
		}
	}

	/// <summary>
	/// Water tower events 5260 to 5262: the tower shot full of holes, a boy dangling, a body in the water.
	/// </summary>
	void BuildWaterTowerEventChoices(int _event)
	{
		// Emptied first, so the water tower's choices are not appended after an earlier event's
		// choices.
		ActionsAvailable.Clear();
		// Business code 10 picks the water tower portrait index, set before the switch.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(10)];
		switch (_event)
		{
			case 5260:
				// None of the three water tower texts includes a name, so this builder never calls
				// GetFullName.
				DescriptionLabel.text = "A gang of drunken riders has shot the water tower full of holes for sport, and it is leaking badly.";
				ActionsAvailable.Add(new EventAction(") Carve corks to plug the holes.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Intimidate the drunkards.", (int)Attributes.Muscle));
				// Leadership here follows Abstraction and Muscle, at index 2. The -1 choice comes
				// after it at index 3.
				ActionsAvailable.Add(new EventAction(") Shoot one of their hats off.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Let it leak.", -1));
				break;
			case 5261:
				DescriptionLabel.text = "A boy has climbed the water tower and is dangling from the edge!";
				// 5261 adds Muscle at index 0, Leadership at index 1 and -1 at index 2.
				ActionsAvailable.Add(new EventAction(") Climb up and drag him to safety.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Gather folks to catch him in a blanket.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Watch.", -1));
				break;
			case 5262:
				DescriptionLabel.text = "A body has been found floating in the water tower, and folks who drank from it are falling ill.";
				// 5262 adds two attribute choices, Mixology and Medicine, then -1 at index 2.
				ActionsAvailable.Add(new EventAction(") Purify the water.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Treat the sick.", (int)Attributes.Medicine));
				ActionsAvailable.Add(new EventAction(") Not your problem.", -1));
				break;
		}
	}

	/// <summary>
	/// Winery events 5270 to 5272: berries for wine, a wine tasting, red on the carriageway.
	/// </summary>
	void BuildWineryEventChoices(int _event)
	{
		// Cleared first, so only winery choices are in the list when this call returns.
		ActionsAvailable.Clear();
		// Business code 35 picks the winery portrait index for all three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(35)];
		switch (_event)
		{
			case 5270:
				// The first two winery events open with the name. The third, 5272, uses fixed
				// text.
				DescriptionLabel.text = Character.GetFullName() + " needs wild berries for a new batch of wine, and asks for your help.";
				ActionsAvailable.Add(new EventAction(") Forage for the right berries.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Stomp the berries in the tub.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Decline.", -1));
				break;
			case 5271:
				DescriptionLabel.text = Character.GetFullName() + " is holding a wine tasting, and asks you to take part.";
				ActionsAvailable.Add(new EventAction(") Play host.", (int)Attributes.SavoirFaire));
				// 5271 adds SavoirFaire at index 0, Gambling at index 1 and -1 at index 2.
				ActionsAvailable.Add(new EventAction(") Bet on the favourite.", (int)Attributes.Gambling));
				ActionsAvailable.Add(new EventAction(") Just drink.", -1));
				break;
			case 5272:
				// No name is joined here, so the label for 5272 is the same every time.
				DescriptionLabel.text = "A stream of red runs down the carriageway. Passersby whisper that it's blood.";
				ActionsAvailable.Add(new EventAction(") Take a closer look.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Taste it.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Watch folks step around it.", -1));
				break;
		}
	}

	/// <summary>
	/// Theater events 5280 to 5282: a new production, amateur night, a courtroom drama.
	/// </summary>
	void BuildTheaterEventChoices(int _event)
	{
		// Emptied before the theater portrait and text are set, so only these choices remain.
		ActionsAvailable.Clear();
		// Business code 34 picks the theater portrait index, set before the switch.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(34)];
		switch (_event)
		{
			case 5280:
				DescriptionLabel.text = Character.GetFullName() + " is staging a new production, and asks what you might contribute.";
				// The label contains a Unity rich-text color tag around "$200". This builder only
				// stores the text with Finances; no amount is taken here.
				ActionsAvailable.Add(new EventAction(") Fund it. (<color=#79b0cf>$200</color>)", (int)Attributes.Finances));
				ActionsAvailable.Add(new EventAction(") Help write the script.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Design the stage sets.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Drum up an audience.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Decline.", -1));
				break;
			case 5281:
				DescriptionLabel.text = Character.GetFullName() + " is hosting amateur night, and the crowd calls for you to take the stage.";
				// 5281 adds three attribute choices before its -1 decline at index 3.
				ActionsAvailable.Add(new EventAction(") Perform a dramatic monologue.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Sing a sultry ballad.", (int)Attributes.Seduction));
				ActionsAvailable.Add(new EventAction(") Do some card tricks.", (int)Attributes.Gambling));
				ActionsAvailable.Add(new EventAction(") Decline.", -1));
				break;
			case 5282:
				DescriptionLabel.text = Character.GetFullName() + " is staging a courtroom drama tonight.";
				// 5282 passes -1 for both its first and last choices (indexes 0 and 2), and only
				// the heckling choice at index 1 carries an attribute.
				ActionsAvailable.Add(new EventAction(") Watch the show.", -1));
				ActionsAvailable.Add(new EventAction(") Heckle the lawyers.", (int)Attributes.Litigiousness));
				ActionsAvailable.Add(new EventAction(") Skip it.", -1));
				break;
		}
	}

	/// <summary>
	/// Rival saloon events 5290 to 5292: a visit, competing for patrons, a toast from the rival.
	/// </summary>
	void BuildRivalSaloonEventChoices(int _event)
	{
		// Cleared first, so the rival saloon's choices replace any earlier list.
		ActionsAvailable.Clear();
		// Business code 36 picks the rival saloon portrait index for all three cases.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(36)];
		switch (_event)
		{
			case 5290:
				// The name is followed by a comma and the owner description, so GetFullName's
				// result begins the sentence.
				DescriptionLabel.text = Character.GetFullName() + ", owner of the rival saloon, invites you over for a drink.";
				ActionsAvailable.Add(new EventAction(") Enjoy their hospitality.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Insist on drinking your own spirits.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Warn them against any funny business.", (int)Attributes.Leadership));
				// The insult is the last choice and carries -1, while the three before it carry
				// attributes.
				ActionsAvailable.Add(new EventAction(") Insult their establishment.", -1));
				break;
			case 5291:
				DescriptionLabel.text = "Patrons are flocking to " + Character.GetFullName() + "'s saloon, swearing their spirits are the best in town.";
				// 5291 adds five choices: four with attributes and -1 at index 4.
				ActionsAvailable.Add(new EventAction(") Taste their spirits to improve your own.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Intimidate their patrons.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Sabotage their supply.", (int)Attributes.Sneakiness));
				ActionsAvailable.Add(new EventAction(") Spread rumors about them.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Let them be.", -1));
				break;
			case 5292:
				// The toast text is joined between two copies of q, one placed before it and one
				// after it, following the name and "raises a glass to you: ".
				DescriptionLabel.text = Character.GetFullName() + " raises a glass to you: " + q + "To the only other barkeep in town. God help us both." + q;
				ActionsAvailable.Add(new EventAction(") Return the toast.", (int)Attributes.SavoirFaire));
				ActionsAvailable.Add(new EventAction(") Joke about what a sorry lot barkeeps are.", (int)Attributes.Drama));
				ActionsAvailable.Add(new EventAction(") Flirt with them.", (int)Attributes.Seduction));
				ActionsAvailable.Add(new EventAction(") Tell them to go to hell.", -1));
				break;
		}
	}

	/// <summary>
	/// House events 5300 to 5302: a house fire, an attic being built, a heatwave.
	/// </summary>
	void BuildHouseEventChoices(int _event)
	{
		// Emptied first, so a house event shows only the choices its case adds.
		ActionsAvailable.Clear();
		// Business code 1000 picks the house portrait index, set before the switch runs.
		MainPortrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(1000)];
		switch (_event)
		{
			case 5300:
				// The name follows the fixed opening "A house is on fire! ", so the label starts
				// with the alarm and not with the name.
				DescriptionLabel.text = "A house is on fire! " + Character.GetFullName() + " stands helpless as the flames climb higher.";
				ActionsAvailable.Add(new EventAction(") Organize a bucket brigade.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Have folks smother it with dirt.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Pray with the owners.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Do nothing.", -1));
				break;
			case 5301:
				DescriptionLabel.text = Character.GetFullName() + " is building an attic onto their house.";
				// 5301 adds five choices: Abstraction, Muscle, Leadership and Cooking at indexes 0
				// to 3, and -1 at index 4.
				ActionsAvailable.Add(new EventAction(") Draw them a schematic.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Lend a hand with the building.", (int)Attributes.Muscle));
				ActionsAvailable.Add(new EventAction(") Rally folks to help.", (int)Attributes.Leadership));
				ActionsAvailable.Add(new EventAction(") Feed the builders.", (int)Attributes.Cooking));
				ActionsAvailable.Add(new EventAction(") Wish them luck.", -1));
				break;
			case 5302:
				DescriptionLabel.text = "A heatwave has the town sweltering, and " + Character.GetFullName() + " begs you to do something.";
				// 5302 adds three attribute choices followed by -1 at index 3, the same shape as
				// 5300.
				ActionsAvailable.Add(new EventAction(") Coat the homes in mud.", (int)Attributes.Abstraction));
				ActionsAvailable.Add(new EventAction(") Mix hydrating tonics.", (int)Attributes.Mixology));
				ActionsAvailable.Add(new EventAction(") Pray for relief.", (int)Attributes.Theology));
				ActionsAvailable.Add(new EventAction(") Offer your sympathies.", -1));
				break;
		}
	}
}
