/*
 * SQLite mapping for one recorded position, keyed by Oid; CheckInCell fills it from the geolocator
 * and stored preferences.
 */
using System;
using SQLite;

namespace TaldeRel.Models
{
	[Table("TRACK_LOCATION")]
 public	class TRACK_LOCATION
	{
		[PrimaryKey]
		public Guid Oid { get; set; }

		public Guid? FILE_NO { get; set; }

		public long DEVICE_NO { get; set; }

		public DateTime CREATE_DATE { get; set; }
		public string IMEI { get; set; }

		public double LONGITUDE { get; set; }

		public double LATITUDE { get; set; }
	}
}
