/*
 * Builds a gateway Card from separate arguments and sends it, or a credentials check, to the
 * gateway web service over WCF. Each call makes its own ChannelFactory from the "*" configuration
 * name, which takes the client endpoint for IZalneVelService from the config file. The using block
 * disposes the factory after the reply is returned, so no channel is kept between calls.
 */
using System.ServiceModel;
using BRISADEX.AdvancedGatewayServiceReference;

namespace BRISADEX.Core
{
    /// <summary>
    /// Calls the gateway's web service through the client endpoint for IZalneVelService in the
    /// running program's config file.
    /// </summary>
    class AdvancedGateway
    {
        public bool AddCard(string username, string password, string dbguid, int serviceID, string gatewayReference, string cardHolder, string cardNumber, int expiryMonth, int expiryYear)
        {
            Card card = new Card
            {
                GatewayReference = gatewayReference,
                CardHolder = cardHolder,
                CardNumber = cardNumber,
                ExpiryMonth = expiryMonth,
                ExpiryYear = expiryYear
            };

            using (var factory = new ChannelFactory<IZalneVelService>("*"))
            {
                return factory.CreateChannel().AddCard(username, password, dbguid, serviceID, card);
            }
        }

        public int CheckCredentials(string username, string password, string dbguid)
        {
            string result;

            using (var factory = new ChannelFactory<IZalneVelService>("*"))
            {
                // The text the service returns through result is dropped, and only the int comes
                // back to the caller.
                return factory.CreateChannel().CheckCredentials(out result, username, password, dbguid);
            }
        }
    }
}
