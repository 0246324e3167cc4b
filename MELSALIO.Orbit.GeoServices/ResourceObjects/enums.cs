using System;
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    /// <summary>
    /// Flags attribute with a single member of value zero means Json is the empty flag set;
    /// HasFlag(Json) is true for any value, so test with equality instead.
    /// </summary>
    [Flags]
    public enum QueryFormats
    {
        /// <summary>
        /// EnumMember supplies the wire name only to serializers that honour it, such as
        /// DataContract or a Newtonsoft StringEnumConverter; otherwise the number is written.
        /// </summary>
        [EnumMember(Value = "JSON")]
        Json = 0
    }
    /// <summary>
    /// Each member maps to the service's name through EnumMember; keep those strings unchanged,
    /// since renaming a member alters nothing on the wire but editing a value breaks parsing.
    /// </summary>
    public enum RelationshipCardinality
    {
        /// <summary>
        /// The origin can only be related with one destination.
        /// </summary>
        [EnumMember(Value = "esriRelCardinalityOneToOne")]
        OneToOne = 0,

        /// <summary>
        /// The origin can be related to multiple destinations.
        /// </summary>
        [EnumMember(Value = "esriRelCardinalityOneToMany")]
        OneToMany = 1,

        /// <summary>
        /// The origin can be related to multiple destinations and vice versa.
        /// </summary>
        [EnumMember(Value = "esriRelCardinalityManyToMany")]
        ManyToMany = 2
    }
    /// <summary>
    /// A relationship is seen from one side, so the role tells whether this table holds the origin
    /// or the destination end.
    /// </summary>
    public enum RelationshipRole
    {
        /// <summary>
        /// Relationship role is origin.
        /// </summary>
        [EnumMember(Value = "esriRelRoleOrigin")]
        Origin = 0,

        /// <summary>
        /// Relationship role is destination.
        /// </summary>
        [EnumMember(Value = "esriRelRoleDestination")]
        Destination = 1
    }
    /// <summary>
    /// No EnumMember attributes here, so a string converter writes the member name itself; renaming
    /// a member changes what is sent to the service.
    /// </summary>
    public enum SpatialRelationship
    {
        /// <summary>
        /// This operation checks if any portion of both geometries intersect. Returns true if they do.
        /// </summary>
        Intersects = 0,

        /// <summary>
        /// This operation checks if the second geometry is completely inside the first geometry. Returns true if it is.
        /// </summary>
        Contains = 1,

        /// <summary>
        /// This operation checks if the intersection of both geometries has a lower dimension than the maximum dimension
        /// of the two given geometries. Returns true if it does.
        /// </summary>
        Crosses = 2,

        /// <summary>
        /// This operation checks if the envelope of the two geometries intersect. Returns true if they do.
        /// </summary>
        EnvelopIntersects = 3,

        /// <summary>
        /// This operation checks if the index entries of two geometries intersect. Returns true if they do.
        /// </summary>
        IndexIntersects = 4,

        /// <summary>
        /// This operation checks if the two geometries intersect, but one does not contain the other. Returns true if they do.
        /// </summary>
        Overlaps = 5,

        /// <summary>
        /// This operation checks if the two geometries have any points in common.
        /// </summary>
        Touches = 6,

        /// <summary>
        /// This operation checks if the first geometry is completely inside the second geometry. Returns true if it is.
        /// </summary>
        Within = 7,
        
        /// <summary>
        /// This operation checks if two features are related in a spatial way.
        /// </summary>
        Relation = 8
    }
}
