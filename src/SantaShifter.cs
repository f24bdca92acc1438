/*
 * Gives the children of santaTransform a parallax shift driven by smoothed device tilt. Start
 * caches their local positions, and Update rebuilds each position from that cache every frame, so
 * children added later are not moved.
 */
using UnityEngine;

public partial class SantaShifter : MonoBehaviour
{
	void Awake ()
	{
		
	}

	void Start ()
	{
		santaCount = santaTransform.childCount;
		santaOriginalPos = new Vector3[santaCount];
		for (int i = 0; i < santaCount; i++) {
			santaOriginalPos [i] = santaTransform.GetChild (i).localPosition;
		}
	}
    public float parallaxAmount=1f;

    public float accClamp=0.5f;

    public Transform santaTransform;
    int santaCount;
    Vector3[] santaOriginalPos;
    float previousTargetAccX, currentAccX, previousAccX;

	void Update ()
	{
        float accX = Input.acceleration.x;
		float targetAccX;
		// Readings within 0.05 of the last target are ignored to damp jitter; new targets are
		// clamped to plus or minus accClamp.
		if (Mathf.Abs (accX - previousTargetAccX) < 0.05f) {
			targetAccX = previousTargetAccX;
		} else {
			targetAccX = Mathf.Clamp (accX, -accClamp, accClamp);
			previousTargetAccX = targetAccX;
		}
		// Eases a tenth of the way to the target each frame; from 0 toward 0.5 gives 0.05.
		currentAccX += (targetAccX - currentAccX) * 0.1f;
		previousAccX = accX;
		for (int i = 0; i < santaCount; i++) {
			Transform child = santaTransform.GetChild (i);
			Vector3 position = santaOriginalPos [i];
			// The offset scales with depth, so a child at z 0 never moves.
			position.x -= currentAccX * parallaxAmount * position.z;
			child.localPosition = position;
		}
    }
}
