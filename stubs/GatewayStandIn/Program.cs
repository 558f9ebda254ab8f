// Stand-in for the gateway's web service, an outside server that cannot be had here. It hosts,
// with WCF, only the two operations that the library calls (AddCard, CheckCredentials), under
// IZalneVelService's namespace, contract name and actions.
// Usage: mono GatewayStandIn.exe <address, e.g. http://localhost:8731/ZalneVelService> <clients file>
// Each line of the clients file is: username,password,dbguid
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using BRISADEX.AdvancedGatewayServiceReference;

namespace GatewayStandIn
{
    [ServiceContract(Namespace = "http://www.vendor.example/AdvancedGateway.ZalneVelWebService", Name = "IZalneVelService")]
    public interface IStandInService
    {
        [OperationContract(Action = "http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddCard", ReplyAction = "http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddCardResponse")]
        bool AddCard(string username, string password, string dbguid, int serviceID, Card card);

        [OperationContract(Action = "http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CheckCredentials", ReplyAction = "http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CheckCredentialsResponse")]
        int CheckCredentials(out string sResult, string sEmail, string sPassword, string sDBGUID);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class StandInService : IStandInService
    {
        private readonly string[][] _clients;
        private readonly Dictionary<string, List<Card>> _cards = new Dictionary<string, List<Card>>();

        public StandInService(string clientsFile)
        {
            _clients = File.ReadAllLines(clientsFile).Select(line => line.Split(',')).ToArray();
        }

        public int CheckCredentials(out string sResult, string sEmail, string sPassword, string sDBGUID)
        {
            int found = _clients.Count(c => c[0] == sEmail && c[1] == sPassword && c[2] == sDBGUID);
            sResult = found + " client(s) found.";
            return found;
        }

        public bool AddCard(string username, string password, string dbguid, int serviceID, Card card)
        {
            string result;
            if (CheckCredentials(out result, username, password, dbguid) == 0)
            {
                return false;
            }

            string key = serviceID + "/" + card.GatewayReference;
            if (!_cards.ContainsKey(key))
            {
                _cards[key] = new List<Card>();
            }
            _cards[key].Add(card);

            Console.WriteLine("Card stored for {0}: {1} ending {2}, expires {3}/{4}",
                key, card.CardHolder, card.CardNumber.Substring(card.CardNumber.Length - 4), card.ExpiryMonth, card.ExpiryYear);
            return true;
        }
    }

    public static class Program
    {
        public static ServiceHost Start(string address, string clientsFile)
        {
            var host = new ServiceHost(new StandInService(clientsFile), new Uri(address));
            host.AddServiceEndpoint(typeof(IStandInService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            using (ServiceHost host = Start(args[0], args[1]))
            {
                Console.WriteLine("Gateway stand-in listening at {0}", args[0]);
                // Runs until killed.
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
