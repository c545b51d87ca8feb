using static DeadfallSaloon;

/// <summary>
/// A loan offered by the bank or the opium den. The rate shown is the offered interest times 10
/// percent, and that share of the loan is paid each day until the whole loan is repaid.
/// </summary>
[System.Serializable]
public class Loan
{
    public float loanAmount = GameData.newLoanAmount;
    public bool loanTaken;
    public string interestPercentage;
    public float interestPayment;

    /// <summary>
    /// For example, 1000 at an offered interest of 0.5 (shown as 5%) costs 50 a day.
    /// </summary>
    public void CalculateInterestPayment(float _interest)
    {
        interestPayment = loanAmount * _interest * 10f / 100f;
    }

    /// <summary>
    /// Repays the whole loan; _business 0 is the opium den and 1 the bank.
    /// </summary>
    public void PayLoan(int _business)
    {
        PlayerSaloon.DecreaseCashOther(loanAmount);
        Journal.AddToJournal(JournalType.Custom, "Repaid Loan To " + (_business == 0 ? GameText.opiumDen : GameText.bank) + " ($<color=#79b0cf>" + loanAmount.ToString() + "</color>)");
        loanTaken = false;
        interestPayment = 0;
        interestPercentage = "";
    }
}
