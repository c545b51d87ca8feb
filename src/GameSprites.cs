using UnityEngine;

/// <summary>
/// The game's portraits and icons, filled in the scene.
/// </summary>
public class GameSprites : MonoBehaviour
{
    public static GameSprites instance;

    /// <summary>
    /// Portraits of Events named for the chains that use them; they follow the numbered ones, 0
    /// for a common event and 2 for the road.
    /// </summary>
    public enum EventPortraits
    {
        outlaw = 3,
        rev = 4
    }

    public Sprite[] BusinessPortraits;
    public Sprite[] DrinkPortraits;
    public Sprite[] FoodPortraits;
    public Sprite[] GunPortraits;
    public Sprite[] OtherPortraits;
    public Sprite[] BuildingPortraits;
    public Sprite[] Events;
    public Sprite[] BuildBoxIcons;
    public Sprite[] Misc;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// The BuildingPortraits index of a business number. The numbers come in bands (0-5, 10-22,
    /// 30-36, 40-42, then 100, 200 and 1000), which the portraits follow without gaps.
    /// </summary>
    public int GetBusinessPortrait(int _businessNumber)
    {
        if (_businessNumber <= 5)
        {
            return _businessNumber;
        }
        if (_businessNumber <= 22)
        {
            return _businessNumber - 4;
        }
        if (_businessNumber <= 36)
        {
            return _businessNumber - 11;
        }
        if (_businessNumber <= 42)
        {
            return _businessNumber - 14;
        }
        if (_businessNumber == 100)
        {
            return 29;
        }
        if (_businessNumber == 200)
        {
            return 30;
        }
        return 31;
    }
}
