/*
 * Rebuilds a prebuilt saloon from a save in the streaming assets folder, named from saloonIndex,
 * so index 2 reads PrebuiltSaloon-2. LoadPrebuiltSaloon opens the Savegame and starts LoadOrder.
 * LoadOrder pauses the game, waits 0.2 seconds, runs LoadGame, waits while
 * SaveLoad.instance.loadingGame is true and then unpauses. LoadGame reads every item's keys in two
 * passes: family 900 items first, all others second. It then creates the owner or sets the
 * open-blurb flag, resets the camera, reactivates inactive doors and runs the wall, post and
 * counter passes.
 */
using SavegamePro;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class PrebuiltLoad : MonoBehaviour
{
    public int saloonIndex;
    Savegame savegame;

    // Load a prebuilt saloon from streaming assets
    public void LoadPrebuiltSaloon()
    {
        string savePath = Application.streamingAssetsPath;
        SavegameSettings settings = new SavegameSettings(string.Format("PrebuiltSaloon-{0}", saloonIndex), savePath);
        savegame = new Savegame(settings);
        // The savegame field must be assigned before this point, because LoadGame reads from it.
        StartCoroutine(LoadOrder());
    }

    IEnumerator LoadOrder()
    {
        SaveLoad.instance.PauseGame();

        yield return new WaitForSeconds(0.2f);

        LoadGame();

        while (SaveLoad.instance.loadingGame)
        {
            yield return null;
        }

        SaveLoad.instance.UnpauseGameLoad();
    }

    private void LoadGame()
    {
        SaveLoad.instance.loadingGame = true;
        SaveLoad.instance.curProgress = 0.5f;

        // Keys run from 0 to ItemCount minus 1, so a count of 3 reads Item-0, Item-1 and Item-2
        // with their matching position, rotation, family, number and surface keys.
        int itemCount = savegame.Load<int>("ItemCount");

        for (int i = 0; i < itemCount; i++)
        {
            string name = savegame.Load<string>("Item-" + i.ToString());
            Vector3 pos = savegame.Load<Vector3>("ItemPosition-" + i.ToString());
            Quaternion rotation = savegame.Load<Quaternion>("ItemRotation-" + i.ToString());
            int family = savegame.Load<int>("ItemFamily-" + i.ToString());
            int number = savegame.Load<int>("ItemNumber-" + i.ToString());
            int wallSurfaceOne = savegame.Load<int>("SurfaceOne-" + i.ToString());
            int wallSurfaceTwo = savegame.Load<int>("SurfaceTwo-" + i.ToString());

            // The first pass places only family 900 items, so they exist before any other family
            // is placed.
            if (family == 900)
            {
                GenerateAssets.instance.LoadSaloonItem(pos, rotation, name, family, number, wallSurfaceOne, wallSurfaceTwo, true);
            }
        }

        itemCount = savegame.Load<int>("ItemCount");

        for (int i = 0; i < itemCount; i++)
        {
            string name = savegame.Load<string>("Item-" + i.ToString());
            Vector3 pos = savegame.Load<Vector3>("ItemPosition-" + i.ToString());
            Quaternion rotation = savegame.Load<Quaternion>("ItemRotation-" + i.ToString());
            int family = savegame.Load<int>("ItemFamily-" + i.ToString());
            int number = savegame.Load<int>("ItemNumber-" + i.ToString());
            int wallSurfaceOne = savegame.Load<int>("SurfaceOne-" + i.ToString());
            int wallSurfaceTwo = savegame.Load<int>("SurfaceTwo-" + i.ToString());

            // The second pass skips family 900, so each item is placed exactly once across both
            // loops.
            if (family != 900)
            {
                GenerateAssets.instance.LoadSaloonItem(pos, rotation, name, family, number, wallSurfaceOne, wallSurfaceTwo, true);
            }
        }

        // Load Avatar Character
        if (!ScreenControllerGame.instance.SaloonMapView.showOpenBlurb)
        {
            if (DeadfallSaloon.GameTown.showAvatar)
            {
                GenerateAssets.instance.CreateOwner();
            }
            else
            {
                // Without an avatar the flag is set to true, so later loads skip this block while
                // it stays true.
                ScreenControllerGame.instance.SaloonMapView.showOpenBlurb = true;
            }
        }

        // Map Cam Stuff
        CameraToggles.instance.ResetFocalPoint();

        foreach (SaloonItem door in Lists.SaloonItemsBuilt)
        {
            // Inactive built items that carry a Door component are switched back on before walls
            // are hidden and posts are checked.
            if (door.GetComponent<Door>() != null && !door.gameObject.activeSelf)
            {
                door.gameObject.SetActive(true);
            }
        }

        SaloonMap.instance.HideWalls();

        CreateItem.instance.CheckPostsNeededOnLoad();
        SaloonMap.instance.ScanAndAddCounters();

        SaveLoad.instance.curProgress = 1f;
        // LoadGame runs synchronously, so clearing this flag lets LoadOrder's wait loop end on its
        // first check.
        SaveLoad.instance.loadingGame = false;
    }
}
