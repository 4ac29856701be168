/*
 * A point on the earth, held in radians, and the latitude/longitude box around it that holds every
 * point within a given distance, for the radius-search stored procedures.
 */
using System;

namespace EventPlannerModule.BLL.Geo
{
	public class GeoLocation
	{
		/// <summary>
		/// Mean radius of the earth in kilometres; distances are in kilometres too.
		/// </summary>
		private const double EarthRadius = 6371.01;

		private readonly double latitude;
		private readonly double longitude;

		private GeoLocation(double latitudeInRadians, double longitudeInRadians)
		{
			latitude = latitudeInRadians;
			longitude = longitudeInRadians;
		}

		public static GeoLocation FromDegrees(double latitude, double longitude)
		{
			return new GeoLocation(Helpers.ConvertDegreesToRadians(latitude), Helpers.ConvertDegreesToRadians(longitude));
		}

		public double getLatitudeInRadians()
		{
			return latitude;
		}

		public double getLongitudeInRadians()
		{
			return longitude;
		}

		/// <summary>
		/// Returns the south-west and north-east corners of the box. The meridians that touch the circle
		/// bound the longitude; where the circle reaches a pole or crosses the 180th meridian the box takes
		/// every longitude, so the minimum never exceeds the maximum.
		/// </summary>
		public GeoLocation[] BoundingCoordinates(double distance)
		{
			double angle = distance / EarthRadius;
			double minLatitude = latitude - angle;
			double maxLatitude = latitude + angle;
			double minLongitude = -Math.PI;
			double maxLongitude = Math.PI;

			if (minLatitude > -Math.PI / 2 && maxLatitude < Math.PI / 2)
			{
				double deltaLongitude = Math.Asin(Math.Sin(angle) / Math.Cos(latitude));
				if (longitude - deltaLongitude >= -Math.PI && longitude + deltaLongitude <= Math.PI)
				{
					minLongitude = longitude - deltaLongitude;
					maxLongitude = longitude + deltaLongitude;
				}
			}
			else
			{
				minLatitude = Math.Max(minLatitude, -Math.PI / 2);
				maxLatitude = Math.Min(maxLatitude, Math.PI / 2);
			}

			return new[] { new GeoLocation(minLatitude, minLongitude), new GeoLocation(maxLatitude, maxLongitude) };
		}
	}
}
