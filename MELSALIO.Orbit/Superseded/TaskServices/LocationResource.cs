using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Represents the geographic location of a task.
    /// </summary>
    public class LocationResource
    {
        /// <summary>
        ///     ESRI ObjectId of the feature associated with this task.
        ///     <remarks>Note: ObjectID is not reliable, and in offline scenarios a ObjectID is not permanent, and this property is deprecated.</remarks>
        /// </summary>
        [Obsolete("ObjectID is not stable in disconnected scenarios. Please, use GlobalID instead.")]
        public int? ObjectID { get; set; }

        /// <summary>
        ///     ESRI GlobalId of the feature associated with this task.
        /// </summary>
        public Guid? GlobalID { get; set; }

        /// <summary>
        ///     Geographic location of the feature associated with this task, in X,Y coordinates in WGS84 (WKID 4326) / EPSG:4326
        ///     format.
        /// </summary>
        public GpsResource Gps { get; set; }
    }
}
