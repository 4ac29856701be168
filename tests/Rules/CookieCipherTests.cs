/*
 * Round-trips a booking value through SymmetricHelper. It checks that encrypting the same value
 * twice gives different output and that changing one character makes Decrypt throw.
 */
using System.Security.Cryptography;
using EventPlannerModule.Extensions;
using EventPlannerModule.Tests.Support;
using Xunit;

namespace EventPlannerModule.Tests.Rules
{
    // The module keeps the visitor's booking and recently viewed events in cookies encrypted with the site's machine key.
    public class CookieCipherTests
    {
        public CookieCipherTests()
        {
            InProcess.Request();
        }

        [Fact]
        public void ValueComesBackAndATamperedOneIsRefused()
        {
            Assert.True(SymmetricHelper.CanSafelyEncrypt);
            string cookie = SymmetricHelper.Encrypt("BookingId=1234");
            Assert.NotEqual(cookie, SymmetricHelper.Encrypt("BookingId=1234"));
            Assert.Equal("BookingId=1234", SymmetricHelper.Decrypt(cookie));

            // Swaps the 11th character for a letter it is not, so the tampered string differs from
            // the cookie in exactly one place.
            char last = cookie[10] == 'A' ? 'B' : 'A';
            string tampered = cookie.Substring(0, 10) + last + cookie.Substring(11);
            Assert.Throws<CryptographicException>(() => SymmetricHelper.Decrypt(tampered));
        }
    }
}
