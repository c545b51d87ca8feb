using UnityEngine;

// Random smoke on/off.
public class SmokeRegulator : MonoBehaviour
{
    public GameObject ChimneySmoke;

    // Start is called before the first frame update
    void Start()
    {
        RandomSmoke();
    }

    public void RandomSmoke()
    {
        if(ChimneySmoke == null)
        {
            return;
        }

        // The int upper bound is exclusive, so this yields 0 or 1: smoke on half the time.
        if (Random.Range(0, 2) == 0)
        {
            ChimneySmoke.gameObject.SetActive(true);
        }
        else
        {
            ChimneySmoke.gameObject.SetActive(false);
        }
    }
}
