// Stands in for Unity's Screen class: a phone screen whose size the driver may set.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get; set; } = 640;
		public static int height { get; set; } = 1136;
		public static float dpi { get; set; } = 320f;
	}
}
