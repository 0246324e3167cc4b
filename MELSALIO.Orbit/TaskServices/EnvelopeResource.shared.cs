/*
 * A serializable rectangle held as minimum and maximum X and Y. It converts to and from a
 * four-element bounding box ordered XMin, YMin, XMax, YMax.
 */
using System;
using System.Linq;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.TaskServices
{
	[Serializable]
	public class EnvelopeResource
	{
		public static readonly EnvelopeResource EmptyEnvelope = new EnvelopeResource { XMin = 0, YMin = 0, XMax = 0, YMax = 0 };

		public EnvelopeResource() { }

		public EnvelopeResource(double[] boundingBox)
		{
			// Missing positions read as 0, so [1, 2] gives XMin 1, YMin 2, XMax 0 and YMax 0; a
			// null array throws.
			XMin = boundingBox.ElementAtOrDefault(0);
			YMin = boundingBox.ElementAtOrDefault(1);
			XMax = boundingBox.ElementAtOrDefault(2);
			YMax = boundingBox.ElementAtOrDefault(3);
		}

		public double XMin { get; set; }

		public double XMax { get; set; }

		public double YMin { get; set; }

		public double YMax { get; set; }

		public double[] ToBoundingBox() => new double[] { XMin, YMin, XMax, YMax };

		[JsonIgnore]
		public bool IsEmpty
		{
			get
			{
				// No magnitude is smaller than double.Epsilon except zero, so a coordinate passes
				// this check only when it is exactly 0 or -0.
				Func<double, bool> isEmpty = d => Math.Abs(d) < double.Epsilon;
				return isEmpty(XMin) && isEmpty(YMin) && isEmpty(XMax) && isEmpty(YMax);
			}
		}
	}
}
