/// <summary>
/// The kind of a town business, set from its businessNumber; picks which event set it rolls.
/// </summary>
public enum BusinessType
{
    Baker,
    Bank,
    Barber,
    Blacksmith,
    Brewery,
    Butcher,
    Church,
    Courthouse,
    Distillery,
    Doctor,
    GeneralStore,
    Graveryard,
    Gunsmith,
    HardwareStore,
    Hotel,
    Livery,
    Newspaper,
    OpiumDen,
    PigFarm,
    PostOffice,
    SchoolHouse,
    Sheriff,
    Tailor,
    Townhall,
    TrainStation,
    Trapper,
    WaterTower,
    Winery,
    Theater,
    RivalSaloon,
    House
}
