using TMPro;
using UnityEngine;

/// <summary>
/// Lists the journal's entries one a line, newest first, in the order Journal keeps them.
/// </summary>
public class JournalScreen : MonoBehaviour
{
    public GameObject GridList;
    public TextMeshProUGUI NoneLabel;

    public void Open()
    {
        NoneLabel.text = GameText.none;
        NoneLabel.gameObject.SetActive(Lists.JournalEntries.Count == 0);

        for (int i = 0; i < GridList.transform.childCount; i++)
        {
            Destroy(GridList.transform.GetChild(i).gameObject);
        }

        foreach (string entry in Lists.JournalEntries)
        {
            GameObject line = Instantiate(Resources.Load("UI-Label-Center")) as GameObject;
            line.transform.SetParent(GridList.transform, false);
            line.transform.localPosition = Vector3.zero;
            line.GetComponent<TextMeshProUGUI>().text = entry;
        }
    }
}
