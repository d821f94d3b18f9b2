// Stand-in for the Boo runtime that Unity ships: only the unboxing positiontracker calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static int UnboxInt32(object value) { return System.Convert.ToInt32(value); }
	}
}
