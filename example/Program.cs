using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRISADEX.Core;

namespace BRISADEXExample
{
    /// <summary>
    /// Does the host's part (settings onto the clipboard, result read back and printed) and runs the
    /// library's jobs as the card program would.
    /// Usage: mono BRISADEXExample.exe settings cardholder cardnumber month year
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Clipboard.SetText(args[0]);

            var logic = new BRISADEXLogic();
            if (!logic.Initialize())
            {
                Console.WriteLine(Clipboard.GetText());
                return;
            }

            var errors = new List<string>();
            if (!logic.CheckCredentials())
            {
                logic.WriteFailureToClipboard("The gateway credentials were not accepted.");
            }
            else if (!logic.ValidateCard(args[1], args[2], args[3], args[4], errors))
            {
                logic.WriteFailureToClipboard(errors[0]);
            }
            else if (logic.AddCard(args[1], args[2], int.Parse(args[3]), int.Parse(args[4])))
            {
                logic.WriteCHDToClipboard(args[1], args[2], int.Parse(args[3]), int.Parse(args[4]));
            }
            else
            {
                logic.WriteFailureToClipboard("The gateway did not store the card.");
            }

            Console.WriteLine(Clipboard.GetText());
        }
    }
}
