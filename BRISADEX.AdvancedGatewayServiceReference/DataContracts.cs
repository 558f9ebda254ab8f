// The data contracts named by IZalneVelService. Only Card is sent by the library (AddCard); the
// others have no members, since no job reads or fills them.
namespace BRISADEX.AdvancedGatewayServiceReference {
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class Card {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GatewayReference { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardHolder { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNumber { get; set; }
        
        /// <summary>
        /// The two expiry fields are ints and keep their default of writing zero values, so a 0
        /// here is still sent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpiryMonth { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpiryYear { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class Customer { }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class BankAccount { }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class MigrationObject { }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class MigrationResult { }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class Transaction { }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class AdvancedGatewayFault { }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService")]
    public partial class Client { }
}
