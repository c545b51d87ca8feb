/*
 * Shows a hover rollover with citizen info and a speak cursor, pins it to Node's screen position
 * while hovered, clears it on exit, and on click opens a character panel or screen 20. Hover and
 * click do nothing while a screen or the item grid is open, while the pointer is over UI, or while
 * any direct child is inactive.
 */
using UnityEngine;
using UnityEngine.UI;

public class CitizenRollover: MonoBehaviour
{
    /// <summary>
    /// Set on the first hover frame and cleared in OnMouseExit, so the rollover setup runs once per
    /// hover.
    /// </summary>
    public bool mouseOver;
    public GameObject Node;

    void OnMouseOver()

    {
        if (!mouseOver)
        {
            if (ScreenControllerGame.instance.screenOpen || CreateItem.instance.showGrid || UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject())
                    return;

            if (UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject())
                return;

            // Any inactive direct child cancels the hover; an object with no children passes.
            foreach (Transform child in transform)
            {
                if (!child.gameObject.activeSelf)
                {
                    return;
                }
            }

            ScreenControllerGame.instance.CloseTooltips();
            mouseOver = true;

            // The player avatar fills the box with no argument; any other object passes its
            // NonPlayerCharacter.
            if (GetComponent<PlayerAvatar>() != null)
            {
                ScreenControllerGame.instance.OpenRollover(0);
                ScreenControllerGame.instance.CitizenInformation.PopulateBox();
            }

            else
            {
                ScreenControllerGame.instance.OpenRollover(0);
                ScreenControllerGame.instance.CitizenInformation.PopulateBox(GetComponent<NonPlayerCharacter>());
            }

            Cursor.SetCursor(Cursors.instance.SpeakCursor, Vector2.zero, CursorMode.Auto);
        }

        // Runs on every hover frame, not only the first, so the box follows Node as it or the
        // camera moves.
        Vector3 vector3 = Node.transform.position;
        vector3 = CameraToggles.instance.TownCamera.WorldToScreenPoint(vector3);
        ScreenControllerGame.instance.CitizenInformation.transform.position = vector3;

    }

    private void OnMouseExit()
    {
        ScreenControllerGame.instance.CloseTooltips();
        mouseOver = false;
        ScreenControllerGame.instance.CloseRollover(0);
        Cursor.SetCursor(null, Vector3.zero, CursorMode.Auto);
    }


    public void OnMouseDown()

    {
        if (ScreenControllerGame.instance.screenOpen || CreateItem.instance.showGrid || UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject())
            return;

        ScreenControllerGame.instance.CloseTooltips();

        foreach (Transform child in transform)
        {
            if (!child.gameObject.activeSelf)
            {
                return;
            }
        }

        ScreenControllerGame.instance.CloseRollover(0);
        ScreenControllerGame.instance.CloseRollover(2);

        // Objects without PlayerAvatar open the character panel; the avatar opens screen 20.
        if (GetComponent<PlayerAvatar>() == null)
        {

            ScreenControllerGame.instance.OpenCharacterPanel(GetComponent<NonPlayerCharacter>());
            UISounds.instance.PlayButton();

            return;
        }

        else
        {
            ScreenControllerGame.instance.Open(20);

            UISounds.instance.PlayButton();
        }
    }
}
