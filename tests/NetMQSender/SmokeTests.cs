using Xunit;
namespace ScientificComputing.Tests.NetMQSender
{
    public class SmokeTests
    {
        [Fact]
        public void Builds() { Assert.True(true); }
    }
}
