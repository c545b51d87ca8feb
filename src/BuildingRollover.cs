/*
 * Handles mouse hover on a building. The outline width is zeroed at Awake and Start, set to 2
 * while a business building is hovered, and reset on exit. The cursor switches to the examine
 * cursor during hover and back to the default on exit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BuildingRollover : MonoBehaviour {

    void Start(){
        if(GetComponentInChildren<Outline>() != null){
            GetComponentInChildren<Outline>().OutlineWidth = 0;
        }
    }

    void Awake() {
        if(GetComponentInChildren<Outline>() != null){
            GetComponentInChildren<Outline>().OutlineWidth = 0;
        }
    }

    void OnMouseOver () {
       
        // Hover is ignored while a game screen is open, the pointer is over UI, the object has no
        // Business, or the build grid is showing.
        if(ScreenControllerGame.instance.screenOpen == true || EventSystem.current.IsPointerOverGameObject() == true || GetComponent<Business>() == null || CreateItem.instance.showGrid == true){
            return;
        }

        // OnMouseOver fires every frame the pointer is over the collider, but GetMouseButtonDown
        // is true only on the frame of the press, so one click opens the panel once.
        if(Input.GetMouseButtonDown(0)){
            ScreenControllerGame.instance.OpenBusinessPanel(GetComponent<Business>(), true);
        }

        Building _building = GetComponent<Building>();
        if(_building.GetComponentInChildren<Outline>() != null){
            _building.GetComponentInChildren<Outline>().OutlineWidth = 2f;   
        }

        Cursor.SetCursor(Cursors.instance.ExamineCursor, Vector2.zero, CursorMode.Auto);
    }

    /// <summary>
    /// Exit skips the hover guards, so the outline and cursor reset whenever a Building object is
    /// left.
    /// </summary>
    void OnMouseExit(){
        Building _building = GetComponent<Building>();
        if(_building == null){
            return;
        }
        if(_building.GetComponentInChildren<Outline>() != null){
            _building.GetComponentInChildren<Outline>().OutlineWidth = 0;
        }
        Cursor.SetCursor(null, Vector3.zero, CursorMode.Auto);
    }
}
