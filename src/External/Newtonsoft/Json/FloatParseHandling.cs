using System;

namespace EventPlannerModule.External.Newtonsoft.Json
{
	/// <summary>
	/// Specifies float parse handling options when writing special floating point numbers, e.g. <see cref="float.NaN"/>,
	/// <see cref="float.PositiveInfinity"/> and <see cref="float.NegativeInfinity"/> with <see cref="JsonReader"/>.
	/// </summary>
	public enum FloatParseHandling
	{
		/// <summary>
		/// Floating point numbers are parsed to <see cref="Double"/>.
		/// </summary>
		Double = 0,

		/// <summary>
		/// Floating point numbers are parsed to <see cref="Decimal"/>.
		/// </summary>
		Decimal = 1
	}
}
