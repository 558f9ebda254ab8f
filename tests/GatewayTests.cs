using System;
using System.IO;
using System.ServiceModel;
using Xunit;

namespace BRISADEX.Tests
{
    public class StandInFixture : IDisposable
    {
        private readonly ServiceHost _host = GatewayStandIn.Program.Start("http://localhost:8732/ZalneVelService",
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "clients.txt"));

        public void Dispose()
        {
            _host.Close();
        }
    }

    public class GatewayTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// The doubled braces are string.Format escapes, so only {0} is replaced. With "secret" the
        /// text becomes "{GatewayPassword:secret}".
        /// </summary>
        private const string Settings = "{{GatewayReference:8c6f1c6e-2f1a-4d7e-9d55-0a1b2c3d4e5f}}{{GatewayUser:gateway.user@example.com}}{{GatewayPassword:{0}}}{{DBGUID:11111111-2222-3333-4444-555555555555}}{{ServiceID:7}}";

        [Fact]
        public void CheckCredentialsFindsKnownClientOnly()
        {
            Assert.True(ClipboardTests.Initialized(string.Format(Settings, "secret")).CheckCredentials());
            Assert.False(ClipboardTests.Initialized(string.Format(Settings, "wrong")).CheckCredentials());
        }

        [Fact]
        public void AddCardStoresForKnownClientOnly()
        {
            Assert.True(ClipboardTests.Initialized(string.Format(Settings, "secret")).AddCard("Jane Doe", "4111111111111111", 12, 2030));
            Assert.False(ClipboardTests.Initialized(string.Format(Settings, "wrong")).AddCard("Jane Doe", "4111111111111111", 12, 2030));
        }
    }
}
