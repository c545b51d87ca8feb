/*
 * Drives a character's Animator from the state flags of its NPC, which it reads through the
 * CharacterMovement on the same object. Each frame, Update first shows or hides the bottle and
 * spoon in the model's hand, then sets the animator speed from the game speed, then writes bool
 * parameters. For role-specific idle loops it also fires random-variation triggers or plays states
 * directly by name. Start starts the bouncer and prostitute loops once. Awake must find both the
 * CharacterMovement and an Animator first, because CheckAnimationSpeed and PlayAnimation use them
 * without null checks.
 */
using UnityEngine;
using UnityEngine.Audio;
using System.Collections.Generic;
using static DeadfallSaloon;

public class CharacterAnimator : MonoBehaviour {

    /// <summary>
    /// Can be assigned in the Inspector. When it is left empty, Awake falls back to the first
    /// Animator found on this object or its children.
    /// </summary>
    [Header("Animator")]
    public Animator CharacterAnimatorController;

    /// <summary>
    /// Hidden from the Inspector because Awake fills it from the same GameObject. It is the route
    /// to the NPC flags, the Agent, the Model and ItemHeld used below.
    /// </summary>
    [HideInInspector]
    public CharacterMovement CharacterMovement;

    /// <summary>
    /// Caches the sibling CharacterMovement and resolves the Animator before Start runs, since
    /// Start and every per-frame step read both.
    /// </summary>
    void Awake()
    {
        CharacterMovement = GetComponent<CharacterMovement>();

        if (CharacterAnimatorController == null)
        {
            CharacterAnimatorController = GetComponentInChildren<Animator>();
        }

        CharacterAnimatorController.logWarnings = false; // Disable warning message if some properties are not animated
    }

    /// <summary>
    /// Runs once after Awake. A hired NPC whose staffOccupation is 6, or an NPC already bouncing,
    /// may get an immediate bouncer variation, and a prostituting NPC may get its first random
    /// state. Later bouncer repeats come from PlayAnimation, while AnimateProstitute is called only
    /// from here.
    /// </summary>
    void Start()
    {
        if(CharacterMovement.NPC.isHired && CharacterMovement.NPC.staffOccupation == 6) // Bouncer
        {
            AnimateBouncer();
        }
        
        if(CharacterMovement.NPC.isBouncing)
        {
            AnimateBouncer();
        }

        if (CharacterMovement.NPC.isProstituting)
        {
            AnimateProstitute();
        }
    }

    /// <summary>
    /// The speed is set before the parameters, so a paused game freezes the animator at speed 0
    /// even though PlayAnimation then returns early and leaves every parameter as it was.
    /// </summary>
    void Update()
    {        
        AddItemToHand();
        CheckAnimationSpeed();
        PlayAnimation();
    }

    /// <summary>
    /// Scales playback by GameTimer.animationSpeed. For example, with animationSpeed 2 a bartending
    /// or riding NPC plays at 1 and any other NPC at 2, while gameSpeed 0 gives speed 0 whatever
    /// the flags are.
    /// </summary>
    public void CheckAnimationSpeed()
    {
        if (GameTimer.gameSpeed == 0) // Pause speed
        {
            CharacterAnimatorController.speed = 0;
        }
        else if (CharacterMovement.NPC.isRiding || CharacterMovement.NPC.isProstituting || CharacterMovement.NPC.isBartending || CharacterMovement.NPC.isBouncing || CharacterMovement.NPC.isGamblingSitting || CharacterMovement.NPC.isGamblingStanding) // Halve certain speeds
        {
            CharacterAnimatorController.speed = GameTimer.animationSpeed / 2;
        }
        else // Normal speed
        {
            CharacterAnimatorController.speed = GameTimer.animationSpeed;
        }
    }

    /// <summary>
    /// Each bool is written both ways every frame, so clearing an NPC flag turns its state off
    /// again without separate cleanup. Paused games and unseen non-player characters keep their
    /// last parameters.
    /// </summary>
    public void PlayAnimation()
    {
        if (GameTimer.gameSpeed == 0)
        {
            return; // Disable any triggers if game is paused
        }
        
        if (!CharacterMovement.NPC.isPlayerCharacter && !CharacterMovement.modelVisible)
        {
            return; // Do not perform any animations when out of view
        }

        // isWalking becomes true only when the agent speed is nonzero, the NPC is neither riding
        // nor bouncing, and no path is pending. Every other case writes false.
        if(CharacterMovement.Agent.speed != 0 || CharacterMovement.Agent.speed == 4f) // Only transition to walking if walking from point to point
        {
            if (!CharacterMovement.NPC.isRiding && !CharacterMovement.NPC.isBouncing && !CharacterMovement.Agent.pathPending && GameTimer.gameSpeed != 0)
            {
                CharacterAnimatorController.SetBool("isWalking", true);
            }
            else
            {
                CharacterAnimatorController.SetBool("isWalking", false);
            }
        }
        else
        {
            CharacterAnimatorController.SetBool("isWalking", false);
        }

        // Drinking
        if (CharacterMovement.Agent.speed != GameTimer.moveSpeed && CharacterMovement.NPC.isDrinking && !CharacterMovement.NPC.isSitting && !CharacterMovement.NPC.isWalkingToCounter)
        {
            // Standing drinking holds only while the agent speed differs from GameTimer.moveSpeed
            // and the NPC is neither sitting nor walking to the counter. Seated drinkers go
            // through isSittingDrinking below.
            CharacterAnimatorController.SetBool("isDrinking", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isDrinking", false);
        }

        // Sitting
        if (CharacterMovement.Agent.speed != GameTimer.moveSpeed && CharacterMovement.NPC.isSitting)
        {
            CharacterAnimatorController.SetBool("isSitting", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isSitting", false);
        }

        // Seated drinking also needs another person close enough to chat. When layer 0 is in
        // "Sitting Talking Start", a random clip from SittingDrinkingAnimations is played directly
        // before the bool is set.
        if(CharacterMovement.Agent.speed != GameTimer.moveSpeed && CharacterMovement.NPC.isDrinking && CharacterMovement.NPC.isSitting && CharacterMovement.CheckPersonCloseToChat())
        {
            if(CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).IsName("Sitting Talking Start"))
            {
                CharacterAnimatorController.Play(SittingDrinkingAnimations());
            }

            CharacterAnimatorController.SetBool("isSittingDrinking", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isSittingDrinking", false);
        }

        // Cooking
        if (CharacterMovement.NPC.isCooking)
        {
            // Cooking, riding, piano, prostituting and bartending map one flag to one bool with no
            // extra conditions.
            CharacterAnimatorController.SetBool("isCooking", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isCooking", false);
        }

        // Riding
        if (CharacterMovement.NPC.isRiding)
        {
            CharacterAnimatorController.SetBool("isRiding", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isRiding", false);
        }

        // Playing Piano
        if(CharacterMovement.NPC.isPlayingPiano)
        {
            CharacterAnimatorController.SetBool("isPlayingPiano", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isPlayingPiano", false);
        }

        // Prostituting
        if (CharacterMovement.NPC.isProstituting)
        {
            CharacterAnimatorController.SetBool("isProstituting", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isProstituting", false);
        }

        // Bartending
        if (CharacterMovement.NPC.isBartending)
        {
            CharacterAnimatorController.SetBool("isBartending", true);
        }
        else
        {
            CharacterAnimatorController.SetBool("isBartending", false);
        }

        // Bouncing
        if(CharacterMovement.NPC.isBouncing)
        {
            // Bouncing has no bool. AnimateBouncer fires a fresh random bouncer trigger whenever
            // the current state ends, and the bouncing flag also keeps isWalking false above.
            AnimateBouncer();
        }

        // Seated gamblers must also have isSitting set, while standing gamblers need only their
        // own flag.
        if(CharacterMovement.NPC.isGamblingSitting && CharacterMovement.NPC.isSitting)
        {
            AnimateGamblingSitting();
        }

        if (CharacterMovement.NPC.isGamblingStanding)
        {
            AnimateGamblingStanding();
        }
    }

    /// <summary>
    /// normalizedTime counts completed loops of the current state, so a value of 1 or more means it
    /// has played through at least once and a new variation is due.
    /// </summary>
    private void AnimateBouncer()
    {
        if(CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).IsName("Idle")) // If select any other random animations while in Idle state, animation gets stuck, so activate any bouncer triggers immediately
        {
            BouncerAnimations();
        }

        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            BouncerAnimations();
        }
    }

    /// <summary>
    /// bouncerType 0 always gets variation 0. Any other type gets a uniform pick from 1 to 5,
    /// because the int overload of Random.Range excludes its upper bound of 6.
    /// </summary>
    private void BouncerAnimations()
    {
        if(CharacterMovement.NPC.bouncerType == 0) // Drunk bouncer
        {
            CharacterAnimatorController.SetInteger("randomIndex", 0);
        }
        else
        {
            CharacterAnimatorController.SetInteger("randomIndex", Random.Range(1, 6));
        }

            CharacterAnimatorController.SetTrigger("randomBouncer");
    }

    private void AnimateBartender()
    {
        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).IsName("Idle")) // If select any other random animations while in Idle state, animation gets stuck, so pick a bartender animation immediately
        {
            CharacterAnimatorController.Play(BartenderAnimations());
        }

        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            CharacterAnimatorController.Play(BartenderAnimations());
        }

        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
        {
            BartenderAnimations();
        }
    }
    /// <summary>
    /// Builds the list on each call and returns one of six state names with equal chance. Index 0
    /// to 5 stays valid because the int Random.Range excludes Count. AddItemToHand checks for the
    /// "Bartending" name from this list.
    /// </summary>
    private string BartenderAnimations()
    {
        List<string> BartenderList = new List<string>();

        BartenderList.Add("Bartending");
        BartenderList.Add("Looking");
        BartenderList.Add("Looking Down");
        BartenderList.Add("Looking Away");
        BartenderList.Add("Idle 0");
        BartenderList.Add("Hot Bartender");

        int i = Random.Range(0, BartenderList.Count);
        string animationName = BartenderList[i];

        return animationName;
    }

    private void AnimateProstitute()
    {
        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).IsName("Idle")) // If select any other random animations while in Idle state, animation gets stuck, so pick a new animation immediately
        {
            CharacterAnimatorController.Play(ProstituteAnimations());
        }
        
        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            CharacterAnimatorController.Play(ProstituteAnimations());
        }
    }

    /// <summary>
    /// Returns one of four names, each with a one-in-four chance. Each name must match a state on
    /// layer 0, since Play looks states up by name.
    /// </summary>
    private string ProstituteAnimations()
    {
        List<string> ProstituteList = new List<string>();

        ProstituteList.Add("Dance");
        ProstituteList.Add("Hot");
        ProstituteList.Add("Waving");
        ProstituteList.Add("Whatever");

        int i = Random.Range(0, ProstituteList.Count);
        string animationName = ProstituteList[i];

        return animationName;
    }

    /// <summary>
    /// There is no Idle shortcut here, unlike the bouncer: a new variation is chosen only after the
    /// current state has run to its end.
    /// </summary>
    private void AnimateGamblingSitting()
    {
        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            GamblingSittingAnimations();
        }
    }

    /// <summary>
    /// Seated gamblers choose among indices 0 to 6, which is seven variations, while standing
    /// gamblers below choose among 0 to 5.
    /// </summary>
    private void GamblingSittingAnimations()
    {
        CharacterAnimatorController.SetInteger("randomIndex", Random.Range(0, 7));

        CharacterAnimatorController.SetTrigger("randomGambler");
    }

    private void AnimateGamblingStanding()
    {
        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            GamblingStandingAnimations();
        }
    }

    private void GamblingStandingAnimations()
    {
        CharacterAnimatorController.SetInteger("randomIndex", Random.Range(0, 6));

        CharacterAnimatorController.SetTrigger("randomStanding");
    }

    private void AnimateSittingDrinking()
    {
        if (CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            CharacterAnimatorController.Play(SittingDrinkingAnimations());
        }
    }

    /// <summary>
    /// Returns one of ten seated state names, index 0 to 9. PlayAnimation uses it to move from
    /// "Sitting Talking Start" into a random seated clip.
    /// </summary>
    private string SittingDrinkingAnimations()
    {
        List<string> SittingDrinkingList = new List<string>();

        SittingDrinkingList.Add("Sitting Talking One");
        SittingDrinkingList.Add("Sitting Banging Fist");
        SittingDrinkingList.Add("Sitting Gun Motion");
        SittingDrinkingList.Add("Sitting Idle");
        SittingDrinkingList.Add("Sitting Looking");
        SittingDrinkingList.Add("Sitting Leg");
        SittingDrinkingList.Add("Sitting Laughing");
        SittingDrinkingList.Add("Sitting Rubbing Arm");
        SittingDrinkingList.Add("Sitting Talking");
        SittingDrinkingList.Add("Sitting Disapproval Drinking");

        int i = Random.Range(0, SittingDrinkingList.Count);
        string animationName = SittingDrinkingList[i];

        return animationName;
    }

    /// <summary>
    /// Rebind returns the animator to its default states and parameter values, and Update(0f)
    /// evaluates it at once without advancing time, so the reset pose shows in this frame.
    /// </summary>
    public void ResetAnimator()
    {
        GetComponent<CharacterAnimator>().CharacterAnimatorController.Rebind();
        GetComponent<CharacterAnimator>().CharacterAnimatorController.Update(0f);
    }

    /// <summary>
    /// Shows or hides the Bottle and Spoon of the model's HandItem each frame. It does nothing
    /// until both CharacterMovement and its Model exist, and it skips each step when the model has
    /// no HandItem.
    /// </summary>
    public void AddItemToHand()
    {
        if (CharacterMovement == null || CharacterMovement.Model == null)
        {
            return;
        }

        // Add bottle if drinking or bartending
        if ((CharacterMovement.NPC.isDrinking || CharacterAnimatorController.GetCurrentAnimatorStateInfo(0).IsName("Bartending"))
            && CharacterMovement.ItemHeld == null && CharacterMovement.Agent.speed != GameTimer.gameSpeed && !CharacterMovement.NPC.isLeavingSaloon) // Only put back items IF they are not being destroyed by leaving saloon
        {
            // The bottle appears for a drinker, or while layer 0 is in the "Bartending" state, but
            // only if nothing else is held and the NPC is not leaving the saloon. Otherwise it is
            // hidden.
            if(CharacterMovement.Model.GetComponent<HandItem>() != null)
            {
                CharacterMovement.Model.GetComponent<HandItem>().Bottle.gameObject.SetActive(true);
            }
        }
        else if(CharacterMovement.Model.GetComponent<HandItem>() != null)
        {
            CharacterMovement.Model.GetComponent<HandItem>().Bottle.gameObject.SetActive(false);
        }

        // Remove bottle if sitting
        if(CharacterMovement.NPC.isSitting || CharacterMovement.NPC.isWalkingToCounter)
        {
            // This runs after the show step, so sitting or walking to the counter hides the bottle
            // even when the test above turned it on in the same frame.
            if(CharacterMovement.Model.GetComponent<HandItem>() != null)
            {
                CharacterMovement.Model.GetComponent<HandItem>().Bottle.gameObject.SetActive(false);
            }
        }

        // Add spoon if cooking
        if(CharacterMovement.NPC.isCooking)
        {
            // Spoon is null-checked on its own because a HandItem may lack one, and its visibility
            // follows isCooking alone.
            if(CharacterMovement.Model.GetComponent<HandItem>() != null && CharacterMovement.Model.GetComponent<HandItem>().Spoon != null)
            {
                CharacterMovement.Model.GetComponent<HandItem>().Spoon.gameObject.SetActive(true);
            }
        }
        else // Remove spoon if not cooking
        {
            if (CharacterMovement.Model.GetComponent<HandItem>() != null && CharacterMovement.Model.GetComponent<HandItem>().Spoon != null)
            {
                CharacterMovement.Model.GetComponent<HandItem>().Spoon.gameObject.SetActive(false);
            }
        }
    }
}
