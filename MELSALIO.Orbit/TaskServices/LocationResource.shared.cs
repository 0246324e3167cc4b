/*
 * A task location given by an optional object ID, an optional global ID and a GPS point.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class LocationResource
	{
		[Obsolete("ObjectID is not stable in disconnected scenarios. Please, use GlobalID instead.")]
		public int? ObjectID { get; set; }

		public Guid? GlobalID { get; set; }

		public GpsResource Gps { get; set; }
	}
}
