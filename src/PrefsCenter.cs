/*
 * Static flag for whether the tutorial is passed; it keeps its value for the whole process.
 */
namespace QuickGolf
{
	public static class PrefsCenter
	{
		public static bool IsTutorialPassed { get; set; }
	}
}
