/*
 * Names three kinds of domain, each tied by EnumMember to the string written in place of its name.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Domains
{
    public enum DomainType
    {
        [EnumMember(Value = "inherited")] Inherited = 0,
        [EnumMember(Value = "codedValue")] CodedValue = 1,
        [EnumMember(Value = "range")] Range = 2
    }
}
