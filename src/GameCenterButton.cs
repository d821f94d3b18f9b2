/*
 * Applies the same press feedback to this GUITexture. Start caches the original inset and shrink
 * amounts of 5.5 percent. OnMouseDown shrinks and recenters the inset, and leaving or releasing
 * restores the cached texture and rectangle. Only a release over the element also calls
 * JCBridge.LaunchLeaderboards.
 */
using System;

[Serializable]
public class GameCenterButton : UnityEngine.MonoBehaviour
{
	public GameCenterButton()
    {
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
		// Shrink amounts are fixed from the starting size, so a 100 pixel side always loses 5.5
		// pixels per press.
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
		// Recentering is measured from the cached original rectangle rather than the current one,
		// so the center stays put as the size drops.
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
		guiTexture.pixelInset = inset;
		// Called after the rectangle is restored, so the button is back at full size first.
		JCBridge.LaunchLeaderboards();
	}
	
	public virtual void  Main()
    {
	}
}
