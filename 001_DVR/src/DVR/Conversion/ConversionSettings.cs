namespace DVR.Conversion
{
	/// <summary>
	/// Conversion settings kept for the running program.
	/// </summary>
	public static class ConversionSettings
	{
		/// <summary>
		/// The folder that conversions write to.
		/// </summary>
		public static string Folder;
	}
}
