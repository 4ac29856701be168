using System;

namespace EventPlannerModule.External.Newtonsoft.Json
{
	/// <summary>
	/// Specifies how to treat the time value when converting string JSON text to a <see cref="DateTime"/> object.
	/// </summary>
	public enum DateParseHandling
	{
		/// <summary>
		/// Date formatted strings are not parsed to a date type and are read as strings.
		/// </summary>
		None = 0,

		/// <summary>
		/// Date formatted strings are parsed to <see cref="DateTime"/>.
		/// </summary>
		DateTime = 1,

		/// <summary>
		/// Date formatted strings are parsed to <see cref="DateTimeOffset"/>.
		/// </summary>
		DateTimeOffset = 2
	}
}
