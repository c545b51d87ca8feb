/*
 * Rebuilds the list of built businesses. It shows the count in the header and the "none" label
 * when the list is empty, sets the dropdown captions, applies the chosen sort, destroys the old
 * grid children and instantiates one box per business in sorted order. SortBusinesses re-sorts and
 * then calls Open, which sorts again before rebuilding.
 */
using ModelShark;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class BusinessesScreen : MonoBehaviour
{
    public GameObject GridList;

    public TextMeshProUGUI NoneLabel;
    public TextMeshProUGUI ScreenLabel;
    public TMP_Dropdown SortDropdown;

    public void Open()
    {
        ScreenLabel.text = GameText.businesses + " (<color=#79b0cf>" + Lists.BusinessesBuilt.Count + "</color>)";
        NoneLabel.text = GameText.none;

        if (Lists.BusinessesBuilt.Count == 0)
        {
            NoneLabel.gameObject.SetActive(true);
        }
        else
        {
            NoneLabel.gameObject.SetActive(false);
        }

        SortDropdown.options[0].text = GameText.businessName;
        SortDropdown.options[1].text = GameText.opinion;
        SortDropdown.options[2].text = GameText.lifetime;
        SortDropdown.options[3].text = GameText.month;
        SortList.instance.ToggleSortBusiness(SortDropdown.value);

        //Clear List
        for (int i = 0; i < GridList.transform.childCount; i++)
        {
            // Destroy is deferred to the end of the frame, so childCount stays the same and
            // indexing by i stays valid through the loop.
            Destroy(GridList.transform.GetChild(i).gameObject);
        }
        //Show built Businesses
        foreach (var Business in Lists.BusinessesBuilt)
        {
            GameObject b = Instantiate(Resources.Load("UI-Business-Box")) as GameObject;
            b.transform.SetParent(GridList.transform, false);
            b.transform.localPosition = Vector3.zero;

            b.GetComponent<BusinessBox>().PopulateLine(Business);
        }
    }

    public void SortBusinesses()
    {
        SortList.instance.ToggleSortBusiness(SortDropdown.value);
        Open();
    }
}
