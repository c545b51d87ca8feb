using UnityEngine;

/// <summary>
/// Shows a short label over the saloon where money was spent or refunded, or why a build was
/// refused. Each label closes itself after two seconds, even when the item is erased at once.
/// </summary>
public class CostLabelActivator : MonoBehaviour
{
    public ActionText CostLabelPrefab;

    /// <summary>
    /// The item's cost, spent when _spent is true and refunded otherwise, shown over this object
    /// (the item may be a build menu entry, which stands nowhere).
    /// </summary>
    public void ActivateCostLabel(SaloonItem _item, bool _spent)
    {
        ActivateCostLabel(_item.GetCost(), _spent, transform.position);
    }

    public void ActivateCostLabel(float _amount, bool _spent, Vector3 _position)
    {
        if (_spent)
        {
            ActivateCostLabel("<color=#FF6464>-$" + _amount.ToString("F2") + "</color>", _position);
        }
        else
        {
            ActivateCostLabel("<color=#79b0cf>+$" + _amount.ToString("F2") + "</color>", _position);
        }
    }

    public void ActivateCostLabel(string _message, Vector3 _position)
    {
        ActionText label = Instantiate(CostLabelPrefab, ScreenControllerGame.instance.SpeechBubbles.transform);
        label.transform.position = CameraToggles.instance.TownCamera.WorldToScreenPoint(_position);
        label.ActionTextLabel.text = _message;
        // Run on the label, so erasing the item does not stop its close.
        label.StartCoroutine(label.Close());
    }
}
