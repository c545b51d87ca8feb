/*
 * Declares a furniture item type with an empty body, so it adds nothing to SaloonItem.
 */
using UnityEngine;

public class SaloonFurniture : SaloonItem
{
        
}
