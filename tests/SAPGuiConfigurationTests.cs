/*
 * Checks that SAPGuiConfiguration survives a ToXml and FromXml round trip, and that its XML holds
 * the password only in encrypted form.
 */
using www.brinelin.de;
using Xunit;

namespace SAPGuiAddOn.Tests
{
    public class SAPGuiConfigurationTests
    {
        [Fact]
        public void XmlRoundTripCarriesThePasswordEncrypted()
        {
            var cfg = new SAPGuiConfiguration { IsCustomConnection = true, CustomServer = "host1", SapConnectionTag = 3, LogonPassword = "s3cr\"et" };

            string xml = cfg.ToXml();
            var back = SAPGuiConfiguration.FromXml(xml);

            // The plain password must not appear in the XML, yet it must come back intact, quote
            // included, after decryption.
            Assert.DoesNotContain("s3cr", xml);
            Assert.Equal("s3cr\"et", back.LogonPassword);
            Assert.Equal("host1", back.CustomServer);
            Assert.Equal(3, back.SapConnectionTag);
            Assert.True(back.IsCustomConnection);
        }
    }
}
