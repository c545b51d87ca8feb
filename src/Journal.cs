/// <summary>
/// Writes dated entries to Lists.JournalEntries, newest first, for the journal screen.
/// </summary>
public static class Journal
{
    /// <summary>
    /// The given text is wrapped in colour tags as name, and each listed type embeds it in a
    /// phrase. Custom, or any type without a case, keeps the text unchanged and uncoloured as the
    /// entry.
    /// </summary>
    public static void AddToJournal(JournalType _type, string _text)
    {
        string entry = _text;
        string name = "<color=#79b0cf>" + _text + "</color>";

        switch (_type)
        {
            case JournalType.Addiction:
                entry = "Became Addicted To " + name;
                break;
            case JournalType.AddictionKicked:
                entry = "Kicked Addiction To " + name;
                break;
            case JournalType.BusinessPurchased:
                entry = "Business Changed Hands (" + name + ")";
                break;
            case JournalType.BusinessOutOfCommission:
                entry = name + " Out Of Commission";
                break;
            case JournalType.Married:
                entry = "Married " + name;
                break;
            case JournalType.Proposed:
                entry = "Marriage Proposal Rejected By " + name;
                break;
            case JournalType.Divorced:
                entry = "Divorced " + name;
                break;
            case JournalType.Murdered:
                entry = "Murdered " + name;
                break;
            case JournalType.MurderedSpouse:
                entry = "Murdered Spouse " + name;
                break;
            case JournalType.StressBlackmail:
                entry = "Stress Relieved By Blackmailing " + name;
                break;
        }

        GameTime time = DeadfallSaloon.GameTimer;
        // Built from the current game time as the month label, a space, the day, a comma and the
        // year.
        string date = time.GetMonthLabel(time.month) + " " + time.day.ToString() + ", " + time.year.ToString();
        // Inserting at index 0 keeps the newest entry first, so JournalScreen can show the list in
        // its stored order.
        Lists.JournalEntries.Insert(0, "<color=#79b0cf>" + date + "</color> - " + entry);
    }

    public static void AddToJournalPurchase(string _item, float _cost)
    {
        // Custom keeps this text as written. F2 gives two decimals, so a cost of 12.5 shows as
        // 12.50.
        AddToJournal(JournalType.Custom, "Purchased " + _item + " ($<color=#79b0cf>" + _cost.ToString("F2") + "</color>)");
    }
}
