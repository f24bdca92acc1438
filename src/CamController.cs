/*
 * Turns the object's local yaw toward an angle set by the device's sideways tilt, easing part of
 * the way each frame.
 */
using UnityEngine;

public partial class CamController : MonoBehaviour
{
    public float tiltAngle=20f;
    public float camMoveThreshold=0.1f;
    float prevTargetCamAngle;
    float prevCamAngle;
    void Awake ()
    {

    }

    void Start ()
    {
    
    }
    
    // Update is called once per frame
    void Update ()
    {
        Vector3 localEulerAngles = transform.localEulerAngles;

        float newTargetCamAngle = Input.acceleration.x * tiltAngle;
        float targetCamAngle;
        if (Mathf.Abs(newTargetCamAngle - prevTargetCamAngle) < 1f)
        {
            targetCamAngle = prevTargetCamAngle;
        }
        else
        {
            targetCamAngle = newTargetCamAngle;
            prevTargetCamAngle = targetCamAngle;
        }
        float camAngle = localEulerAngles.y;
        if (camAngle > 180f)
        {
            // Maps 0..360 to -180..180 so the gap is measured the short way; 350 becomes -10.
            camAngle = -(360f - camAngle);
        }
        float angleGap = targetCamAngle - camAngle;
        // Moves a tenth of the gap per frame, capped at 15 degrees: a gap of 200 gives 20, clamped
        // to 15.
        localEulerAngles.y = localEulerAngles.y + Mathf.Clamp(angleGap * 0.1f, -15f, 15f);
        transform.localEulerAngles = localEulerAngles;
        prevCamAngle = localEulerAngles.y;
    }
}
