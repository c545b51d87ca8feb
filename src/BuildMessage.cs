/*
 * Shows a build-mode message with an optional set of key hints; Populate sets the message, then
 * picks which hint text, if any, appears under it from a numeric mode code.
 */
using UnityEngine;
using TMPro;

public class BuildMessage : MonoBehaviour
{
    public TextMeshProUGUI BuildMessageLabel;
    public TextMeshProUGUI InstructionLabel;

    /// <summary>
    /// Code 1000 shows only the message; codes 0 to 4 each pick one hint set, e.g. 2 gives the
    /// floor-placing hints.
    /// </summary>
    public void Populate(string _input, int _type)
    {
        BuildMessageLabel.text = _input;
        // Hiding first keeps the hint label hidden for 1000, while every other code shows it again
        // below.
        InstructionLabel.gameObject.SetActive(false);
        if (_type != 1000)
        {
            InstructionLabel.gameObject.SetActive(true);
            // For a code other than 0 to 4 and not 1000, the label is shown with whatever text it
            // last held.
            if (_type == 0)
            {
                // The color tags are TextMeshPro rich text that tint each key and keyword.
                InstructionLabel.text =
                        "[<color=#79b0cf>Left-Click</color>] To Place Item" +
                        "\n" +
                        "[<color=#79b0cf>Z</color>][<color=#79b0cf>C</color>] To Rotate Furniture" +
                        "\n" +
                        "[<color=#79b0cf>Shift</color>] To Snap Wall Item To <color=#79b0cf>Grid</color>" +
                        "\n" +
                        "[<color=#79b0cf>Escape</color>] Or [<color=#79b0cf>Right-Click</color>] To Exit";
            }
            if (_type == 1)
            {
                InstructionLabel.text =
                        "[<color=#79b0cf>Shift-Click</color>] To Erase Section " +
                        "\n" +
                        "[<color=#79b0cf>Escape</color>] Or [<color=#79b0cf>Right-Click</color>] To Exit";
            }
            if (_type == 2)
            {
                InstructionLabel.text =
                        "[<color=#79b0cf>Shift-Click</color>] To Place Section Of Floor " +
                        "\n" +
                        "[<color=#79b0cf>Escape</color>] Or [<color=#79b0cf>Right-Click</color>] To Exit";
            }
            if (_type == 3)
            {
                InstructionLabel.text =
                        "[<color=#79b0cf>Shift-Click</color>] To Place Section Of Wallpaper " +
                        "\n" +
                        "[<color=#79b0cf>Escape</color>] Or [<color=#79b0cf>Right-Click</color>] To Exit";
            }
            if (_type == 4)
            {
                // This text starts with a line break, so its first hint sits one line lower than
                // in the other sets.
                InstructionLabel.text =
                       "\n" +
                       "[<color=#79b0cf>Shift</color>] To Place Item On Wall <color=#79b0cf>Without Grid</color>" +
                       "\n" +
                       "[<color=#79b0cf>Escape</color>] Or [<color=#79b0cf>Right-Click</color>] To Exit";
            }
        }
    }
}
