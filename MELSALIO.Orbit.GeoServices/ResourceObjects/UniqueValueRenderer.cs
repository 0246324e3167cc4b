/*
 * Renderer whose constructor only sets its JSON type string to "uniqueValue".
 */
namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class UniqueValueRenderer : Renderer
    {
        public UniqueValueRenderer()
        {
            Type = "uniqueValue";
        }
    }
}
