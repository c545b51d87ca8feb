/// <summary>
/// The kind of a journal entry; Journal.AddToJournal words the entry after it.
/// </summary>
public enum JournalType
{
    Custom,
    Addiction,
    AddictionKicked,
    BusinessPurchased,
    BusinessOutOfCommission,
    Married,
    Proposed,
    Divorced,
    Murdered,
    MurderedSpouse,
    StressBlackmail
}
