/*
 * Failure reply with fixed text. It declares its own DataContract because the brace serializer
 * ignores inherited attributes.
 */
using System.Runtime.Serialization;

namespace BRISADEX.Core
{
    [DataContract]
    class FailedReadingZalneVelMessageOne : FailureMessage
    {
        private const string ErrorMessage = "Unable to read initialization data.";

        internal FailedReadingZalneVelMessageOne()
            : base(ErrorMessage)
        {
        }
    }
}
