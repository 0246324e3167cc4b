using System;
using System.Runtime.Serialization;

namespace MELSALIO.Geospatial.UserAgent.Sdk
{
    /// <summary>
    /// Immutable login session object which represents a session established with the SDK.
    /// It contains session guid corresponding to the deployed application.
    /// </summary>
    [DataContract]
    public sealed class LoginSession : IEquatable<LoginSession>
    {
        /// <summary>
        /// The serializer sets this field directly and skips the constructor.
        /// </summary>
        [DataMember]
        private readonly string _sessionKey;

        /// <summary>
        /// Session Id corresponding to the logged in user.
        /// </summary>
        public string SessionKey
        {
            get { return _sessionKey; }
        }

        /// <summary>
        /// Create new <see cref="LoginSession"/> object with provided values.
        /// </summary>
        /// <param name="sessionKey">Session Id corresponding to the logged in user.</param>
        public LoginSession(string sessionKey)
        {
            _sessionKey = sessionKey;
        }

        public bool Equals(LoginSession other)
        {
            // Ordinal, case-sensitive match; sessions whose keys are both null count as equal.
            return other != null && (ReferenceEquals(this, other) || string.Equals(SessionKey, other.SessionKey));
        }

        public override bool Equals(Object obj)
        {
            return obj != null && (ReferenceEquals(this, obj) || obj is LoginSession && Equals((LoginSession)obj));
        }

        public override int GetHashCode()
        {
            // Null keys hash to 0, consistent with Equals treating them as equal.
            return SessionKey == null ? 0 : SessionKey.GetHashCode();
        }

        public static bool operator ==(LoginSession left, LoginSession right)
        {
            // Resolves to static object.Equals, which handles null operands before calling the
            // instance Equals, so this never recurses.
            return Equals(left, right);
        }

        public static bool operator !=(LoginSession left, LoginSession right)
        {
            return !Equals(left, right);
        }
    }
}
