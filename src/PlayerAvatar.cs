using UnityEngine;

public class PlayerAvatar : MonoBehaviour
{
}
