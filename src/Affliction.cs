/// <summary>
/// A wound or disease of the player. Types 0 to 2 are the light, modest and severe wounds, 10 to 22
/// the diseases, and 30 to 34 the diseases of the coping mechanisms 0 to 4. While active it lowers
/// the player's health by GetHealthPenalty.
/// </summary>
[System.Serializable]
public class Affliction
{
    public int type;
    public bool isActive;

    public Affliction(int _type)
    {
        type = _type;
    }

    public string GetName()
    {
        switch (type)
        {
            case 0: return GameText.lightlyWounded;
            case 1: return GameText.modestlyWounded;
            case 2: return GameText.severelyWounded;
            case 10: return GameText.aneurysm;
            case 11: return GameText.heartAttack;
            case 12: return GameText.stroke;
            case 13: return GameText.gallStones;
            case 14: return GameText.diptheria;
            case 15: return GameText.gangrene;
            case 16: return GameText.gout;
            case 17: return GameText.influenza;
            case 18: return GameText.pneumonia;
            case 19: return GameText.scarletFever;
            case 20: return GameText.smallPox;
            case 21: return GameText.tuberculosis;
            case 22: return GameText.yellowFever;
            case 30: return GameText.heartDisease;
            case 31: return GameText.cirrhosis;
            case 32: return GameText.opiateDisease;
            case 33: return GameText.syphilis;
            case 34: return GameText.lungDisease;
        }
        return "";
    }

    /// <summary>
    /// The wounds cost the low, medium and high health penalty; every disease costs the low one.
    /// </summary>
    public int GetHealthPenalty()
    {
        switch (type)
        {
            case 1: return GameData.healthPenaltyMedium;
            case 2: return GameData.healthPenaltyHigh;
        }
        return GameData.healthPenaltyLow;
    }
}
