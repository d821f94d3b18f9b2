/*
 * Gives a GUITexture a pressed look. Start stores the original texture and inset rectangle and
 * turns a percentage into shrink amounts. OnMouseDown shrinks the inset and recenters it on the
 * stored rectangle. OnMouseExit and OnMouseUpAsButton restore the stored texture and rectangle.
 * Start must run before the mouse handlers, because they read these cached values.
 */
using System;

[Serializable]
public class ButtonPress : UnityEngine.MonoBehaviour
{
	public ButtonPress()
    {
		// Shrink step as a percent of each side, which Start converts to pixels.
		this.ConstantPercentage = 5.5f;
	}
	
	private UnityEngine.Texture2D normalTexture;
	private float ConstantPercentage;
	
	private float shrinkHeight;
	private float shrinkWidth;
	private float ActualHeight;
	private float ActualWidth;
	private float ActualX;
	private float ActualY;
	
	
	// Use this for initialization
	public virtual void Awake ()
	{
	}
    
    public virtual void Start ()
	{
		normalTexture = (UnityEngine.Texture2D)guiTexture.texture;
		ActualHeight = guiTexture.pixelInset.height;
		ActualWidth = guiTexture.pixelInset.width;
		// A 200 by 80 inset gives shrinkWidth 11 and shrinkHeight 4.4.
		shrinkHeight = (guiTexture.pixelInset.height * ConstantPercentage / 100);
		shrinkWidth = (guiTexture.pixelInset.width * ConstantPercentage / 100);
		ActualX = guiTexture.pixelInset.x;
		ActualY = guiTexture.pixelInset.y;
	}
	
	public virtual void  OnMouseExit ()
	{
		guiTexture.texture = normalTexture;
		UnityEngine.Rect inset = guiTexture.pixelInset;
		inset.height = ActualHeight;
		inset.width = ActualWidth;
		
		inset.x = ActualX;
		inset.y = ActualY;
		guiTexture.pixelInset = inset;
	}
	
	public virtual void  OnMouseDown ()
	{
		UnityEngine.Rect inset = guiTexture.pixelInset;
		inset.height = (inset.height - shrinkHeight);
		inset.width = (inset.width - shrinkWidth);
		// Shifts by half the lost size so the button stays centered: a width of 200 shrunk to 189
		// moves x right by 5.5.
		inset.x = ActualX + ((ActualWidth - inset.width) / 2);
		inset.y = ActualY + ((ActualHeight - inset.height) / 2);
		guiTexture.pixelInset = inset;
	}
	
	public virtual void  OnMouseUpAsButton ()
	{
		guiTexture.texture = normalTexture;
		UnityEngine.Rect inset = guiTexture.pixelInset;
		inset.height = ActualHeight;
		inset.width = ActualWidth;
		inset.x = ActualX;
		inset.y = ActualY;
		guiTexture.pixelInset = inset;  //onclik button
	}
	
	public virtual void  Main()
    {
	}
}
