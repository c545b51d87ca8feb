/// <summary>
/// The season of the game date, saved whole with the game. 0 winter, 1 spring, 2 summer, 3 autumn.
/// </summary>
[System.Serializable]
public class Seasons
{
    public int season;

    /// <summary>
    /// December to February is winter, March to May spring, June to August summer, and September to
    /// November autumn.
    /// </summary>
    public void SetSeason(int _month)
    {
        season = (_month % 12) / 3;
    }
}
