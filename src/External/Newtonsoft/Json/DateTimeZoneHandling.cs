using System;

namespace EventPlannerModule.External.Newtonsoft.Json
{
	/// <summary>
	/// Specifies how to treat the time value when converting between string and <see cref="DateTime"/>.
	/// </summary>
	public enum DateTimeZoneHandling
	{
		/// <summary>
		/// Treat as local time. If the <see cref="DateTime"/> object represents a Coordinated Universal Time (UTC), it is converted to the local time.
		/// </summary>
		Local = 0,

		/// <summary>
		/// Treat as a UTC. If the <see cref="DateTime"/> object represents a local time, it is converted to a UTC.
		/// </summary>
		Utc = 1,

		/// <summary>
		/// Treat the time zone as unspecified when converting.
		/// </summary>
		Unspecified = 2,

		/// <summary>
		/// Time zone information should be preserved when converting, and the ISO 8601 style (e.g. <c>2000-12-12T12:12:12+12:00</c>) used to format.
		/// </summary>
		RoundtripKind = 3
	}
}
