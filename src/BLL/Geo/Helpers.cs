/*
 * Converts angles between degrees and radians, so 180 degrees gives pi radians.
 */
using System;

namespace EventPlannerModule.BLL.Geo
{
	public class Helpers
	{
		public static double ConvertDegreesToRadians(double degrees)
		{
			return (Math.PI / 180) * degrees;
		}
		public static double ConvertRadiansToDegrees(double radian)
		{
			return radian * (180.0 / Math.PI);
		}
	}
}
