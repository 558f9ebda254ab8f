/*
 * Initialization message read from the clipboard: gateway reference, user and password, database
 * Guid, service and parent ids, and the accepted card brands. When a member is absent from the
 * text, the password stays empty and each brand flag stays true. The brace reader gets these
 * defaults from the field initializers, and the JSON reader gets them from SetDefaults.
 */
using System;
using System.Runtime.Serialization;

namespace BRISADEX.Core
{
    [DataContract]
    class ZalneVelMessageOne : IMessage
    {
        /// <summary>
        /// In the brace format both Guid members are parsed with new Guid, so their text must be a
        /// valid Guid string.
        /// </summary>
        [DataMember]
        internal Guid GatewayReference { get; set; }
        [DataMember]
        internal string GatewayUser { get; set; }
        [DataMember]
        internal Guid DBGUID { get; set; }
        [DataMember]
        internal int ServiceID { get; set; }
        [DataMember]
        internal int ParentID { get; set; }

        private string _gatewayPassword = "";
        [DataMember]
        internal string GatewayPassword
        {
            get { return _gatewayPassword; }
            set { _gatewayPassword = value; }
        }

        private bool _acceptVisa = true;
        [DataMember]
        internal bool AcceptVisa
        {
            get { return _acceptVisa; }
            set { _acceptVisa = value; }
        }

        private bool _acceptMasterCard = true;
        [DataMember]
        internal bool AcceptMasterCard
        {
            get { return _acceptMasterCard; }
            set { _acceptMasterCard = value; }
        }

        private bool _acceptAmex = true;
        [DataMember]
        internal bool AcceptAmex
        {
            get { return _acceptAmex; }
            set { _acceptAmex = value; }
        }

        private bool _acceptDiners = true;
        [DataMember]
        internal bool AcceptDiners
        {
            get { return _acceptDiners; }
            set { _acceptDiners = value; }
        }

        /// <summary>
        /// The JSON reader runs no field initializers, so the defaults are set again here.
        /// </summary>
        [OnDeserializing]
        private void SetDefaults(StreamingContext context)
        {
            // Runs before any member is read, so values present in the text still overwrite these
            // defaults.
            _gatewayPassword = "";
            _acceptVisa = _acceptMasterCard = _acceptAmex = _acceptDiners = true;
        }
    }
}
