/*
 * Checks how Error maps a raw code and its ErrorSource to MessageNumber and Message, including a
 * code that falls back to the generic text.
 */
using MyGeniusClient;
using Xunit;

namespace MyGeniusClient.Tests
{
    public class ErrorTests
    {
        [Fact]
        public void WebServiceCodeGivesItsBandNumberAndText()
        {
            Error err = new Error((int)WS_ERROR.E28, ErrorSource.WEBSERVICE);
            // The test expects E28 from the web service source to give 928, with a text of its own
            // rather than the generic one.
            Assert.Equal(928, err.MessageNumber);
            Assert.False(string.IsNullOrEmpty(err.Message));
            Assert.DoesNotContain("Error number", err.Message);
        }

        [Fact]
        public void UnknownStatusCodeKeepsTheGenericText()
        {
            Error err = new Error(42, ErrorSource.STATO);
            // A status code with no text of its own keeps MessageNumber 0.
            Assert.Equal(0, err.MessageNumber);
            Assert.Equal("Error number: 42", err.Message);
        }

        [Fact]
        public void DsUpdateUserCancelIsSeven()
        {
            Error err = new Error(7, ErrorSource.DSERROR);
            Assert.Equal(407, err.MessageNumber);
        }
    }
}
