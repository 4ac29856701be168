/*
 * Internal enums for the JSON reader: container kinds and which typed read is requested.
 */
namespace EventPlannerModule.External.Newtonsoft.Json
{
	internal enum JsonContainerType
	{
		None,
		Object,
		Array,
		Constructor
	}

	internal enum ReadType
	{
		Read,
		ReadAsInt32,
		ReadAsBytes,
		ReadAsString,
		ReadAsDecimal,
		ReadAsDateTime,
		ReadAsDateTimeOffset
	}
}
