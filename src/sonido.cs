/*
 * Plays the impact clip through this object's AudioSource when a collision's relative speed is
 * high enough.
 */
using System;
using UnityEngine;

[Serializable]
public partial class sonido : MonoBehaviour
{
	public AudioClip impact;
	public virtual void OnCollisionEnter(Collision hit)
	{
		if (hit.relativeVelocity.magnitude >= 3)
		{
			this.GetComponent<AudioSource>().PlayOneShot(this.impact);
		}
	}
	/// <summary>
	/// Checked every physics step during contact, so clips can overlap.
	/// </summary>
	public virtual void OnCollisionStay(Collision hit)
	{
		if (hit.relativeVelocity.magnitude >= 1.5f)
		{
			this.GetComponent<AudioSource>().PlayOneShot(this.impact);
		}
	}
}
