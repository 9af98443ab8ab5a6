/*
 * Sets a slider's starting value in Start from one of Global's camera settings, picked by the
 * GameObject's name, and lets other code set it later through ForceUpdate.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

[XLua.LuaCallCSharp(GenFlag.No)]
public class CameraParam : UIBase
{

    private Slider slider;
    private Text txt;

    void Start()
    {
        slider = transform.GetComponent<Slider>();
        txt = transform.GetComponentInChildren<Text>();

        // Names are matched exactly and case-sensitively, so an object named "FOV" matches no case
        // and keeps its editor value.
        switch (name)
        {
            case "fov":
                slider.value = Global.fov;
                break;
            case "cameraDistance":
                slider.value = Global.cameraDistance;
                break;
            case "cameraHeight":
                slider.value = Global.cameraHeight;
                break;
            case "cameraRotationV":
                slider.value = Global.cameraRotationV;
                break;
            case "cameraRotationX":
                slider.value = Global.cameraRotationX;
                break;
        }
    }

    /// <summary>
    /// Needs Start to have run first, because slider is null until then; the Slider setter also
    /// clamps value to its range.
    /// </summary>
    public void ForceUpdate(float value)
    {
        slider.value = value;
    }
}
