/*
 * A GPS point whose latitude and longitude may each be absent; the debugger shows Lng as x and Lat
 * as y.
 */
using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
	[DebuggerDisplay("Lng(x) = {Lng}, Lat(y) = {Lat}")]
	public class GpsResource
	{
		public double? Lat { get; set; }

		public double? Lng { get; set; }
	}
}
