/*
 * Rebuilds the list from scratch on each Open. It shows a count heading, then one heading per
 * house from House.GetName, followed by a line for each citizen whose houseNumber matches. The
 * lines are configured so that the action button opens the character panel and the camera button
 * follows the citizen.
 */
using TMPro;
using UnityEngine;

/// <summary>
/// Lists the town's houses, each by its name followed by a line for each member of the family
/// living in it (the townspeople of its houseNumber). A line opens the character panel or makes
/// the camera follow that citizen.
/// </summary>
public class HousesScreen : MonoBehaviour
{
    public GameObject GridList;
    public TextMeshProUGUI NoneLabel;
    public TextMeshProUGUI ScreenLabel;

    public void Open()
    {
        ScreenLabel.text = GameText.households + " (<color=#79b0cf>" + Lists.HousesBuilt.Count + "</color>)";
        NoneLabel.text = GameText.none;
        NoneLabel.gameObject.SetActive(Lists.HousesBuilt.Count == 0);

        // Destroy is deferred to the end of the frame, so the old children are still present while
        // the new ones are added.
        for (int i = 0; i < GridList.transform.childCount; i++)
        {
            Destroy(GridList.transform.GetChild(i).gameObject);
        }

        foreach (House house in Lists.HousesBuilt)
        {
            GameObject heading = Instantiate(Resources.Load("UI-Label-Center")) as GameObject;
            heading.transform.SetParent(GridList.transform, false);
            heading.transform.localPosition = Vector3.zero;
            heading.GetComponent<TextMeshProUGUI>().text = house.GetName();

            // Every citizen is checked for every house, so citizens appear in Lists.Citizens
            // order. A house with no matching citizen shows only its heading.
            foreach (NonPlayerCharacter npc in Lists.Citizens)
            {
                if (npc.houseNumber != house.houseNumber)
                {
                    continue;
                }

                GameObject line = Instantiate(Resources.Load("UI-Citizen-Line")) as GameObject;
                line.transform.SetParent(GridList.transform, false);
                line.transform.localPosition = Vector3.zero;
                CitizenLine lineInfo = line.GetComponent<CitizenLine>();
                lineInfo.PopulateLine(npc, false, false);
                // Listeners are cleared before new ones are added, so each button runs only this
                // screen's action.
                lineInfo.ActionButton.onClick.RemoveAllListeners();
                lineInfo.ActionButton.onClick.AddListener(() => OpenCitizen(npc));
                lineInfo.CameraButton.onClick.RemoveAllListeners();
                lineInfo.CameraButton.onClick.AddListener(() => lineInfo.CameraButtonFollow(npc));
                // Citizens cannot be kicked out from this list.
                lineInfo.KickButton.gameObject.SetActive(false);
            }
        }
    }

    void OpenCitizen(NonPlayerCharacter _npc)
    {
        // The houses overlay is closed before the character panel opens in its place.
        ScreenControllerGame.instance.Close((int)GameOverlay.Houses);
        ScreenControllerGame.instance.OpenCharacterPanel(_npc);
    }
}
