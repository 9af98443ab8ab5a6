/*
 * While Left Shift is held, each frame nudges the object's position by 0.01 units or its rotation
 * by 0.1 degrees on one axis, and holding A reverses the direction. The left, up and right arrows
 * pick the x, y and z position axes, and keys 1, 2 and 3 pick the x, y and z rotation axes. Only
 * the first matching branch of the chain runs each frame. Shift with a released F10 reports the
 * local pose as text, and F4 resets the pose.
 */
using UnityEngine;

/// <summary>
/// Attached to an object to debug aspects of its transform.
/// </summary>
public class TransformControl : MonoBehaviour
{
    /// <summary>
    /// Per-frame step vectors used for moves, and scaled by ten for rotations; each sub_ vector is
    /// the negative of its add_ partner.
    /// </summary>
    Vector3 add_x = new Vector3(0.01f, 0f, 0f);
    Vector3 sub_x = new Vector3(-0.01f, 0f, 0f);

    Vector3 add_y = new Vector3(0f, 0.01f, 0f);
    Vector3 sub_y = new Vector3(0f, -0.01f, 0f);

    Vector3 add_z = new Vector3(0f, 0f, 0.01f);
    Vector3 sub_z = new Vector3(0f, 0f, -0.01f);

	void Start ()
    {

    }

	void Update () 
    {
        // Steps are applied per frame, not per second, so speed depends on frame rate: holding
        // Shift and Left Arrow for 60 frames moves 0.6 units along x.
        if (Input.GetKey(KeyCode.LeftShift) && !Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.LeftArrow))
        {
            transform.position += add_x;
        }
        else if (Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.LeftArrow))
        {
            transform.position += sub_x;
        }
        else if (Input.GetKey(KeyCode.LeftShift) && !Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.UpArrow))
        {
            transform.position += add_y;
        }
        else if (Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.UpArrow))
        {
            transform.position += sub_y;
        }
        else if (Input.GetKey(KeyCode.LeftShift) && !Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.RightArrow))
        {
            transform.position += add_z;
        }
        else if (Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.RightArrow))
        {
            transform.position += sub_z;
        }
        else if (Input.GetKey(KeyCode.LeftShift) && !Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.Alpha1))
        {
            // Angles are read back from the quaternion each frame, so 0.01 times 10 adds 0.1
            // degree to x per frame held.
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + add_x * 10);
        }
        else if (Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.Alpha1))
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + sub_x * 10);
        }
        else if (Input.GetKey(KeyCode.LeftShift) && !Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.Alpha2))
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + add_y * 10);
        }
        else if (Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.Alpha2))
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + sub_y * 10);
        }
        else if (Input.GetKey(KeyCode.LeftShift) && !Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.Alpha3))
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + add_z * 10);
        }
        else if (Input.GetKey(KeyCode.LeftShift) && Input.GetKey(KeyCode.A) && Input.GetKey(KeyCode.Alpha3))
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles + sub_z * 10);
        }

        // GetKeyUp is true only on the frame F10 is released, so one report is sent per press
        // rather than one per held frame.
        if (Input.GetKey(KeyCode.LeftShift) && Input.GetKeyUp(KeyCode.F10))
        {
            string str = string.Empty;
            str += "position:" + transform.localPosition.ToString() + "    rotation:" +transform.localRotation.eulerAngles.ToString();
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("OUTPUT_TXT"), str);
        }
        // F4 needs no Shift and is checked after the nudges, so its reset overrides any nudge
        // applied in the same frame.
        if (Input.GetKeyDown(KeyCode.F4))
        {
            // Position is reset in local space, while the rotation is reset in world space.
            transform.localPosition = new Vector3(0, -0.7f, -5);
            transform.rotation = Quaternion.Euler(Vector3.zero);
        }
    }
}
