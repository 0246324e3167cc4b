using System;
using Newtonsoft.Json;


namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// Two links are equal when Rel, HRef and Verb all match. This equality decides duplicates in
    /// the Links sets.
    /// </summary>
    public class LinkResource : IEquatable<LinkResource>
    {
        /// <summary>
        ///     The link rel text.
        /// </summary>
        public string Rel { get; set; }

        /// <summary>
        ///     The link URL text.
        /// </summary>
        public string HRef { get; set; }

        /// <summary>
        ///     A GET, PUT, POST or DELETE HTTP verb for the link.
        /// </summary>
        /// <value>The verb</value>
        [JsonConverter(typeof (Newtonsoft.Json.Converters.StringEnumConverter))]
        public HttpVerb Verb { get; set; }

        /// <summary>
        ///     Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <returns>
        ///     true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="other">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public bool Equals(LinkResource other)
        {
            // String comparison here is ordinal and case-sensitive; a null link is never equal.
            return other != null && Rel == other.Rel && HRef == other.HRef && Verb == other.Verb;
        }

        /// <summary>
        ///     Determines whether the specified <see cref="T:System.Object" /> is equal to the current
        ///     <see cref="T:System.Object" />.
        /// </summary>
        /// <returns>
        ///     true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            var other = obj as LinkResource;
            if (other == null) return false;
            return Rel == other.Rel && HRef == other.HRef && Verb == other.Verb;
        }

        /// <summary>
        ///     Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        ///     A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes HRef alone (0 when it is not set). Links equal in all three fields share
                // an HRef, so they share a hash; links that differ only by Rel or Verb land in the
                // same bucket.
                return HRef == null ? 0 : HRef.GetHashCode();
            }
        }
    }
}
