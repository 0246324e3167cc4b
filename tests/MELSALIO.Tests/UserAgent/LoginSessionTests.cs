/*
 * Checks LoginSession equality: == and Equals compare the key exactly, including null keys and
 * null references, and a session survives a DataContractSerializer round trip equal to the one
 * written.
 */
using System.IO;
using System.Runtime.Serialization;
using MELSALIO.Geospatial.UserAgent.Sdk;
using Xunit;

namespace MELSALIO.Tests.UserAgent
{
    public class LoginSessionTests
    {
        [Fact]
        public void Sessions_are_equal_by_their_exact_key()
        {
            var session = new LoginSession("a1");

            Assert.True(session == new LoginSession("a1"));
            Assert.Equal(session.GetHashCode(), new LoginSession("a1").GetHashCode());
            // "A1" differs from "a1", so keys compare case-sensitively.
            Assert.True(session != new LoginSession("A1"));
            Assert.False(session.Equals(null));
            Assert.False(session == null);
            // Two sessions with null keys are equal.
            Assert.True(new LoginSession(null) == new LoginSession(null));
            Assert.True((LoginSession)null == null);
        }

        [Fact]
        public void A_session_sent_over_the_wire_equals_the_one_created()
        {
            var session = new LoginSession("b2");
            var serializer = new DataContractSerializer(typeof(LoginSession));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, session);
                // Rewinds so ReadObject reads what WriteObject just wrote.
                stream.Position = 0;

                Assert.Equal(session, (LoginSession)serializer.ReadObject(stream));
            }
        }
    }
}
