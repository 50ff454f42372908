/*
 * Compares GetErrorMessage in the Demo 3 and Demo 4 ReturnValue classes on one known and one
 * unknown code.
 */
using Xunit;

namespace I9124Demo.Tests
{
    public class ReturnValueTests
    {
        // Form1 shows this text for every driver code; both parts' copies must agree.
        [Fact]
        public void GetErrorMessage_KnownCodeHasItsText_UnknownFallsThroughToNumber()
        {
            var demo4 = new I_9124_Demo_4.ReturnValue();
            var demo3 = new I_9124_Demo_3.ReturnValue();

            Assert.Equal("The Poll connection is not established.", demo4.GetErrorMessage(1101));
            Assert.Equal("The Poll connection is not established.", demo3.GetErrorMessage(1101));
            // A code with no text falls back to "Error Code: " and the number.
            Assert.Equal("Error Code: 10004", demo4.GetErrorMessage(10004));
            Assert.Equal("Error Code: 10004", demo3.GetErrorMessage(10004));
        }
    }
}
