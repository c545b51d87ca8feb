/*
 * Holds every food and drink research branch as inspector-filled arrays of ResearchBox, and fans
 * most operations out over the thirteen branches, reaching each entry's Research component.
 * Periodic calls tick down research in progress, refresh the times of entries not yet started, and
 * redraw the research window's current label and portrait. Rating scores are summed from
 * researched entries into shared fields that the GetCurrent methods reset first. A blackmail event
 * completes research in progress in the first branch that has any. Each branch can be saved to and
 * loaded from a delimited string.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class ResearchTree : MonoBehaviour
{

	// Singleton
	public static ResearchTree instance;

	[Header("Research Arrays")]
	public ResearchBox[]	FoodResearchGame;
	public ResearchBox[]	FoodResearchGrains;
	public ResearchBox[]	FoodResearchLightMeats;
	public ResearchBox[]	FoodResearchHeavyMeats;
	public ResearchBox[]	FoodResearchDessert;

	[Header("Research Arrays")]
	public ResearchBox[]	DrinkResearchRotgut;
	public ResearchBox[]	DrinkResearchWhiskey;
	public ResearchBox[]	DrinkResearchBourbon;
	public ResearchBox[]	DrinkResearchGin;
	public ResearchBox[]	DrinkResearchBeer;
	public ResearchBox[]	DrinkResearchWine;
	public ResearchBox[]	DrinkResearchRum;
	public ResearchBox[]	DrinkResearchTequila;

	[Header("Status")]
	public bool 			researchInProgress;
	/// <summary>
	/// Running totals written by the score-check methods; they only hold a clean result right after
	/// GetCurrentDrinkScore or GetCurrentFoodScore, which zero them first.
	/// </summary>
	int						drinkScore;
	int						foodScore;
	/// <summary>
	/// Set by FinishResearchBlackmail when it completes an entry, so CheckResearchBlackmail can
	/// skip the remaining branches.
	/// </summary>
	public bool				researchFound;

	void Awake()
	{
		if (instance == null)
		{
			instance = this;
		}
		else if (instance != this)
		{
			Destroy (gameObject);
		}
	}


	/// <summary>
	/// Advances every branch by one step; CountdownResearchBranch leaves entries that are not in
	/// progress alone.
	/// </summary>
	public void CountdownAllResearch()
	{
		CountdownResearchBranch (FoodResearchGame);
		CountdownResearchBranch (FoodResearchGrains);
		CountdownResearchBranch (FoodResearchLightMeats);
		CountdownResearchBranch (FoodResearchHeavyMeats);
		CountdownResearchBranch (FoodResearchDessert);

		CountdownResearchBranch (DrinkResearchRotgut);
		CountdownResearchBranch (DrinkResearchWhiskey);
		CountdownResearchBranch (DrinkResearchBourbon);
		CountdownResearchBranch (DrinkResearchGin);
		CountdownResearchBranch (DrinkResearchBeer);
		CountdownResearchBranch (DrinkResearchWine);
		CountdownResearchBranch (DrinkResearchRum);
		CountdownResearchBranch (DrinkResearchTequila);
	}

	public void CountdownResearchBranch(ResearchBox[] _Array)
	{
		for (int i = 0; i < _Array.Length; i++)
		{
			// Only entries in progress count down; idle and finished ones keep their time.
			if (_Array[i].GetComponentInChildren<Research>().isReseaching)
			{
				_Array[i].GetComponentInChildren<Research>().CountdownResearch();
			}
		}
	}

	/// <summary>
	/// Visits food branches first, then drink, and each entry in progress overwrites the label and
	/// portrait. With several entries in progress, the last one visited is shown; with none, the
	/// window keeps its previous content.
	/// </summary>
	public void GetCurrentResearch()
	{
		CheckForCurrentResearch (FoodResearchGame);
		CheckForCurrentResearch (FoodResearchGrains);
		CheckForCurrentResearch (FoodResearchLightMeats);
		CheckForCurrentResearch (FoodResearchHeavyMeats);
		CheckForCurrentResearch (FoodResearchDessert);

		CheckForCurrentResearch (DrinkResearchRotgut);
		CheckForCurrentResearch (DrinkResearchWhiskey);
		CheckForCurrentResearch (DrinkResearchBourbon);
		CheckForCurrentResearch (DrinkResearchGin);
		CheckForCurrentResearch (DrinkResearchBeer);
		CheckForCurrentResearch (DrinkResearchWine);
		CheckForCurrentResearch (DrinkResearchRum);
		CheckForCurrentResearch (DrinkResearchTequila);
	}

	public void CheckForCurrentResearch(ResearchBox[] _Array)
	{
		for (int i = 0; i < _Array.Length; i++)
		{
			if (_Array[i].GetComponentInChildren<Research>().isReseaching)
			{
				// The label reads the researching text, the research name and its remaining time
				// in a colored rich-text span.
				ScreenControllerGame.instance.ResearchWindow.CurrentLabel.text = GameText.researching 
					+ " " + _Array[i].GetComponentInChildren<Research>().GetResearchName()
					+ " (<color=#79b0cf>"
					+ _Array[i].GetComponentInChildren<Research>().researchTime
					+ "</color>) ";

				// Drink families map to DrinkPortraits indices 0 to 7 and food families to
				// FoodPortraits 0 to 4; a family not listed leaves the portrait unchanged.
				switch (_Array[i].GetComponentInChildren<Research>().researchFamily)
				{
				case ResearchFamily.Alcohol:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[0];		break;
				case ResearchFamily.Whiskey:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[1];		break;
				case ResearchFamily.Bourbon:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[2];		break;
				case ResearchFamily.Gin:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[3];		break;
				case ResearchFamily.Beer:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[4];		break;
				case ResearchFamily.Wine:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[5];		break;
				case ResearchFamily.Rum:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[6];		break;
				case ResearchFamily.Tequila:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.DrinkPortraits[7];		break;

				case ResearchFamily.Game:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.FoodPortraits[0];		break;
				case ResearchFamily.Grain:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.FoodPortraits[1];		break;
				case ResearchFamily.LightMeat:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.FoodPortraits[2];		break;
				case ResearchFamily.HeavyMeat:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.FoodPortraits[3];		break;
				case ResearchFamily.Dessert:
					ScreenControllerGame.instance.ResearchWindow.CurrentPortrait.sprite = GameSprites.instance.FoodPortraits[4];		break;
				}
			}
		}
	}


	public int GetCurrentDrinkScore()
	{
		// Reset before summing so repeated calls don't accumulate; for example, two researched
		// drinks with bonuses 2 and 3 return 5.
		drinkScore = 0;
		CheckForCurrentDrinkScoreResearch (DrinkResearchRotgut);
		CheckForCurrentDrinkScoreResearch (DrinkResearchWhiskey);
		CheckForCurrentDrinkScoreResearch (DrinkResearchBourbon);
		CheckForCurrentDrinkScoreResearch (DrinkResearchGin);
		CheckForCurrentDrinkScoreResearch (DrinkResearchBeer);
		CheckForCurrentDrinkScoreResearch (DrinkResearchWine);
		CheckForCurrentDrinkScoreResearch (DrinkResearchRum);
		CheckForCurrentDrinkScoreResearch (DrinkResearchTequila);
		return drinkScore;
	}
	public int GetCurrentFoodScore()
	{
		foodScore = 0;
		CheckForCurrentFoodScoreResearch (FoodResearchGame);
		CheckForCurrentFoodScoreResearch (FoodResearchGrains);
		CheckForCurrentFoodScoreResearch (FoodResearchLightMeats);
		CheckForCurrentFoodScoreResearch (FoodResearchHeavyMeats);
		CheckForCurrentFoodScoreResearch (FoodResearchDessert);
		return foodScore;
	}

	/// <summary>
	/// Adds to drinkScore rather than returning a value, so calling it outside GetCurrentDrinkScore
	/// adds onto whatever total the last call left.
	/// </summary>
	public void CheckForCurrentDrinkScoreResearch(ResearchBox[] _Array)
	{
		for (int i = 0; i < _Array.Length; i++)
		{
			if (_Array[i].GetComponentInChildren<Research>().isReseached)
			{
				drinkScore = drinkScore + _Array[i].GetComponentInChildren<Research>().GetSaloonRatingBonusDrink();
			}
		}
	}
	public void CheckForCurrentFoodScoreResearch(ResearchBox[] _Array)
	{
		for (int i = 0; i < _Array.Length; i++)
		{
			if (_Array[i].GetComponentInChildren<Research>().isReseached)
			{
				foodScore = foodScore + _Array[i].GetComponentInChildren<Research>().GetSaloonRatingBonusFood();
			}
		}
	}

	/// <summary>
	/// Returns true if any entry in any branch is not yet researched; every branch is checked even
	/// after a match.
	/// </summary>
	public bool ResearchStillNeeded()
	{
		bool researchAvailable = false;

		if (CheckResearchUnlocked (DrinkResearchRotgut))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (DrinkResearchWhiskey))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (DrinkResearchBourbon))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (DrinkResearchGin))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (DrinkResearchBeer))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (DrinkResearchWine))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (DrinkResearchRum))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (DrinkResearchTequila))
		{
			researchAvailable = true;
		}

		if (CheckResearchUnlocked (FoodResearchGame))
		{
			researchAvailable = true;
		}
		if (CheckResearchUnlocked (FoodResearchGrains))
		{
			researchAvailable = true;
		}
		if (CheckResearchUnlocked (FoodResearchLightMeats))
		{
			researchAvailable = true;
		}
		if (CheckResearchUnlocked (FoodResearchHeavyMeats))
		{
			researchAvailable = true;
		}
		if (CheckResearchUnlocked (FoodResearchDessert))
		{
			researchAvailable = true;
		}
		return researchAvailable;
	}

	public bool CheckResearchUnlocked(ResearchBox[] _Array)
	{
		// Becomes true once any entry lacks isReseached; an empty array gives false.
		bool hasUnlockedRecipesInArray = false;
		for (int i = 0; i < _Array.Length; i++)
		{
			if (!_Array[i].GetComponentInChildren<Research>().isReseached)
			{
				hasUnlockedRecipesInArray = true;
			}
		}
		return hasUnlockedRecipesInArray;
	}



	/// <summary>
	/// Recomputes research times only for entries still waiting to be started.
	/// </summary>
	public void UpdateResearchTimes()
	{
		UpdateTime (FoodResearchGame);
		UpdateTime (FoodResearchGrains);
		UpdateTime (FoodResearchLightMeats);
		UpdateTime (FoodResearchHeavyMeats);
		UpdateTime (FoodResearchDessert);

		UpdateTime (DrinkResearchRotgut);
		UpdateTime (DrinkResearchWhiskey);
		UpdateTime (DrinkResearchBourbon);
		UpdateTime (DrinkResearchGin);
		UpdateTime (DrinkResearchBeer);
		UpdateTime (DrinkResearchWine);
		UpdateTime (DrinkResearchRum);
		UpdateTime (DrinkResearchTequila);
	}

	void UpdateTime(ResearchBox[] _Array)
	{
		for (int i = 0; i < _Array.Length; i++)
		{
			// Skips entries in progress or done, so a running countdown or a finished entry's time
			// is never recomputed here.
			if (!_Array[i].GetComponentInChildren<Research>().isReseaching && !_Array[i].GetComponentInChildren<Research>().isReseached)
			{
				_Array[i].GetComponentInChildren<Research>().SetResearchTime();
			}
		}
	}

	public void CheckResearchBlackmail()
	{
		// Cleared first so each event starts fresh; once a branch completes something, later
		// branches are skipped, so at most one branch finishes per call.
		researchFound = false;
		if (!researchFound)
		{
			FinishResearchBlackmail (FoodResearchGame);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (FoodResearchGrains);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (FoodResearchLightMeats);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (FoodResearchHeavyMeats);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (FoodResearchDessert);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchRotgut);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchWhiskey);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchBourbon);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchGin);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchBeer);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchWine);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchRum);
		}
		if (!researchFound)
		{
			FinishResearchBlackmail (DrinkResearchTequila);
		}
		// No branch had research in progress, so the event text gets the owner's name with the
		// nothing-researched text instead.
		if (!researchFound)
		{
			EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text 
				+ "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " " + GameText.researchNothing;
		}
	}

	void FinishResearchBlackmail(ResearchBox[] _Array)
	{
		for (int i = 0; i < _Array.Length; i++)
		{
			// Every entry in progress in this branch is completed, not just the first, and each
			// adds its own line to the event description.
			if (_Array[i].GetComponentInChildren<Research>().isReseaching)
			{
				researchFound = true;
				_Array[i].GetComponentInChildren<Research>().researchTime = 0;
				_Array[i].GetComponentInChildren<Research>().CompleteResearch();

				EventScreen.instance.DescriptionLabel.text = EventScreen.instance.DescriptionLabel.text 
					+ "\n" + DeadfallSaloon.PlayerOwner.GetFullName() + " " + GameText.researchComplete
					+ " (<color=#79b0cf>"
					+ _Array[i].GetComponentInChildren<Research>().GetResearchName() + "</color>)";
			}
		}
	}


	// ********************************************* SAVE - LOAD ***********************************
	public string SaveResearch(ResearchBox[] _researchArray)
	{
		// Each entry becomes time|researching|researched|locked, joined by underscores, and bools
		// print as True or False. For example, entries (3, true, false, false) and (0, false,
		// true, false) give 3|True|False|False_0|False|True|False. An empty array gives an empty
		// string.
		string data = "";
		for (int i = 0; i < _researchArray.Length; i++)
		{
			// Reads Research from the box itself with GetComponent, while the other methods use
			// GetComponentInChildren.
			Research thisResearch = _researchArray [i].GetComponent<Research> ();

			// No separator goes before the first entry, so splitting on underscores yields exactly
			// one part per entry.
			string Separator = i == 0 ? "" : "_";

			data	+= String.Format("{0}{1}|{2}|{3}|{4}"
				, Separator, thisResearch.researchTime,
				thisResearch.isReseaching,thisResearch.isReseached,thisResearch.locked);
		}
		return data;
	}


	public void LoadResearch(string _data, ref ResearchBox[] _researchArray)
	{
		// Parts are matched to entries by index, so the array must be in the order it was saved
		// in. Fewer parts than entries throws IndexOutOfRangeException, and extra parts are
		// ignored.
		var Tables = _data.Split ('_');
		for (int i = 0; i < _researchArray.Length; i++)
		{
			Research thisResearch = _researchArray [i].GetComponent<Research> ();

			var Rows = Tables[i].Split ('|');
			// int.Parse throws FormatException if the time field is not an integer.
			thisResearch.researchTime = int.Parse(Rows [0]);
			// Only the exact text True sets a flag; any other value, including different casing,
			// reads as false.
			thisResearch.isReseaching		= Rows[1] == "True";
			thisResearch.isReseached	= Rows[2] == "True";
			thisResearch.locked	= Rows[3] == "True";
		}
	}








}
