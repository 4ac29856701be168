namespace EventPlannerModule.External.Newtonsoft.Json
{
	/// <summary>
	/// Specifies how metadata properties are handled when reading JSON.
	/// </summary>
	public enum MetadataPropertyHandling
	{
		/// <summary>
		/// The default handling of metadata properties.
		/// </summary>
		Default = 0,

		/// <summary>
		/// Json.NET will read ahead to find metadata properties located anywhere in the JSON object.
		/// </summary>
		ReadAhead = 1,

		/// <summary>
		/// Json.NET will ignore metadata properties.
		/// </summary>
		Ignore = 2
	}
}
