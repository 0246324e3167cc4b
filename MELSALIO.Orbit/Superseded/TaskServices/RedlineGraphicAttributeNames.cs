/*
 * Attribute key names for a graphic's ID, type and subtype, all prefixed "Orbit_".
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
