/*
 * Chooses the reply encoding: brace pairs, JSON, or plain ToString text.
 */
namespace BRISADEX.Core
{
    enum MessageFormat
    {
        Drew,
        Json,
        None
    }
}
