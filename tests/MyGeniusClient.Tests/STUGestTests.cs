/*
 * RegistraServizio succeeds for a known serial with its group code, also when repeated, and fails
 * with a different group code.
 */
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    /// <summary>
    /// Against the FileService stand-in (started by .ci/run).
    /// </summary>
    public class STUGestTests
    {
        [Fact]
        public void RegistraServizioOfAKnownDeviceSucceedsAndOfAnUnknownOneFails()
        {
            Assert.True(STUGest.RegistraServizio("3100042872", "C00418"));
            Assert.True(STUGest.RegistraServizio("3100042872", "C00418"));
            Assert.False(STUGest.RegistraServizio("3100042872", "C00417"));
        }
    }
}
