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
        float x;
        x = Input.acceleration.x;
		float value;
		// Readings within 0.05 of the last target are ignored to damp jitter; new targets are
		// clamped to plus or minus 0.5.
		if (Mathf.Abs (x - previousTargetAccX) < 0.05f) {
			value = previousTargetAccX;
		} else {
			value = Mathf.Clamp (x, -0.5f, 0.5f);
			previousTargetAccX = value;
		}
		// Eases a tenth of the way toward the target each frame.
		currentAccX += (value - currentAccX) * 0.1f;
		previousAccX = x;
		for (int i = 0; i < santaCount; i++) {
			Transform child = santaTransform.GetChild (i);
			Vector3 vector = santaOriginalPos [i];
			// Shift scales with local z, so deeper figures slide farther, giving parallax.
			vector.x -= currentAccX * parallaxAmount * vector.z;
			child.localPosition = vector;
		}
    }
}
