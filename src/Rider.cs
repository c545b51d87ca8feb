/*
 * Gives a passing rider's NonPlayerCharacter a random name, age and birthday on Awake, and ties
 * its animation speed to the game timer each frame.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Audio;

public class Rider : MonoBehaviour
{

	[Header("Rider Animator")]
	Animator			RiderAnimator;

	[Header("Rider Info")]
	public bool 		isMale;
	public int 			portraitNumber;
	public NonPlayerCharacter NPC;


	void Awake()
	{
		RiderAnimator		= GetComponent<Animator> ();
		InitializeRider ();
	}

	void Update()
	{
		if (DeadfallSaloon.GameTimer.gameSpeed == 0)
		{
			RiderAnimator.speed = 0;
		}
		else
		{
			// Plays at half the game's animation speed; for example, 2 plays at 1.
			RiderAnimator.speed = DeadfallSaloon.GameTimer.animationSpeed / 2f;
		}
	}

	public void InitializeRider()
	{
		// When isMale is false, the NPC keeps whatever sex it already has.
		if (isMale)
		{
			NPC.sex = 0;
		}
		if (NPC.sex == 0)
		{
			NPC.citizenGivenName = NameGenerator.MaleNames ();
		} else {
			NPC.citizenGivenName = NameGenerator.FemaleNames ();
		}

		NPC.citizenSurname = NameGenerator.Surnames();
		NPC.portraitNumber = portraitNumber;
		// The integer Range excludes its maximum, so ages run from 20 to 69.
		NPC.age = UnityEngine.Random.Range(20, 70);
		NPC.SetBirthday ();
		NPC.currentActivity = GameText.activityRidingThroughTown;

	}//end func

}//end class
