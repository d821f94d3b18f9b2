using System;

[Serializable]
public class LiveScript : UnityEngine.MonoBehaviour
{
	public LiveScript()
    {
	}
	
	[NonSerialized]
	public static bool isCreated;
	
	// This will hold one object reference only
	public virtual void Awake ()
    {
        // A copy arriving with a later scene load is destroyed, keeping the first one.
        if (isCreated) // Checking if an instance already exist or not
            UnityEngine.Object.Destroy(gameObject); // If exist, destroy the new instance object
		else
        {  // If It doesn't exist, do not destroy it on load.
            // isCreated is static, so it marks the surviving object for every later scene.
            UnityEngine.Object.DontDestroyOnLoad(gameObject);
			isCreated = true;
		}
	}  // Since it does not destroy on load, we can access its properties from any scene
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  Main()
    {
	}
}
