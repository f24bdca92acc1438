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

        float num = Input.acceleration.x;
        float num2 = num * this.tiltAngle;
        float num3;
        // Target changes under 1 degree are ignored, so sensor jitter does not retarget the
        // camera.
        if (Mathf.Abs(num2 - this.prevTargetCamAngle) < 1f)
        {
            num3 = this.prevTargetCamAngle;
        }
        else
        {
            num3 = num2;
            this.prevTargetCamAngle = num3;
        }
        float num4 = localEulerAngles.y;
        // Euler y comes back in 0..360, so 350 becomes -10 to compare with the signed target.
        if (num4 > 180f)
        {
            num4 = -(360f - num4);
        }
        float num5 = num3 - num4;
        // Each frame moves a tenth of the remaining gap, capped at 15 degrees; a 30 degree gap
        // turns 3 degrees.
        localEulerAngles.y = localEulerAngles.y + Mathf.Clamp(num5 * 0.1f, -15f, 15f);
        base.transform.localEulerAngles = localEulerAngles;
        this.prevCamAngle = localEulerAngles.y;
    }
}
