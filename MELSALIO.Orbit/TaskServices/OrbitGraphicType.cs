/*
 * Lists seven graphic kinds, from points and shapes to measure and text.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum OrbitGraphicType
    {
        Point,
        Line,
        Polygon,
        Rectangle,
        MeasureLine,
        MeasureText,
        Text
    }
}
