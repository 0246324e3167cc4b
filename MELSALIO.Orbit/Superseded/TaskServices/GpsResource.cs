using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Represents a Global Positioning System available X-Y location.
    /// </summary>
    [DebuggerDisplay("Lng(x) = {Lng}, Lat(y) = {Lat}")]
    public class GpsResource
    {

        /// <summary>
        ///     Geographic north-south location of latitude. Expressed in semi-circles in WGS84 (WKID 4326) / EPSG:4326 format..
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public double? Lat { get; set; }

        /// <summary>
        ///     Geographic east-west location of longitude. Expressed in semi-circles in WGS84 (WKID 4326) / EPSG:4326 format..
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public double? Lng { get; set; }
    }
}
