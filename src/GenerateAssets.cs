using UnityEngine;

/// <summary>
/// Puts the game's objects into the scene: saloon items (new or loaded), houses and businesses on
/// their lots, townspeople, travellers and staff with their models, travellers' horses and the
/// player's avatar.
/// </summary>
public class GenerateAssets : MonoBehaviour
{
    public static GenerateAssets instance;

    [Header("Characters")]
    public NonPlayerCharacter CitizenPrefab;
    public NonPlayerCharacter OwnerPrefab;
    public GameObject[] MaleModels;
    public GameObject[] FemaleModels;

    [Header("Horses")]
    public Horse HorsePrefab;
    public float riderHeight;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// A new copy of the item that follows the cursor until CreateItem places it.
    /// </summary>
    public void CreateSaloonItem(SaloonItem _Item)
    {
        SaloonItem prefab = BuildItemArray.instance.GetPrefab(_Item.itemFamily, _Item.itemNumber);
        CreateItem.instance.SelectedItem = Instantiate(prefab, SaloonMap.instance.ItemBeingPlaced.transform);
    }

    /// <summary>
    /// Rebuilds a saved item under the group its family belongs to. A prebuilt saloon replaces the
    /// item of the same family already standing on the spot (the starting floors and walls).
    /// </summary>
    public void LoadSaloonItem(Vector3 _position, Quaternion _rotation, string _itemString, int _family, int _number, int _surfaceOne, int _surfaceTwo, bool _prebuilt)
    {
        if (_prebuilt)
        {
            SaloonItem standing = Lists.SaloonItemsBuilt.Find(item => item.itemFamily == _family && item.transform.position == _position);
            if (standing != null)
            {
                Lists.SaloonItemsBuilt.Remove(standing);
                Destroy(standing.gameObject);
            }
        }

        SaloonItem prefab = BuildItemArray.instance.GetPrefab(_family, _number);
        SaloonItem item = Instantiate(prefab, _position, _rotation);
        item.LoadItem(_itemString);
        item.transform.SetParent(GetItemGroup(item).transform, true);
        // Layer 8 is the placed-item layer.
        item.gameObject.layer = 8;

        if (item.WallSurfaces.Length != 0)
        {
            item.WallSurfaces[0].UpdateWallpaper(_surfaceOne);
            item.WallSurfaces[1].UpdateWallpaper(_surfaceTwo);
        }

        Lists.SaloonItemsBuilt.Add(item);
    }

    private GameObject GetItemGroup(SaloonItem _item)
    {
        switch (_item.itemFamily)
        {
            case 800:
            case 810:
                // Permanent walls go back under the generated groups, so GenerateWalls does not build them again.
                if (_item.permanent)
                {
                    return _item.isSecondStory ? SaloonMap.instance.WallsGeneratedUpper : SaloonMap.instance.WallsGeneratedLower;
                }
                return _item.isSecondStory ? SaloonMap.instance.WallsSecond : SaloonMap.instance.Walls;
            case 900:
                return SaloonMap.instance.Floor;
            case 1000:
                return SaloonMap.instance.Doors;
            case 1100:
                return SaloonMap.instance.Windows;
            case 1400:
                return SaloonMap.instance.Stairs;
            case 1500:
                return SaloonMap.instance.Balconies;
        }
        return SaloonMap.instance.Decor;
    }

    /// <summary>
    /// A house on lot _slot of TownMap.HouseNodes.
    /// </summary>
    public void LoadHouse(int _slot, int _modelNumber, string _buildingData, int _houseNumber)
    {
        BuildingNode node = TownMap.instance.HouseNodes[_slot];
        GameObject model = Instantiate(BuildingsArray.instance.Houses[_modelNumber], node.transform, false);
        model.GetComponent<Building>().LoadBuilding(_buildingData);

        House house = model.GetComponent<House>();
        house.houseNumber = _houseNumber;
        node.containsBuilding = true;
        Lists.HousesBuilt.Add(house);
    }

    /// <summary>
    /// A business on lot _slot of TownMap.BusinessNodes; the lot takes the business number so
    /// walkers can find it.
    /// </summary>
    public void LoadBusiness(int _slot, int _modelNumber, string _buildingData, int _businessNumber, string _businessData)
    {
        BuildingNode node = TownMap.instance.BusinessNodes[_slot];
        GameObject model = Instantiate(BuildingsArray.instance.Businesses[_modelNumber], node.transform, false);
        model.GetComponent<Building>().LoadBuilding(_buildingData);

        Business business = model.GetComponent<Business>();
        business.businessNumber = _businessNumber;
        business.SetBusinessType();
        business.LoadBusiness(_businessData);

        node.containsBuilding = true;
        node.buildingNumber = _businessNumber;
        Lists.BusinessesBuilt.Add(business);
    }

    /// <summary>
    /// One to four townspeople of one surname who live in house _houseNumber.
    /// </summary>
    public void GenerateFamily(int _houseNumber)
    {
        Vector3 home = TownMap.instance.HouseNodes[_houseNumber].EntryNode.transform.position;
        string surname = NameGenerator.Surnames();

        for (int i = Random.Range(1, 5); i > 0; i--)
        {
            NonPlayerCharacter npc = CreateNPC(home, TownMap.instance.CitizensGroup, false);
            npc.citizenSurname = surname;
            npc.houseNumber = _houseNumber;
            npc.RollStaff(false);
            Lists.Citizens.Add(npc);
        }
    }

    /// <summary>
    /// One staff member for hire from outside town, waiting where travellers arrive (not a customer).
    /// </summary>
    public void GenerateImportedStaff()
    {
        NonPlayerCharacter npc = CreateNPC(TownMap.instance.TravellersNode[0].transform.position, TownMap.instance.TravellersGroup, true);
        npc.isImport = true;
        npc.whenToComeInSaloon = 0;
        npc.RollStaff(true);
        Lists.StaffAvailable.Add(npc);
    }

    public void LoadCitizen(Vector3 _position, string _npcString)
    {
        Lists.Citizens.Add(LoadNPC(_position, _npcString, TownMap.instance.CitizensGroup));
    }

    /// <summary>
    /// With _staff the character goes to the staff for hire, otherwise to the travellers.
    /// </summary>
    public void LoadTraveller(Vector3 _position, string _npcString, bool _staff)
    {
        NonPlayerCharacter npc = LoadNPC(_position, _npcString, TownMap.instance.TravellersGroup);

        if (_staff)
        {
            Lists.StaffAvailable.Add(npc);
        }
        else
        {
            Lists.Travellers.Add(npc);
        }
    }

    /// <summary>
    /// Seats the traveller on a horse, making one the first time.
    /// </summary>
    public void GenerateTravelHorse(NonPlayerCharacter _npc, GameObject _model)
    {
        if (_npc.HorseAttached == null)
        {
            _npc.HorseAttached = Instantiate(HorsePrefab, _npc.transform, false);
        }

        _npc.HorseAttached.MeshRenderer.enabled = true;
        _npc.HorseAttached.muteSound = false;
        _npc.isRiding = true;
        _model.transform.localPosition = new Vector3(_model.transform.localPosition.x, riderHeight, _model.transform.localPosition.z);
    }

    /// <summary>
    /// The player's avatar, among the saloon staff, named and modelled after the player.
    /// </summary>
    public void CreateOwner()
    {
        NonPlayerCharacter owner = Instantiate(OwnerPrefab, SaloonMap.instance.SaloonStaff.transform.position, Quaternion.identity, SaloonMap.instance.SaloonStaff.transform);
        owner.isPlayerCharacter = true;
        owner.sex = DeadfallSaloon.PlayerOwner.sex;
        owner.citizenGivenName = DeadfallSaloon.PlayerOwner.citizenGivenName;
        owner.citizenSurname = DeadfallSaloon.PlayerOwner.citizenSurname;
        owner.portraitNumber = DeadfallSaloon.PlayerOwner.portraitNumber;
        AttachModel(owner);

        SaloonMap.instance.showOpenBlurb = true;
    }

    private NonPlayerCharacter CreateNPC(Vector3 _position, GameObject _group, bool _traveller)
    {
        NonPlayerCharacter npc = Instantiate(CitizenPrefab, _position, Quaternion.identity, _group.transform);
        npc.InitializeNPC(_traveller);
        npc.modelNumber = Random.Range(0, (npc.sex == 0 ? MaleModels : FemaleModels).Length);
        AttachModel(npc);
        npc.SetCustomerType();
        return npc;
    }

    private NonPlayerCharacter LoadNPC(Vector3 _position, string _npcString, GameObject _group)
    {
        NonPlayerCharacter npc = Instantiate(CitizenPrefab, _position, Quaternion.identity, _group.transform);
        npc.LoadNPC(_npcString);
        npc.DesiredActivity = (SaloonTargetActivity)npc.desiredActivityInt;
        AttachModel(npc);
        return npc;
    }

    /// <summary>
    /// The model by sex and modelNumber, as the character's child.
    /// </summary>
    private void AttachModel(NonPlayerCharacter _npc)
    {
        GameObject[] models = _npc.sex == 0 ? MaleModels : FemaleModels;
        _npc.CharacterMove.Model = Instantiate(models[_npc.modelNumber], _npc.transform, false);
    }
}
