using System;
using System.Linq;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     A rectangle, defined by its left-most, right-most, top-most, and bottom-most XY coordinates.
    /// </summary>
    [Serializable]
    public class EnvelopeResource
    {
        public EnvelopeResource()
        {
            
        }

        /// <summary>
        /// Expects the order XMin, YMin, XMax, YMax. Positions missing from a short array become 0,
        /// so an empty array yields an all-zero envelope.
        /// </summary>
        public EnvelopeResource(double[] boundingBox)
        {
            XMin = boundingBox.ElementAtOrDefault(0);
            YMin = boundingBox.ElementAtOrDefault(1);
            XMax = boundingBox.ElementAtOrDefault(2);
            YMax = boundingBox.ElementAtOrDefault(3);
        }

        public double XMin { get; set; }

        public double XMax { get; set; }

        public double YMin { get; set; }

        public double YMax { get; set; }

        public double[] ToBoundingBox()
        {
            // Uses the same order the constructor reads, so a round trip through the array keeps
            // all four values.
            return new []
            {
                XMin,
                YMin,
                XMax,
                YMax
            };
        }

        /// <summary>
        ///     Gets a value indicating whether all the coordinates are 0.
        /// </summary>
        /// <value><see langword="true" /> if this Envelope has perfect zeros.</value>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsEmpty
        {
            get
            {
                // No nonzero double has a magnitude below Double.Epsilon, so this test is true
                // only for 0 and -0.
                Func<double, bool> closeToZero = d => Math.Abs(d) < Double.Epsilon;
                return  closeToZero(XMin) && closeToZero(YMin) && closeToZero(XMax) && closeToZero(YMax);
            }
        }

        /// <summary>
        ///     Returns a new, empty Envelope object.
        /// </summary>
        /// <value>A Envelope with all zeroed properties.</value>
        public static readonly EnvelopeResource EmptyEnvelope = new EnvelopeResource
        {
            XMin = 0,
            YMin = 0,
            XMax = 0,
            YMax = 0
        };
    }
}
