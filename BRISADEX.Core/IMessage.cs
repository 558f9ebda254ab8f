namespace BRISADEX.Core
{
    /// <summary>
    /// Marks the messages that MessageHandler passes between the host and this library.
    /// </summary>
    interface IMessage
    {
    }
}
