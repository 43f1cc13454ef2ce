/*
 * Sets the Animator's Direction integer from axis input every frame.
 */
using UnityEngine;

public class playerController : MonoBehaviour {

private Animator animator;

void Start()
{
		animator = GetComponent<Animator> ();
}

void Update()
{
		float ver = Input.GetAxis ("Vertical");
		float hor = Input.GetAxis ("Horizontal");

		// Vertical beats horizontal: up 2, down 0, right 1, left 3; no input keeps the last value.
		if (ver > 0)
				animator.SetInteger ("Direction", 2);
		else if (ver < 0)
				animator.SetInteger ("Direction", 0);
		else if (hor > 0)
				animator.SetInteger ("Direction", 1);
		else if (hor < 0)
				animator.SetInteger ("Direction", 3);
}

}
