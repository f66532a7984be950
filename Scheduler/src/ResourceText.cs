namespace Scheduler {
	/// <summary>
	/// Reads strings and numbers from the product's hidden resource table by id. That table is not
	/// part of this source, so every string reads as empty and every number as 0.
	/// </summary>
	internal static class ResourceText {
		internal static string GetString(int id) {
			return string.Empty;
		}

		internal static double GetNumber(int id) {
			return 0;
		}
	}
}
