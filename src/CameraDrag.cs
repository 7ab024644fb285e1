/*
 * Scrolls the camera when the mouse rests within offset pixels of a screen edge, moving speed
 * units per second inside the min/max bounds, and shows the left and right arrow objects only
 * while there is room left to scroll that way. StartCameraMovement must be called to capture the
 * screen size. SeePlayerHex and SeeLostHex only set a target X, which the next Update applies
 * while the game is interactable.
 */
using UnityEngine;

public class CameraDrag : MonoBehaviour
{
    public float offset;
    public float speed;
    public Vector2 minMaxXPosition;
    public Vector2 minMaxYPosition;

    /// <summary>
    /// Both stay zero until StartCameraMovement runs.
    /// </summary>
    float screenWidth;
    float screenHeight;

    private Vector3 cameraMove;

    public GameObject leftMoveObj;
    public GameObject rightMobeObj;

    public void StartCameraMovement()
    {
        screenWidth = Screen.width;
        screenHeight = Screen.height;
        cameraMove.x = transform.position.x;
        cameraMove.y = -4.5f;
        cameraMove.z = -14f;
    }

    void Awake()
    {
        // Replaces the inspector X bounds; Update then overwrites the upper bound from the current
        // map every frame.
        minMaxXPosition.x = 3;
        minMaxXPosition.y = 135f;
        cameraMove.y = -4.5f;
        cameraMove.z = -14f;
        // GameManager.instance must already be set when this Awake runs; survival games fix the
        // orthographic size at 5.5.
        if (GameManager.instance.survivalGame)
        {
            Camera cam = GetComponent<Camera>();
            cam.orthographicSize = 5.5f;
        }
    }

    void Update()
    {
        cameraMove.y = -4.5f;
        cameraMove.z = -14f;
        minMaxXPosition.y = GameManager.instance.map.maxCamXPos;
        if (GameManager.instance.gameInteractable)
        {
            if (Input.mousePosition.x > screenWidth - offset)
            {
                // The bound check uses the current position, not the target, so one step can pass
                // the bound by up to speed times deltaTime.
                if (transform.position.x < minMaxXPosition.y)
                {
                    cameraMove.x += MoveSpeed();
                }
            }

            if (Input.mousePosition.x < offset)
            {
                if (transform.position.x > minMaxXPosition.x)
                {
                    cameraMove.x -= MoveSpeed();
                }
            }

            if (Input.mousePosition.y > screenHeight - offset)
            {
                if (transform.position.y < minMaxYPosition.y)
                {
                    cameraMove.y += MoveSpeed();
                }
            }

            if (Input.mousePosition.y < offset)
            {
                if (transform.position.y > minMaxYPosition.x)
                {
                    cameraMove.y -= MoveSpeed();
                }
            }

            transform.position = cameraMove;
        }

        // Arrow visibility is updated even while input is disabled.
        if (transform.position.x < minMaxXPosition.y)
        {
            rightMobeObj.SetActive(true);
        }
        else
        {
            rightMobeObj.SetActive(false);
        }

        if (transform.position.x > minMaxXPosition.x)
        {
            leftMoveObj.SetActive(true);
        }
        else
        {
            leftMoveObj.SetActive(false);
        }
    }

    float MoveSpeed()
    {
        return speed * Time.deltaTime;
    }

    public void SeePlayerHex()
    {
        cameraMove.x = MapData.currentHex.transform.position.x;
    }

    public void SeeLostHex()
    {
        cameraMove.x = MapData.lastLostHex.transform.position.x;
    }
}
