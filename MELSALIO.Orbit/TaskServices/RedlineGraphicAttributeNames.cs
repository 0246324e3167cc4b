/*
 * Holds the attribute key names used to tag redline graphics with an ID, type and subtype.
 */
namespace MELSALIO.Orbit.TaskServices
{   
    public static class RedlineGraphicAttributeNames
    {
        public const string GraphicID = "Orbit_GraphicID";
        public const string GraphicType = "Orbit_GraphicType";
        public const string GraphicSubtype = "Orbit_GraphicSubtype";
    }
}
