/// <summary>
/// The _type values of Business.GetItemSellModifier: a service or single item, or a supply unit.
/// </summary>
public static class SupplyCommodityMultiplierType
{
    public const int ServiceCost = 0;
    public const int SupplyUnitCost = 1;
}
