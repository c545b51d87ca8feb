using UnityEngine;

/// <summary>
/// The icons of the fourteen attributes, filled in the scene.
/// </summary>
public class AttributeSprites : MonoBehaviour
{
    public static AttributeSprites instance;

    public Sprite[] Attributes;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }
}
