//
// Sorts the weapon, staff, business or citizen / customer lists.
// Called from buttons.
//
using UnityEngine;
using System.Linq;

/// <summary>
/// Reorders the game's shared lists held on Lists (weapons bought, citizens, customers, staff on
/// offer and built businesses) when a sort option is picked. Each ToggleSort method turns an
/// integer option index into a call to one Sort method. The Sort methods either sort the list in
/// place with List.Sort or rebuild it with LINQ OrderBy and assign the new list back. Staff sorts
/// read StaffWindow.localStaff on ScreenControllerGame to choose between Citizens and
/// StaffAvailable. No method here redraws a window, so whatever shows the list has to refresh after
/// the call.
/// </summary>
public class SortList : MonoBehaviour
{
    /// <summary>
    /// Set by the first SortList to wake; later copies destroy themselves in Awake, so callers
    /// going through instance all reach this one object.
    /// </summary>
    public static SortList instance;

    /// <summary>
    /// Awake runs before Start, so duplicates are removed before other scripts in their Start can
    /// reach them through instance.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            // This destroys the whole GameObject, not just this component, so anything else on the
            // duplicate's object goes with it.
            Destroy(gameObject);
        }
    }

    public void ToggleSortGuns(int _input)
    {
        // Each index must match the order of options on the gun sort control; any other value
        // matches no case and leaves the list as it is.
        switch (_input)
        {
            // Sort by name.
            case 0:
                SortGunByName();
                break;

            // Sort by damage.
            case 1:
                SortGunByFirepower();
                break;

            // Sort by assigned.
            case 2:
                SortGunByAssigned();
                break;
        }
    }

    public void ToggleSortCitizen(int _input)
    {
        // Indices 0 to 9 each pick one citizen field or name order; an index outside that range
        // sorts nothing.
        switch (_input)
        {
            // Sort by surname.
            case 0:
                SortCitizenBySurname();
                break;

            // Sort by given name.
            case 1:
                SortCitizenByGivenName();
                break;

            // Sort by wealth.
            case 2:
                SortCitizenByWealth();
                break;

            // Sort by opinion.
            case 3:
                SortCitizenByOpinion();
                break;

            // Sort by compatibility.
            case 4:
                SortCitizenByCompatibility();
                break;

            // Sort by suspcion.
            case 5:
                SortCitizenBySuspicion();
                break;

            // Sort by interaction.
            case 6:
                SortCitizenByInteraction();
                break;

            // Sort by dirt.
            case 7:
                SortCitizenByDirt();
                break;

            // Sort by claim.
            case 8:
                SortCitizenByClaim();
                break;

            // Sort by propose.
            case 9:
                SortCitizenByPropose();
                break;
        }
    }

    public void ToggleSortCustomer(int _input)
    {
        {
            // Same index map as ToggleSortCitizen, but each case reorders Lists.Customers through
            // its own method.
            switch (_input)
            {
                // Sort by surname.
                case 0:
                    SortCustomerBySurname();
                    break;

                // Sort by given name.
                case 1:
                    SortCustomerByGivenName();
                    break;

                // Sort by wealth.
                case 2:
                    SortCustomerByWealth();
                    break;

                // Sort by opinion.
                case 3:
                    SortCustomerByOpinion();
                    break;

                // Sort by compatibility.
                case 4:
                    SortCustomerByCompatibility();
                    break;

                // Sort by suspcion.
                case 5:
                    SortCustomersBySuspicion();
                    break;

                // Sort by interaction.
                case 6:
                    SortCustomersByInteraction();
                    break;

                // Sort by dirt.
                case 7:
                    SortCustomersByDirt();
                    break;

                // Sort by claim.
                case 8:
                    SortCustomersByClaim();
                    break;

                // Sort by propose.
                case 9:
                    SortCustomersByPropose();
                    break;
            }
        }
    }

    public void ToggleSortBusiness(int _input)
    {
        // Index 1 is opinion and 2 is wealth, which is not the order the matching methods appear
        // below, so the control's option order has to follow these cases.
        switch (_input)
        {
            // Sort by name.
            case 0:
                SortBusinessByName();
                break;

            // Sort by opinion.
            case 1:
                SortBusinessByOpinion();
                break;

            // Sort by wealth.
            case 2:
                SortBusinessByWealth();
                break;

            // Sort by monthly.
            case 3:
                SortBusinessByMonthly();
                break;
        }
    }

    public void ToggleSortStaff(int _input)
    {
        switch (_input)
        {
            // Sort by surname.
            case 0:
                SortStaffBySurname();
                break;

            // Sort by given name.
            case 1:
                SortStaffByGivenName();
                break;

            // Sort by occupation.
            case 2:
                SortStaffByOccupation();
                break;

            // Sort by skill.
            case 3:
                SortStaffBySkill();
                break;

            // Sort by wage.
            case 4:
                SortStaffByWage();
                break;

            // Sort by opinion / import.
            case 5:
                // Option 5 means opinion when local staff are shown and import cost otherwise;
                // each Sort method then reads the same flag again to pick its list.
                if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
                {
                    SortStaffByOpinion();
                }
                else
                {
                    SortStaffByImportCost();
                }
                break;
        }
    }

    public void SortGunByName()
    {
        // Comparing y to x reverses the usual order, so names run from Z down to A; with "Axe" and
        // "Bow", "Bow" comes first.
        Lists.WeaponsPurchased.Sort(delegate (Weapon x, Weapon y) 
        {
            return y.GetWeaponName().CompareTo(x.GetWeaponName());
        });
    }

    public void SortGunByFirepower()
    {
        Lists.WeaponsPurchased.Sort(delegate (Weapon x, Weapon y) 
        {
            // Highest damage first; List.Sort is not stable, so weapons with equal damage may swap
            // places from one sort to the next.
            return y.GetWeaponDamage().CompareTo(x.GetWeaponDamage());
        });
    }

    public void SortGunByAssigned()
    {
        Lists.WeaponsPurchased.Sort(delegate (Weapon x, Weapon y) 
        {
            // Descending order of weaponAssigned, like every y-to-x comparison in this class.
            return y.weaponAssigned.CompareTo(x.weaponAssigned);
        });
    }

    public void SortCitizenBySurname()
    {
        // OrderBy is stable and ThenBy breaks surname ties by given name; ToList builds a new
        // list, so code still holding the old Lists.Citizens reference keeps the unsorted one.
        Lists.Citizens = Lists.Citizens.OrderBy(c => c.citizenSurname).
            ThenBy(n => n.citizenGivenName).ToList();
    }

    public void SortCitizenByGivenName()
    {
        Lists.Citizens = Lists.Citizens.OrderBy(c => c.citizenGivenName).
            ThenBy(n => n.citizenSurname).ToList();
    }

    public void SortCitizenByWealth()
    {
        // Largest wealth rating first; GetWealthRating is called on both sides of every comparison
        // rather than computed once per citizen.
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.GetWealthRating().CompareTo(x.GetWealthRating());
        });
    }

    public void SortCitizenByOpinion()
    {
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            // Highest opinonOfPlayer first.
            return y.opinonOfPlayer.CompareTo(x.opinonOfPlayer);
        });
    }

    public void SortCitizenByCompatibility()
    {
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            // Highest compatibilityWithPlayer first.
            return y.compatibilityWithPlayer.CompareTo(x.compatibilityWithPlayer);
        });
    }

    public void SortCitizenBySuspicion()
    {
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            // Highest suspicion first.
            return y.suspicion.CompareTo(x.suspicion);
        });
    }

    public void SortCitizenByInteraction()
    {
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            // Largest interactionCooldown first.
            return y.interactionCooldown.CompareTo(x.interactionCooldown);
        });
    }

    public void SortCitizenByDirt()
    {
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            // Descending order, so if hasDirt is a true/false field, citizens with it set come
            // before those without, and the order among each group is not kept.
            return y.hasDirt.CompareTo(x.hasDirt);
        });
    }

    public void SortCitizenByClaim()
    {
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.hasClaim.CompareTo(x.hasClaim);
        });
    }

    public void SortCitizenByPropose()
    {
        Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.canPropose.CompareTo(x.canPropose);
        });
    }

    public void SortCustomerBySurname()
    {
        // Same surname-then-given-name ordering as for citizens, but it replaces Lists.Customers
        // with a new list.
        Lists.Customers = Lists.Customers.OrderBy(c => c.citizenSurname).
            ThenBy(n => n.citizenGivenName).ToList();
    }

    public void SortCustomerByGivenName()
    {
        Lists.Customers = Lists.Customers.OrderBy(c => c.citizenGivenName).
            ThenBy(n => n.citizenSurname).ToList();
    }

    public void SortCustomerByWealth()
    {
        // Each customer sort mirrors the citizen sort of the same name, with the largest value
        // first.
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.GetWealthRating().CompareTo(x.GetWealthRating());
        });
    }

    public void SortCustomerByOpinion()
    {
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.opinonOfPlayer.CompareTo(x.opinonOfPlayer);
        });
    }

    public void SortCustomerByCompatibility()
    {
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.compatibilityWithPlayer.CompareTo(x.compatibilityWithPlayer);
        });
    }

    public void SortCustomersBySuspicion()
    {
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.suspicion.CompareTo(x.suspicion);
        });
    }

    public void SortCustomersByInteraction()
    {
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.interactionCooldown.CompareTo(x.interactionCooldown);
        });
    }

    public void SortCustomersByDirt()
    {
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.hasDirt.CompareTo(x.hasDirt);
        });
    }

    public void SortCustomersByClaim()
    {
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.hasClaim.CompareTo(x.hasClaim);
        });
    }

    public void SortCustomersByPropose()
    {
        Lists.Customers.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) 
        {
            return y.canPropose.CompareTo(x.canPropose);
        });
    }

    public void SortStaffBySurname()
    {
        // The flag is read at call time, so switching the staff window between local and imported
        // staff before sorting changes which list is reordered.
        if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
        {
            Lists.Citizens = Lists.Citizens.OrderBy(c => c.citizenSurname).
            ThenBy(n => n.citizenGivenName).ToList();
        }
        else
        {
            // Replaces Lists.StaffAvailable with a new list, so references to the old one keep
            // their order.
            Lists.StaffAvailable = Lists.StaffAvailable.OrderBy(c => c.citizenSurname).
            ThenBy(n => n.citizenGivenName).ToList();
        }
    }

    public void SortStaffByGivenName()
    {
        if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
        {
            Lists.Citizens = Lists.Citizens.OrderBy(c => c.citizenGivenName).
                ThenBy(n => n.citizenSurname).ToList();
        }
        else
        {
            Lists.StaffAvailable = Lists.StaffAvailable.OrderBy(c => c.citizenGivenName).
                ThenBy(n => n.citizenSurname).ToList();
        }
    }

    public void SortStaffByOccupation() // This sorts by string so IDs get rubbish.
    {
        if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
        {
            // Ascending by label text with no second key; since OrderBy is stable, staff sharing a
            // label keep the relative order they had before.
            Lists.Citizens = Lists.Citizens.OrderBy(go => go.GetStaffOccupationLabel()).ToList();
        }
        else
        {
            Lists.StaffAvailable = Lists.StaffAvailable.OrderBy(go => go.GetStaffOccupationLabel()).ToList();
        }
    }

    public void SortStaffBySkill()
    {
        if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
        {
            Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                // Highest staffSkill first.
                return y.staffSkill.CompareTo(x.staffSkill);
            });
        }
        else
        {
            Lists.StaffAvailable.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                return y.staffSkill.CompareTo(x.staffSkill);
            });
        }
    }

    public void SortStaffByWage()
    {
        if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
        {
            Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                // Highest wage first; GetStaffWage is called on both sides of every comparison.
                return y.GetStaffWage().CompareTo(x.GetStaffWage());
            });
        }
        else
        {
            Lists.StaffAvailable.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                return y.GetStaffWage().CompareTo(x.GetStaffWage());
            });
        }
    }

    public void SortStaffByOpinion()
    {
        if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
        {
            Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                // Highest opinonOfPlayer first, on whichever list localStaff picks.
                return y.opinonOfPlayer.CompareTo(x.opinonOfPlayer);
            });
        }
        else
        {
            Lists.StaffAvailable.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                return y.opinonOfPlayer.CompareTo(x.opinonOfPlayer);
            });
        }
    }

    public void SortStaffByImportCost()
    {
        if (ScreenControllerGame.instance.StaffWindow.localStaff == true)
        {
            Lists.Citizens.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                // Highest staffImportCost first, run on whichever list localStaff picks, although
                // ToggleSortStaff only reaches this method when localStaff is false.
                return y.staffImportCost.CompareTo(x.staffImportCost);
            });
        }
        else
        {
            Lists.StaffAvailable.Sort(delegate (NonPlayerCharacter x, NonPlayerCharacter y) {
                return y.staffImportCost.CompareTo(x.staffImportCost);
            });
        }
    }

    public void SortBusinessByName()
    {
        // Ascending from A to Z, the opposite direction from how gun names are ordered.
        Lists.BusinessesBuilt = Lists.BusinessesBuilt.OrderBy(go => go.GetName()).ToList<Business>();
    }

    public void SortBusinessByWealth()
    {
        Lists.BusinessesBuilt.Sort(delegate (Business x, Business y) {
            // Wealth here means lifetimeEarnings, largest first.
            return y.lifetimeEarnings.CompareTo(x.lifetimeEarnings);
        });
    }

    public void SortBusinessByMonthly()
    {
        Lists.BusinessesBuilt.Sort(delegate (Business x, Business y) {
            // Largest thisMonthEarnings first.
            return y.thisMonthEarnings.CompareTo(x.thisMonthEarnings);
        });
    }

    public void SortBusinessByOpinion()
    {
        // Worked example: businesses whose owners have opinions 40 and 10, plus one with no owner,
        // sort as 40, 10, then the ownerless one; two ownerless businesses tie at int.MinValue and
        // may end in either order.
        Lists.BusinessesBuilt.Sort(delegate (Business x, Business y) {
            // A business with no owner (the owner's own or an unowned one) ranks below every
            // opinion, so it ends the list.
            return (y.GetBusinessOwner() == null ? int.MinValue : y.GetBusinessOwner().opinonOfPlayer).CompareTo(x.GetBusinessOwner() == null ? int.MinValue : x.GetBusinessOwner().opinonOfPlayer);
        });
    }
}
