/*
 * Moves task locations between Orbit task resources and ArcObjects geometry in WGS 84. GetGpsPoint
 * builds a point only when HasGpsLocation finds both coordinates. CopyLocationFrom replaces the
 * task's location with the feature's object ID, its global ID and one representative coordinate.
 * The private helpers choose that coordinate by shape type, and every path ends in
 * GpsResourceFromPoint.
 */
namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using MELSALIO.Orbit.ArcGisTools.Utilities;
    using MELSALIO.Orbit.TaskServices;

    internal static class TaskResourceExtensions
    {
        public static IPoint GetGpsPoint(this TaskResource task)
        {
            IPoint gpsPoint = null;
            if (task.HasGpsLocation())
            {
                gpsPoint = new PointClass();
                gpsPoint.SpatialReference = Wgs84.CreateWgs84SpatialReference();
                var gps = task.Location.Gps;
                // Longitude becomes X and latitude becomes Y, the reverse of the mapping in
                // GpsResourceFromPoint.
                gpsPoint.PutCoords(gps.Lng ?? 0.0, gps.Lat ?? 0.0);
            }

            return gpsPoint;
        }

        public static bool HasGpsLocation(this TaskResource task)
        {
            return task != null && task.Location != null && task.Location.Gps != null && task.Location.Gps.Lng.HasValue && task.Location.Gps.Lat.HasValue;
        }

        public static TaskResource CopyLocationFrom(this TaskResource task, IFeature feature)
        {
            if (feature != null)
            {
                task.Location = new LocationResource
                {
                    ObjectID = feature.GetOid(),
                    GlobalID = feature.GlobalId(),
                };
                // ShapeCopy is projected rather than the shape itself, so the feature's stored
                // geometry is not changed.
                var shape = feature.ShapeCopy;
                if (shape != null)
                {
                    var wgs84 = Wgs84.CreateWgs84SpatialReference();
                    shape.Project(wgs84);
                    GpsResource gps = null;
                    // The order of the checks matters. Polygons also implement ICurve, so they
                    // take the curve branch and never reach the area branch. A shape that matches
                    // none of the three types, such as a multipoint, leaves Gps null.
                    var point = shape as IPoint;
                    if (point != null)
                    {
                        gps = GpsResourceFromPoint(point);
                    }
                    else
                    {
                        var curve = shape as ICurve;
                        if (curve != null)
                        {
                            gps = GpsResourceFromCurve(curve);
                        }
                        else
                        {
                            var area = shape as IArea;
                            if (area != null)
                            {
                                gps = GpsResourceFromArea(area);
                            }
                        }
                    }

                    task.Location.Gps = gps;
                }
            }

            return task;
        }

        private static GpsResource GpsResourceFromPoint(IPoint point)
        {
            GpsResource gps = null;
            if (point != null)
            {
                gps = new GpsResource
                {
                    Lat = point.Y,
                    Lng = point.X,
                };
            }

            return gps;
        }

        private static GpsResource GpsResourceFromCurve(ICurve curve)
        {
            GpsResource gps = null;
            if (curve != null)
            {
                if (curve.IsClosed)
                {
                    // A closed curve, such as a polygon ring, is reduced to the centroid of its
                    // envelope, which is the centre of its bounding box: a ring spanning x 0–10
                    // and y 0–4 gives (5, 2).
                    gps = GpsResourceFromArea(curve.Envelope as IArea);
                }
                else
                {
                    IPoint centerPoint = new PointClass();
                    // With asRatio set to true, 0.5 means half the curve's length, so a line from
                    // (0,0) to (10,0) gives (5,0).
                    curve.QueryPoint(esriSegmentExtension.esriNoExtension, 0.5, true, centerPoint);
                    gps = GpsResourceFromPoint(centerPoint);
                }
            }

            return gps;
        }

        private static GpsResource GpsResourceFromArea(IArea area)
        {
            GpsResource gps = null;
            if (area != null)
            {
                gps = GpsResourceFromPoint(area.Centroid);
            }

            return gps;
        }
    }
}
