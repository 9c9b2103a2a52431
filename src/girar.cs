/*
 * Spins the object every frame by the set whole-degree angles on x, y and z.
 */
using System;
using UnityEngine;

[Serializable]
public partial class girar : MonoBehaviour
{
	public int girarx;
	public int girary;
	public int girarz;
	public virtual void Update()
	{
		this.transform.Rotate(this.girarx, this.girary, this.girarz);
	}
}
