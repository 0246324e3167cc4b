/*
 * Graphic kinds, including measurement lines and text labels.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum OrbitGraphicType
    {
        Point, Line, Polygon, Rectangle, MeasureLine, MeasureText, Text
    }
}
