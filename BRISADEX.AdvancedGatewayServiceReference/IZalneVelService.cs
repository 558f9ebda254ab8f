namespace BRISADEX.AdvancedGatewayServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/AdvancedGateway.ZalneVelWebService", ConfigurationName="AdvancedGatewayServiceReference.IZalneVelService")]
    public interface IZalneVelService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCl" +
            "ient", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCl" +
            "ientResponse")]
        bool MigrateClient(string username, string password, string dbguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomer", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerResponse")]
        bool MigrateCustomer(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerCardBankAccount", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerCardBankAccountResponse")]
        bool MigrateCustomerCardBankAccount(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer, BRISADEX.AdvancedGatewayServiceReference.Card card, BRISADEX.AdvancedGatewayServiceReference.BankAccount bankAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerCard", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerCardResponse")]
        bool MigrateCustomerCard(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer, BRISADEX.AdvancedGatewayServiceReference.Card card);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerBankAccount", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerBankAccountResponse")]
        bool MigrateCustomerBankAccount(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer, BRISADEX.AdvancedGatewayServiceReference.BankAccount bankAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerBatch", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/MigrateCu" +
            "stomerBatchResponse")]
        BRISADEX.AdvancedGatewayServiceReference.MigrationResult[] MigrateCustomerBatch(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.MigrationObject[] migrationObjects);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omer", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omerResponse")]
        bool CreateCustomer(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer, bool isMigration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omerCardBankAccount", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omerCardBankAccountResponse")]
        bool CreateCustomerCardBankAccount(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer, BRISADEX.AdvancedGatewayServiceReference.Card card, BRISADEX.AdvancedGatewayServiceReference.BankAccount bankAccount, bool isMigration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omerCard", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omerCardResponse")]
        bool CreateCustomerCard(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer, BRISADEX.AdvancedGatewayServiceReference.Card card, bool isMigration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omerBankAccount", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CreateCust" +
            "omerBankAccountResponse")]
        bool CreateCustomerBankAccount(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer, BRISADEX.AdvancedGatewayServiceReference.BankAccount bankAccount, bool isMigration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/UpdateCust" +
            "omer", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/UpdateCust" +
            "omerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BRISADEX.AdvancedGatewayServiceReference.AdvancedGatewayFault), Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/UpdateCust" +
            "omerAdvancedGatewayFaultFault", Name="AdvancedGatewayFault")]
        bool UpdateCustomer(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Customer customer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddCard", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddCardRes" +
            "ponse")]
        bool AddCard(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.Card card);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetCustom" +
            "er", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetCustom" +
            "erResponse")]
        BRISADEX.AdvancedGatewayServiceReference.Customer GetCustomer(string username, string password, string dbguid, int serviceID, string gatewayReference, int paymentMethod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddBankAcc" +
            "ount", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddBankAcc" +
            "ountResponse")]
        bool AddBankAccount(string username, string password, string dbguid, int serviceID, BRISADEX.AdvancedGatewayServiceReference.BankAccount bankAccount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddTransac" +
            "tions", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/AddTransac" +
            "tionsResponse")]
        BRISADEX.AdvancedGatewayServiceReference.Transaction[] AddTransactions(string username, string password, string dbguid, BRISADEX.AdvancedGatewayServiceReference.Transaction[] transactions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetTransa" +
            "ctions", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetTransa" +
            "ctionsResponse")]
        BRISADEX.AdvancedGatewayServiceReference.Transaction[] GetTransactions(string username, string password, string dbguid, BRISADEX.AdvancedGatewayServiceReference.Transaction[] transactions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/ConfirmEx" +
            "ternal", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/ConfirmEx" +
            "ternalResponse")]
        BRISADEX.AdvancedGatewayServiceReference.Transaction[] ConfirmExternal(string username, string password, string dbguid, BRISADEX.AdvancedGatewayServiceReference.Transaction[] transactions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetUnconf" +
            "irmedExternalTransactions", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetUnconf" +
            "irmedExternalTransactionsResponse")]
        BRISADEX.AdvancedGatewayServiceReference.Transaction[] GetUnconfirmedExternalTransactions(string username, string password, string dbguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CancelTran" +
            "saction", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CancelTran" +
            "sactionResponse")]
        bool CancelTransaction(string username, string password, string dbguid, string gwtransid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetDesynch" +
            "ronisedTransactions", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetDesynch" +
            "ronisedTransactionsResponse")]
        BRISADEX.AdvancedGatewayServiceReference.Transaction[] GetDesynchronisedTransactions(string username, string password, string dbguid, BRISADEX.AdvancedGatewayServiceReference.Transaction[] transactions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetClient" +
            "", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/GetClient" +
            "Response")]
        BRISADEX.AdvancedGatewayServiceReference.Client GetClient(string username, string password, string dbguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/SecureCli" +
            "entPassword", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/SecureCli" +
            "entPasswordResponse")]
        bool SecureClientPassword(string dbguid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/RemoveAll" +
            "CreditCards", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/RemoveAll" +
            "CreditCardsResponse")]
        bool RemoveAllCreditCards(string username, string password, string dbguid, string gatewayReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/RemoveAll" +
            "BankAccounts", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/RemoveAll" +
            "BankAccountsResponse")]
        bool RemoveAllBankAccounts(string username, string password, string dbguid, string gatewayReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CheckCreden" +
            "tials", ReplyAction="http://www.vendor.example/AdvancedGateway.ZalneVelWebService/IZalneVelService/CheckCreden" +
            "tialsResponse")]
        int CheckCredentials(out string sResult, string sEmail, string sPassword, string sDBGUID);
    }
}
