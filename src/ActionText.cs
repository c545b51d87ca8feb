/*
 * Shows an action message label and destroys its own game object, either at once or two seconds
 * into the Close coroutine.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class ActionText : MonoBehaviour
{
    [Header("Action Text")]
    public TextMeshProUGUI ActionTextLabel;

    public IEnumerator Close()
    {
        yield return new WaitForSeconds(2);
        if (gameObject != null) DestroyActionText();
    }
    
    public void DestroyActionText()
    {
        if (gameObject != null) Destroy(gameObject);
    }
}
