/*
 * Holds inspector-assigned portrait sprite arrays and returns the one matching a character. One
 * instance is kept in the static field and survives scene loads, and callers reach it through
 * instance. Each getter picks the male array when sex is 0 and the female array for any other
 * value, then indexes it by portrait number, so a male and female array of the same size need an
 * entry at every index a character may carry.
 */
using UnityEngine;

public class CitizenSprites : MonoBehaviour
{
    public static CitizenSprites instance;

    [Header("Portraits - Large")]
    public Sprite[] MalePortraitsLarge;
    public Sprite[] FemalePortraitsLarge;

    [Header("Portraits - Medium")]
    public Sprite[] MalePortraitsMedium;
    public Sprite[] FemalePortraitsMedium;

    [Header("Portraits - Small")]
    public Sprite[] MalePortraitsSmall;
    public Sprite[] FemalePortraitsSmall;

    [Header("Portraits - Very Small")]
    public Sprite[] MalePortraitsVerySmall;
    public Sprite[] FemalePortraitsVerySmall;

    [Header("Portraits - Quests")]
    public Sprite[] BossPortraitsQuests;

    [Header("Pets - Large")]
    public Sprite[] PetPortraitsLarge;

    [Header("Save")]
    public Sprite SavePortrait;

    void Awake()
    {
        DontDestroyOnLoad(this);
        // DontDestroyOnLoad runs before this check, so a later duplicate is marked persistent too
        // and is then destroyed with its GameObject, leaving the first instance in place.
        if (instance == null) instance = this;
        else { if (instance != this) Destroy(this.gameObject); }
    }

    public Sprite GetPetPortraitLarge(int _index)
    {
        // There is no bounds check, so an index outside the array throws IndexOutOfRangeException.
        return PetPortraitsLarge[_index];
    }

    public Sprite GetPortraitLarge(Citizen _npc)
    {
        Sprite _portrait;

        if (_npc.sex == 0)
            _portrait = MalePortraitsLarge[_npc.portraitNumber];
        else
            _portrait = FemalePortraitsLarge[_npc.portraitNumber];

        return _portrait;
    }

    public Sprite GetPortraitMedium(Citizen _npc)
    {
        Sprite _portrait;

        if (_npc.sex == 0)
            _portrait = MalePortraitsMedium[_npc.portraitNumber];
        else
            _portrait = FemalePortraitsMedium[_npc.portraitNumber];

        return _portrait;
    }

    public Sprite GetPortraitSmall(Citizen _npc)
    {
        Sprite _portrait;

        if (_npc.sex == 0)
            _portrait = MalePortraitsSmall[_npc.portraitNumber];
        else
            _portrait = FemalePortraitsSmall[_npc.portraitNumber];

        return _portrait;
    }

    public Sprite GetPortraitVerySmall(Citizen _npc)
    {
        Sprite _portrait;

        if (_npc.sex == 0)
            _portrait = MalePortraitsVerySmall[_npc.portraitNumber];
        else
            _portrait = FemalePortraitsVerySmall[_npc.portraitNumber];

        return _portrait;
    }

    /// <summary>
    /// Same lookup for callers that hold only a sex and an index; for example, (1, 3) returns
    /// FemalePortraitsVerySmall[3].
    /// </summary>
    public Sprite GetPortraitVerySmall(int _sex, int _index)
    {
        Sprite _portrait;

        if (_sex == 0)
            _portrait = MalePortraitsVerySmall[_index];
        else
            _portrait = FemalePortraitsVerySmall[_index];

        return _portrait;
    }
}
