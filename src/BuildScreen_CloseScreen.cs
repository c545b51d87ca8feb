/*
 * Hides the build screen and marks no screen as open.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BuildScreen : MonoBehaviour {
	public void CloseFromBuild() 
	{
		ScreenControllerGame.instance.screenOpen = false;
		this.gameObject.SetActive (false);
	}
}
