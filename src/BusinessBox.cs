/*
 * Fills one row of a business list with portrait, name, description and owner, and wires its
 * buttons. Each button closes screen 103, then opens either the owner's character panel or the
 * business panel. ActivatePanel and DectivatePanel only toggle the Panel image.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BusinessBox : MonoBehaviour {

    public Image Portrait;
    public Image Panel;
    public TextMeshProUGUI NameLabel;
    public TextMeshProUGUI DescriptionLabel;
    public LineIconClickable BusinessOwnerLabel;
    public Button OpenBusinessButton;


    public void PopulateLine(Business _business){ 
        Portrait.sprite = GameSprites.instance.BuildingPortraits[GameSprites.instance.GetBusinessPortrait(_business.businessNumber)];
        NameLabel.text = _business.GetName();
        DescriptionLabel.text = _business.GetDescription();

        // There are three owner cases. With no owner and no player ownership, the portrait and
        // button are hidden and the label reads noOwner. With a citizen owner, the row shows that
        // owner's portrait and name and a clickable button. With player ownership, it shows the
        // player's name tagged "you" and no button.
        if(_business.GetBusinessOwner() == null && _business.playerOwned == false){
            BusinessOwnerLabel.Portrait.gameObject.SetActive(false);
            BusinessOwnerLabel.Label.text = GameText.noOwner;
            BusinessOwnerLabel.Button.gameObject.SetActive(false);
        } else if(_business.playerOwned == false){
            BusinessOwnerLabel.Portrait.sprite = CitizenSprites.instance.GetPortraitSmall(_business.GetBusinessOwner());
            BusinessOwnerLabel.Label.text = _business.GetBusinessOwner().GetFullName();
            BusinessOwnerLabel.Button.gameObject.SetActive(true);
    
            // Clearing listeners first keeps a reused row from piling up handlers from earlier
            // fills, which would open several panels per click.
            BusinessOwnerLabel.Button.onClick.RemoveAllListeners();
            // The lambda captures the business, so OpenCharacter looks up the owner at click time.
            BusinessOwnerLabel.Button.onClick.AddListener(() => { OpenCharacter(_business); });
        } else{
            BusinessOwnerLabel.Portrait.sprite = CitizenSprites.instance.GetPortraitSmall(DeadfallSaloon.PlayerOwner);
            // The color tag is TextMeshPro rich text, tinting only the "you" suffix.
            BusinessOwnerLabel.Label.text = DeadfallSaloon.PlayerOwner.GetFullName() + " (<color=#79b0cf>" + GameText.you + "</color>)";
  
            BusinessOwnerLabel.Button.gameObject.SetActive(false);
        }

        // The listeners are cleared here for the same reason as the owner button above.
        OpenBusinessButton.onClick.RemoveAllListeners();
        OpenBusinessButton.onClick.AddListener(() => { OpenBusiness(_business); });

        OpenBusinessButton.GetComponent<ModelShark.TooltipTrigger>().SetText("BodyText", "View Business");
    }

    public void OpenCharacter(Business _business){
        ScreenControllerGame.instance.Close(103);
        ScreenControllerGame.instance.OpenCharacterPanel(_business.GetBusinessOwner());
    }

    public void OpenBusiness(Business _business){
        ScreenControllerGame.instance.Close(103);
        ScreenControllerGame.instance.OpenBusinessPanel(_business, false);
    }

    public void ActivatePanel(){
        Panel.gameObject.SetActive(true);
    }

    public void DectivatePanel(){
        Panel.gameObject.SetActive(false);
    }
}
