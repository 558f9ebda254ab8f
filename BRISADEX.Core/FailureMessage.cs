/*
 * Failure reply with one serialized member holding the error text; ToString returns the same text.
 */
using System;
using System.Runtime.Serialization;

namespace BRISADEX.Core
{
    [DataContract]
    class FailureMessage : IMessage
    {
        internal FailureMessage(string errorMessage)
        {
            failed = errorMessage;
        }

        /// <summary>
        /// Brace form {failed:text}; JSON form {"failed":"text"}.
        /// </summary>
        [DataMember]
        internal String failed { get; set; }

        public override string ToString()
        {
            return failed;
        }
    }
}
