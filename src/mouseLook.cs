/*
 * Turns mouse movement into rotation, but only while the right mouse button is held. Each frame,
 * the change in cursor position since the last frame becomes the rotation.
 */
using UnityEngine;

public class mouseLook : MonoBehaviour
{
    public float Speed;
    int mouseButton;
    float mousePositionX, mousePositionY, mouseDeltaX, mouseDeltaY;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        mouse();
        transform.Rotate(mouseDeltaY * Speed, mouseDeltaX * Speed, 0);
    }
    private void mouse()
    {
        // Saving the press position makes the first frame's delta zero. For example, if the press
        // is at x=300, the delta is 300-300=0.
        if (Input.GetMouseButtonDown(1))
        {
            mouseButton = 1;
            mousePositionX = Input.mousePosition.x;
            mousePositionY = Input.mousePosition.y;
            
        }
        if (Input.GetMouseButtonUp(1))
        {
            mouseButton = 0;
        }
        // The stored position moves forward every frame, so each delta only covers one frame.
        if (mouseButton == 1)
        {
            mouseDeltaX = Input.mousePosition.x - mousePositionX;
            mouseDeltaY = Input.mousePosition.y - mousePositionY;
            mousePositionX = Input.mousePosition.x;
            mousePositionY = Input.mousePosition.y;
        }
        else
        {
            // Setting the deltas to zero stops any rotation as soon as the button is released.
            mouseDeltaX = 0;
            mouseDeltaY = 0;
        }
    }
}
