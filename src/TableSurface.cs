/*
 * Tracks the customers at a table and shows the drinks and food they are served. Start hides every
 * bottle and plate by flagging its fader to fade out. The trigger adds non-hired NPCs that have a
 * drink or food available to Drinkers, and exits or RemoveDestroyedDrinker take them out again.
 * ActivateSurface fades in the nearest hidden bottle, and the nearest hidden plate if the customer
 * ordered food, using the same distance search in FindClosestBottle and FindClosestPlate.
 */
using System.Collections.Generic;
using static DeadfallSaloon;
using UnityEngine;

public class TableSurface : MonoBehaviour
{
    public SaloonItem ParentTable;

    public List<Bottle> Bottles = new List<Bottle>();
    public List<Plate> Plates = new List<Plate>();

    public List<NonPlayerCharacter> Drinkers = new List<NonPlayerCharacter>();

    void Start()
    {
        // Only the fadeOut flag is set here; unlike ActivateSurface, no StartFade call follows.
        foreach (Bottle _bottle in Bottles)
        {
            if (_bottle.FaderAttached != null)
            {
                _bottle.FaderAttached.fadeOut = true;
            }
        }

        foreach (Plate _plate in Plates)
        {
            if (_plate.FaderChildAttached != null)
            {
                _plate.FaderChildAttached.fadeOut = true;
            }
        }
    }

    void Update()
    {
        if (ParentTable.isSecondStory && !SaloonMap.instance.secondStory)
        {
            foreach (Bottle _bottle in Bottles)
            {
            }
        }
    }

    public void ActivateSurface(NonPlayerCharacter _Drinker)
    {
        // A second-story table does nothing while the map isn't showing the second story.
        if (ParentTable.isSecondStory && !SaloonMap.instance.secondStory)
        {
            return;
        }

        // Random.Range with ints excludes the upper bound, so this picks 0 to 3 and gives a
        // one-in-four chance of a blurb.
        if (Random.Range(0, 4) == 0)
        {
            _Drinker.CharacterMove.SpeechBlurb(BlurbType.CustomerServed, null);
        }

        Bottle _newBottle = FindClosestBottle(_Drinker);
        // A bottle that is already visible is left alone; fadeIn is set before StartFade.
        if (_newBottle != null && !_newBottle.FaderAttached.visible)
        {
            _newBottle.FaderAttached.fadeIn = true;
            _newBottle.FaderAttached.StartFade();
        }

        // FindClosestPlate only returns plates whose fader is not yet visible, so a plate already
        // shown is not chosen again; each call here rescans the whole list.
        if (_Drinker.orderedFood && FindClosestPlate(_Drinker) != null && FindClosestPlate(_Drinker).FaderChildAttached != null)
        {
            FindClosestPlate(_Drinker).FaderChildAttached.fadeIn = true;
            FindClosestPlate(_Drinker).FaderChildAttached.StartFade();
        }
    }

    public Bottle FindClosestBottle(NonPlayerCharacter _Drinker)
    {
        // The starting value of 100 works as a search radius: a match 100 units or more away is
        // never picked, and null comes back when nothing matches. With matching bottles at 5 and 3
        // units, 3 wins; on a tie the earlier list entry stays because the test is strict.
        float _distance = 100;
        Bottle _closestBottle = null;

        foreach (Bottle _bottle in Bottles)
        {
            float _dist = Vector3.Distance(_bottle.transform.position, _Drinker.transform.position);

            if (_dist < _distance && _bottle.bottleType == PlayerSaloon.bottleType)
            {
                _distance = _dist;
                _closestBottle = _bottle;
            }
        }

        return _closestBottle;
    }

    public Plate FindClosestPlate(NonPlayerCharacter _Drinker)
    {
        float _distance = 100;
        Plate _closestPlate = null;

        foreach (Plate _plate in Plates)
        {
            float _dist = Vector3.Distance(_plate.transform.position, _Drinker.transform.position);

            // Besides matching the saloon's plate type, a plate needs a fader that is not visible
            // yet.
            if (_dist < _distance && _plate.plateType == PlayerSaloon.plateType && _plate.FaderChildAttached != null && !_plate.FaderChildAttached.visible)
            {
                _distance = _dist;
                _closestPlate = _plate;
            }
        }

        return _closestPlate;
    }

    public void RemoveDestroyedDrinker(NonPlayerCharacter _Drinker)
    {
        if (Drinkers.Contains(_Drinker))
        {
            Drinkers.Remove(_Drinker);
        }
    }

    private void OnTriggerEnter(Collider _collision)
    {
        if (_collision.CompareTag("NPC"))
        {
            NonPlayerCharacter _nonPlayerCharacter = _collision.GetComponent<NonPlayerCharacter>();

            // Hired NPCs are never counted as drinkers.
            if (_nonPlayerCharacter.isHired)
            {
                return;
            }
            
            _nonPlayerCharacter.CheckIfMenuAvailable();

            // An NPC is added only if drink or food is flagged available after
            // CheckIfMenuAvailable runs.
            if (_nonPlayerCharacter.drinkAvailable || _nonPlayerCharacter.foodAvailable)
            {
                Drinkers.Add(_nonPlayerCharacter);
            }
        }
    }

    private void OnTriggerExit(Collider _collision)
    {
        // Every collider that leaves is reported, before any tag filtering.
        ReliableOnTriggerExit.NotifyTriggerExit(_collision, gameObject);
        
        if (_collision.CompareTag("NPC"))
        {
            NonPlayerCharacter _nonPlayerCharacter = _collision.GetComponent<NonPlayerCharacter>();

            if (Drinkers.Contains(_nonPlayerCharacter))
            {
                Drinkers.Remove(_nonPlayerCharacter);
            }
        }
    }
}
