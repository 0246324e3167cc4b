/*
 * Declares an empty class with no members, fields or behaviour.
 */
namespace MELSALIO.Orbit.Services.Operations
{
    public class NoContent
    {
    }
}
