// Stand-in for the Unity engine, the host that runs the scripts: only the members they use.
using System.Globalization;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;
		public bool keptOnLoad;

		public static void Destroy(Object obj) { obj.destroyed = true; }
		public static void DontDestroyOnLoad(Object obj) { obj.keptOnLoad = true; }
	}

	public class GameObject : Object { }

	// The engine sets these from the scene; here whoever creates the script does.
	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
		public GUITexture guiTexture;
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class GUITexture : Object
	{
		public Texture texture;
		public Rect pixelInset;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0.##} {1:0.##} {2:0.##} {3:0.##}", x, y, width, height);
		}
	}
}
