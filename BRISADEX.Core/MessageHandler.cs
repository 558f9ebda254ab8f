/*
 * Moves messages through the Windows Forms clipboard, whose calls need an STA thread. Reading
 * tries JSON first and the brace format second, and clears the clipboard only after a parse
 * succeeds. Writing always clears the clipboard first and then sets the serialized text.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;

namespace BRISADEX.Core
{
    static class MessageHandler
    {
        public static ZalneVelMessageOne GetZalneVelMessageOne()
        {
            // Get message from clipboard:
            var txt = Clipboard.GetText();
            ZalneVelMessageOne zalneVelMessageOne;

            // Read from json:
            try
            {
                var ser = new DataContractJsonSerializer(typeof(ZalneVelMessageOne));
                // Text that is not valid JSON raises SerializationException, which triggers the
                // brace-format attempt; other exceptions propagate.
                zalneVelMessageOne = (ZalneVelMessageOne)ser.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(txt)));
            }
            catch (SerializationException)
            {
                // Fall back to the brace-delimited format:
                var ser = new DataContractDrewSerializer(typeof(ZalneVelMessageOne));
                // If this attempt throws, the exception propagates and the clipboard still holds
                // the original text.
                zalneVelMessageOne = (ZalneVelMessageOne)ser.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(txt)));
            }

            // Reached only after a successful parse, so the credentials read from the clipboard no
            // longer remain on it.
            Clipboard.Clear();

            return zalneVelMessageOne;
        }

        public static void WriteMessage(IMessage message, MessageFormat format)
        {
            // Cleared before serializing, so an exception during serialization leaves the
            // clipboard empty.
            Clipboard.Clear();

            // Write to DataContractDrewSerializer:
            if (format == MessageFormat.Drew)
            {
                using (var memStream = new MemoryStream())
                using (var reader = new StreamReader(memStream))
                {
                    var ser = new DataContractDrewSerializer(message.GetType());
                    ser.WriteObject(memStream, message);
                    // Rewinds the stream the serializer has just written, so the reader starts
                    // from the beginning.
                    memStream.Position = 0;
                    Clipboard.SetText(reader.ReadToEnd());
                }
            }
            // Write to json:
            else if (format == MessageFormat.Json)
            {
                using (var memStream = new MemoryStream())
                using (var reader = new StreamReader(memStream))
                {
                    var ser = new DataContractJsonSerializer(message.GetType());
                    ser.WriteObject(memStream, message);
                    memStream.Position = 0;
                    Clipboard.SetText(reader.ReadToEnd());
                }
            }
            else if (format == MessageFormat.None)
            {
                Clipboard.SetText(message.ToString());
            }
        }
    }
}
