/*
 * Reads gateway settings from the clipboard, checks entered card details, calls the gateway and
 * writes replies back to the clipboard. Initialize must succeed first: it stores the parsed
 * message that the read-only accessors use, and it copies the user and password into settable
 * properties. AddCard and CheckCredentials pass those properties to AdvancedGateway. Replies go
 * out through MessageHandler: card success and failure use the brace format, and a failed initial
 * read uses JSON.
 */
using System;
using System.Collections.Generic;

namespace BRISADEX.Core
{
    public class BRISADEXLogic
    {
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Returns an empty string until Initialize has succeeded; after that it returns the Guid
        /// in "D" form, 32 hex digits in hyphenated groups.
        /// </summary>
        public string GatewayReference
        {
            get
            {
                return _zalneVelMessageOne != null ? _zalneVelMessageOne.GatewayReference.ToString("D") : ""; 
            }
        }
        /// <summary>
        /// Unlike GatewayReference, these accessors throw NullReferenceException until Initialize
        /// has stored a message.
        /// </summary>
        public string DBGUID { get { return _zalneVelMessageOne.DBGUID.ToString("D"); } }
        public int ServiceID { get { return _zalneVelMessageOne.ServiceID; } }
        public int ParentID { get { return _zalneVelMessageOne.ParentID; } }
        public bool AcceptVisa { get { return _zalneVelMessageOne.AcceptVisa; } }
        public bool AcceptMasterCard { get { return _zalneVelMessageOne.AcceptMasterCard; } }
        public bool AcceptAmex { get { return _zalneVelMessageOne.AcceptAmex; } }
        public bool AcceptDiners { get { return _zalneVelMessageOne.AcceptDiners; } }

        /// <summary>
        /// Set only by a successful read in Initialize.
        /// </summary>
        private ZalneVelMessageOne _zalneVelMessageOne;

        public bool Initialize()
        {
            try
            {
                // Reads and then clears the clipboard. Any exception from reading or parsing goes
                // to the catch, which replaces the clipboard text with a JSON failure reply.
                _zalneVelMessageOne = MessageHandler.GetZalneVelMessageOne();

                // Copied into settable properties, so callers can replace the credentials before
                // AddCard or CheckCredentials send them.
                Username = _zalneVelMessageOne.GatewayUser;
                Password = _zalneVelMessageOne.GatewayPassword;

                return true;
            }
            catch (Exception)
            {
                // clipboard has wrong data or is empty:
                MessageHandler.WriteMessage(new FailedReadingZalneVelMessageOne(), MessageFormat.Json);
                return false;
            }
        }

        public bool WriteCHDToClipboard(string cardHolder, string cardNumber, int expiryMonth, int expiryYear)
        {
            try
            {
                // Only the last four digits go into the reply. A null card number or one shorter
                // than four characters throws, and the method returns false.
                SuccessMessage msg = new SuccessMessage(
                    cardHolder,
                    cardNumber.Substring(cardNumber.Length - 4),
                    expiryMonth,
                    expiryYear);

                // Brace format, for example {Cardnumber:1234}.
                MessageHandler.WriteMessage(msg, MessageFormat.Drew);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool WriteFailureToClipboard(string errorMessage = "")
        {
            try
            {
                // Caps the text at 90 characters: a 120-character message keeps its first 90, and
                // a shorter one passes unchanged. A null argument throws and yields false.
                errorMessage = errorMessage.Length < 90 ? errorMessage : errorMessage.Substring(0, 90);

                FailureMessage msg = new FailureMessage(errorMessage);

                MessageHandler.WriteMessage(msg, MessageFormat.Drew);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool AddCard(string cardHolder, string cardNumber, int expiryMonth, int expiryYear)
        {
            AdvancedGateway gateway = new AdvancedGateway();
            // DBGUID and ServiceID read the stored message, so this needs a prior successful
            // Initialize.
            return gateway.AddCard(Username, Password, DBGUID, ServiceID, GatewayReference, cardHolder, cardNumber, expiryMonth, expiryYear);
        }

        public bool CheckCredentials()
        {
            AdvancedGateway gateway = new AdvancedGateway();
            int numberFound = gateway.CheckCredentials(Username, Password, DBGUID);

            // return true if there is a valid username/password and the dbguid matched:
            return (numberFound > 0);
        }

        public bool ValidateCard(string cardHolder, string cardNumber, string cardMonth, string cardYear, ICollection<string> errors)
        {
            // The accepted brands come from the initialization message, so this also needs
            // Initialize to have succeeded.
            return CardValidator.Validate(cardHolder, cardNumber, cardMonth, cardYear, AcceptVisa, AcceptMasterCard, AcceptAmex, AcceptDiners, errors);
        }
    }
}
