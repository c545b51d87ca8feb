/*
 * Builds the townspeople overlay: it localizes the labels and sort options, sorts Lists.Citizens
 * through SortList, clears the grid and adds one prefab row per citizen who is not hired.
 * SortCitizens re-sorts and then rebuilds the whole screen.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using static DeadfallSaloon;

public class CitizensScreen : MonoBehaviour
{
    public GameObject GridList;
    public TextMeshProUGUI NoneLabel;
    public TextMeshProUGUI ScreenLabel;
    public TMP_Dropdown SortDropdown;

    public void Open()
    {
        //APPLY TEXT LABELS
        ScreenLabel.text = GameText.townspeople + " (<color=#79b0cf>" + GameTown.GetPopulation().ToString() + "</color>)";
        NoneLabel.text = GameText.none;
        // The empty label checks the whole citizen list, so it stays hidden when every citizen is
        // hired, even though no row is drawn.
        if (Lists.Citizens.Count == 0) NoneLabel.gameObject.SetActive(true); else NoneLabel.gameObject.SetActive(false);
        //APPLY SORT DROPDOWN TEXT
        SortDropdown.options[0].text = GameText.surname;
        SortDropdown.options[1].text = GameText.givenName;
        SortDropdown.options[2].text = GameText.wealth;
        SortDropdown.options[3].text = GameText.opinion;
        SortDropdown.options[4].text = GameText.compatibility;
        // Sorting happens before rows are built so they appear in the chosen order.
        SortList.instance.ToggleSortCitizen(SortDropdown.value);
        //CLEAR LIST
        for (int i = 0; i < GridList.transform.childCount; i++) Destroy(GridList.transform.GetChild(i).gameObject);

        //POPULATE LIST
        foreach (NonPlayerCharacter _npc in Lists.Citizens)
        {
            //CELL IS CITIZEN AND NOT IN BAND/STAFF
            if (_npc.isHired == false)
            {
                // Destroy above only takes effect at the end of the frame, so childCount stays
                // fixed while the clearing loop runs, and the old rows disappear after the new
                // ones are added.
                GameObject _list = Instantiate(Resources.Load("UI-Citizen-Line")) as GameObject;
                _list.transform.SetParent(GridList.transform, false);
                _list.transform.localPosition = Vector3.zero;
                CitizenLine _lineInfo = _list.GetComponent<CitizenLine>();
                _lineInfo.PopulateLine(_npc, false, false);
                //BUTTON: OPEN CITIZEN
                _lineInfo.ActionButton.onClick.RemoveAllListeners();
                // The loop variable is fresh on each iteration, so each row's lambdas capture
                // their own citizen and line.
                _lineInfo.ActionButton.onClick.AddListener(() => OpenCitizen(_npc));
                //BUTTON: CAMERA FOLLOW
                _lineInfo.CameraButton.onClick.RemoveAllListeners();
                _lineInfo.CameraButton.onClick.AddListener(() => _lineInfo.CameraButtonFollow(_npc));
                //BUTTON: REMOVE CITIZEN
                _lineInfo.KickButton.gameObject.SetActive(false);
            }
        }
    }

    void OpenCitizen(NonPlayerCharacter _npc)
    {
        ScreenControllerGame.instance.Close((int)GameOverlay.Citizens);
        ScreenControllerGame.instance.OpenCharacterPanel(_npc);
    }

    public void SortCitizens()
    {
        SortList.instance.ToggleSortCitizen(SortDropdown.value);
        Open();
    }
}
