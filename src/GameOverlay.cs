/// <summary>
/// The game scene's screens by the numbers ScreenControllerGame.Open and Close take. Saloon-side
/// screens are 20 and up, town-side screens 100 and up; 0 is the menu.
/// </summary>
public enum GameOverlay
{
    Menu = 0,
    Character = 20,
    Saloon = 21,
    Staff = 23,
    StaffHiring = 24,
    Customers = 25,
    Research = 26,
    Journal = 27,
    Prices = 29,
    Town = 100,
    Citizens = 101,
    Businesses = 103,
    Houses = 104
}
