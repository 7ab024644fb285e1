/*
 * Prepares the game scene and its opening camera move. Awake hands the scene's cameras and
 * placement object to the shared managers and marks the game as started but not yet interactable.
 * On a fresh run it also puts the main camera at the map's far X position and sets up the player.
 * RemoveTut later ends the intro, either at once or by panning the camera, and both paths then
 * enable interaction, camera dragging and the timer, and remove this component.
 */
using System.Collections;
using UnityEngine;

public class GameSetup : MonoBehaviour
{
    [Header("Cameras")]
    public GameObject mainCam;
    public GameObject secondaryCam;

    public GameObject playerpower;
    public bool animating;
    private Vector3 startPosition;

    private void Awake()
    {
        PlayerManager.instance.placement = playerpower;

        EquipmentManager.instance.equipmentArea = GameObject.Find("EquipmentArea");
        GameManager.instance.inGame = true;
        GameManager.instance.gameInteractable = false;
        GameManager.instance.characterSelected = false;
        GameManager.instance.mainCamera = mainCam;
        GameManager.instance.secondaryCamera = secondaryCam;
        // The camera placement and SetPlayer are skipped when an autosave was loaded.
        if (GameManager.instance.loadedAutoSave == false)
        {
            startPosition = new Vector3(GameManager.instance.map.maxCamXPos, -4.5f, -10f);
            mainCam.GetComponent<Transform>().localPosition = new Vector3(GameManager.instance.map.maxCamXPos, -4.5f, -10f);
            PlayerManager.instance.SetPlayer();
        }

        // Difficulty below 1 forces luck to 1, which LoseHex in MapUsage subtracts from its
        // lost-hex roll.
        if (PlayerManager.instance.playerStats.difficulty < 1)
        {
            PlayerManager.instance.playerStats.playerLuck = 1;
        }
    }

    private void Start()
    {
    }

    public void RemoveTut()
    {
        // With skipScrolling the camera jumps straight to x 8; otherwise AnimateCamera pans it to
        // x 3 before the same systems are switched on.
        if (GameManager.instance.skipScrolling)
        {
            GameManager.instance.gameInteractable = true;
            mainCam.GetComponent<Transform>().position = new Vector3(8, -4.5f, -10);
            mainCam.GetComponent<CameraDrag>().StartCameraMovement();
            Timer.instance.StartTimer();
            Destroy(this);
        }
        else
        {
            StartCoroutine(AnimateCamera());
        }
    }

    private IEnumerator AnimateCamera()
    {
        Vector3 currentPos = mainCam.GetComponent<Transform>().localPosition;
        float t = 0f;
        while (t < 1)
        {
            // Dividing by 6 makes t reach 1 after about six seconds; at 60 frames per second each
            // step adds about 0.0028.
            t += Time.deltaTime / 6f;
            mainCam.GetComponent<Transform>().localPosition = Vector3.Lerp(currentPos, new Vector3(3, -4.5f, -10), t);

            yield return null;
        }
        GameManager.instance.gameInteractable = true;

        mainCam.GetComponent<CameraDrag>().StartCameraMovement();
        Timer.instance.StartTimer();

        // Removes only this component; the GameObject and its camera stay in the scene.
        Destroy(this);
        yield return null;
    }
}
