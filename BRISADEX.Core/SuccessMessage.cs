/*
 * Success reply with the cardholder, card number text and expiry; BRISADEXLogic fills the number
 * with only its last four digits.
 */
using System;
using System.Runtime.Serialization;

namespace BRISADEX.Core
{
    [DataContract]
    class SuccessMessage : IMessage
    {
        public SuccessMessage(string cardHolder, string cardNumber, int expiryMonth, int expiryYear)
        {
            Cardholder = cardHolder;
            Cardnumber = cardNumber;
            ExpiryMonth = expiryMonth;
            ExpiryYear = expiryYear;
        }

        /// <summary>
        /// Order affects DataContractJsonSerializer output only; the brace writer uses reflection
        /// order and does not read Order.
        /// </summary>
        [DataMember(Order = 0)]
        internal String Cardholder { get; set; }
        [DataMember(Order = 1)]
        internal String Cardnumber { get; set; }
        [DataMember(Order = 2)]
        internal Int32 ExpiryMonth { get; set; }
        [DataMember(Order = 3)]
        internal Int32 ExpiryYear { get; set; }
    }
}
