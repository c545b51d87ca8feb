/*
 * Tracks one quest chain: whether it is active, its current event number, and an hour countdown.
 * EndChain deactivates the chain. Its EventChains overload also applies chain outcomes: ending
 * LeadPosse resets firepower and starts the Firebrand chain with a long countdown, and a success
 * unlocks an achievement. State is saved and loaded as "active|event|countdown".
 */
using static DeadfallSaloon;

[System.Serializable]
public class QuestChain
{
    public bool questActive;
    public int timeCountdown;
    public int eventNumber = 1;

    public void SetNextEventMarker(int _next)
    {
        eventNumber = _next;
    }

    public void TimePassingCountdown()
    {
        // The countdown stops at zero once it gets there.
        if (questActive == true && timeCountdown != 0)
        {
            timeCountdown -= 1;
        }
    }

    public void EndChain(EventChains _Chain, bool _success)
    {
        EventScreen.instance.openImmediately = false;
        questActive = false;
        if (_Chain == EventChains.LeadPosse)
        {
            GameTown.outlawGangEnded = true;
            EventConsequences.RemoveTownAlliesFromFirepower();
            PlayerSaloon.firepowerModifier = 0;
            // The next chain is started here, so it begins counting only after the posse chain
            // ends.
            FirebrandChain.questActive = true;
            FirebrandChain.timeCountdown = GameData.hoursPassingExtraLong;
            if (_success == true)
            {
                SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_27");
            }
        }
        if (_Chain == EventChains.FirebrandPreacher)
        {
            GameTown.firebrandPreacherEnded = true;
            if (_success == true)
            {
                SteamAchievements.instance.ActivateAchievement("NEW_ACHIEVEMENT_1_28");
            }
        }
    }

    public void EndChain(bool _endedSuccessful)
    {
        EventScreen.instance.openImmediately = false;
        questActive = false;
    }

    public string SaveQuestString()
    {
        string str = $"{questActive}|{eventNumber}|{timeCountdown}";
        return str;
    }
    public void LoadQuestString(string roadString)
    {
        // For example, "True|3|12" loads as active, event 3, countdown 12. The fields are read in
        // the order SaveQuestString writes them.
        string[] splitString = roadString.Split(char.Parse("|"));
        questActive = splitString[0] == "True";
        eventNumber = int.Parse(splitString[1]);
        timeCountdown = int.Parse(splitString[2]);
    }
}
