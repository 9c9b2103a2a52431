/*
 * Fits this object to the current screen shape once, in Start, by comparing the screen's
 * width-to-height ratio against the working ratio from the inspector. Each enabled flag stretches
 * one local scale axis by that factor or its inverse, and moves the object so its x or y offset
 * from MainCamera scales by the same factor. The flags run in order, each reading the transform
 * the previous one left. MainCamera must be set whenever any flag is on.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ResolutionFixer : MonoBehaviour
{
	public Transform MainCamera;
	public float WorkingXorRatio;
	public float WorkingYorRatio;
	public bool ChangeX;
	public bool ChangeY;
	public bool ChangeXRotated;
	public bool ChangeYRotated;
	public int HeightStore;
	public int WidthStore;
	public float ratiox;
	public float ratioy;
	public float xdistance;
	public float newxdistance;
	public virtual void Start()
	{
		this.HeightStore = Screen.height;
		this.WidthStore = Screen.width;
		// Cross-multiplied, so ratiox / ratioy equals the screen aspect divided by the working
		// aspect. Example: working 16 by 9 on a 1920x1200 screen gives 17280 / 19200 = 0.9, so a
		// scale x of 2 becomes 1.8. If either working value is zero, a divisor becomes zero.
		this.ratiox = Screen.width * this.WorkingYorRatio;
		this.ratioy = Screen.height * this.WorkingXorRatio;
		if (this.ChangeX)
		{
			var newscalex = this.transform.localScale.x * this.ratiox / this.ratioy;
			var newscale = this.transform.localScale;
			newscale.x = newscalex;
			this.transform.localScale = newscale;
			// An offset of 10 from the camera becomes 9 at ratio 0.9, so the object moves by -1.
			this.xdistance = this.transform.position.x - this.MainCamera.position.x;
			this.newxdistance = this.xdistance * (this.ratiox / this.ratioy);
			var newxpos = this.transform.position.x + (this.newxdistance - this.xdistance);
			var newpos = this.transform.position;
			newpos.x = newxpos;
			this.transform.position = newpos;
		}
		if (this.ChangeY)
		{
			var newscaley = this.transform.localScale.y * this.ratioy / this.ratiox;
			var newscale = this.transform.localScale;
			newscale.y = newscaley;
			this.transform.localScale = newscale;
			// xdistance and newxdistance are reused here for the y offset.
			this.xdistance = this.transform.position.y - this.MainCamera.position.y;
			this.newxdistance = this.xdistance * (this.ratioy / this.ratiox);
			var newypos = this.transform.position.y + (this.newxdistance - this.xdistance);
			var newpos = this.transform.position;
			newpos.y = newypos;
			this.transform.position = newpos;
		}
		// Rotated variants scale the other local axis but move along the same world axis as the
		// plain ones.
		if (this.ChangeXRotated)
		{
			var newscaley = this.transform.localScale.y * this.ratiox / this.ratioy;
			var newscale = this.transform.localScale;
			newscale.y = newscaley;
			this.transform.localScale = newscale;
			this.xdistance = this.transform.position.x - this.MainCamera.position.x;
			this.newxdistance = this.xdistance * (this.ratiox / this.ratioy);
			var newxpos = this.transform.position.x + (this.newxdistance - this.xdistance);
			var newpos = this.transform.position;
			newpos.x = newxpos;
			this.transform.position = newpos;
		}
		if (this.ChangeYRotated)
		{
			var newscalex = this.transform.localScale.x * this.ratioy / this.ratiox;
			var newscale = this.transform.localScale;
			newscale.x = newscalex;
			this.transform.localScale = newscale;
			this.xdistance = this.transform.position.y - this.MainCamera.position.y;
			this.newxdistance = this.xdistance * (this.ratioy / this.ratiox);
			var newypos = this.transform.position.y + (this.newxdistance - this.xdistance);
			var newpos = this.transform.position;
			newpos.y = newypos;
			this.transform.position = newpos;
		}
	}
}
