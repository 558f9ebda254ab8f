/*
 * Tests how BRISADEXLogic trades text with the host through the system clipboard. Initialize reads
 * settings placed there beforehand, either as JSON or as {Key:value} pairs, and empties the
 * clipboard when it succeeds. Failures and card results are then written back as text. Every test
 * touches the same clipboard, so parallel runs are turned off for the assembly. Initialized is
 * also used by GatewayTests.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BRISADEX.Core;
using Xunit;

// The clipboard is one shared thing.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRISADEX.Tests
{
    public class ClipboardTests
    {
        /// <summary>
        /// The settings must be on the clipboard before Initialize runs. The assertion stops a test
        /// at setup when the settings text cannot be read.
        /// </summary>
        internal static BRISADEXLogic Initialized(string settings)
        {
            Clipboard.SetText(settings);
            var logic = new BRISADEXLogic();
            Assert.True(logic.Initialize());
            return logic;
        }

        [Fact]
        public void InitializeReadsJsonAndKeepsDefaultsForLeftOutFields()
        {
            var logic = Initialized("{\"GatewayReference\":\"8c6f1c6e-2f1a-4d7e-9d55-0a1b2c3d4e5f\",\"GatewayUser\":\"user\",\"DBGUID\":\"11111111-2222-3333-4444-555555555555\",\"ServiceID\":7}");

            Assert.Equal("8c6f1c6e-2f1a-4d7e-9d55-0a1b2c3d4e5f", logic.GatewayReference);
            Assert.Equal("user", logic.Username);
            // GatewayPassword is left out here, so the password defaults to an empty string, not
            // null.
            Assert.Equal("", logic.Password);
            Assert.Equal("11111111-2222-3333-4444-555555555555", logic.DBGUID);
            Assert.Equal(7, logic.ServiceID);
            Assert.False(Clipboard.ContainsText());
            var errors = new List<string>();
            // No Accept field is given, yet a Visa number passes, so Visa is accepted by default.
            Assert.True(logic.ValidateCard("Jane Doe", "4111111111111111", "12", "2099", errors));
        }

        [Fact]
        public void InitializeReadsBraceFormat()
        {
            // Brace values carry no quotes. "7" and "3" are read as ints and "false" as a bool,
            // and AcceptVisa keeps its default of true.
            var logic = Initialized("{GatewayReference:8c6f1c6e-2f1a-4d7e-9d55-0a1b2c3d4e5f}{GatewayUser:user}{GatewayPassword:pw}{DBGUID:11111111-2222-3333-4444-555555555555}{ServiceID:7}{ParentID:3}{AcceptAmex:false}");

            Assert.Equal("pw", logic.Password);
            Assert.Equal(3, logic.ParentID);
            Assert.True(logic.AcceptVisa);
            Assert.False(logic.AcceptAmex);
            Assert.False(Clipboard.ContainsText());
        }

        [Fact]
        public void InitializeFailsOnUnreadableText()
        {
            Clipboard.SetText("not settings");

            Assert.False(new BRISADEXLogic().Initialize());
            // This failure is written in JSON form with quoted keys, unlike
            // WriteFailureToClipboard, which writes the {failed:...} form.
            Assert.Equal("{\"failed\":\"Unable to read initialization data.\"}", Clipboard.GetText());
        }

        [Fact]
        public void WriteCHDToClipboardSendsLastFourDigits()
        {
            // This works without Initialize, so writing results does not depend on settings.
            Assert.True(new BRISADEXLogic().WriteCHDToClipboard("Jane Doe", "4111111111111111", 12, 2030));
            // Only the last four digits go out: "4111111111111111" becomes "1111".
            Assert.Equal("{Cardholder:Jane Doe}{Cardnumber:1111}{ExpiryMonth:12}{ExpiryYear:2030}", Clipboard.GetText());
        }

        [Fact]
        public void WriteFailureToClipboardCutsTextAndRefusesNull()
        {
            var logic = new BRISADEXLogic();

            Assert.True(logic.WriteFailureToClipboard(new string('x', 100)));
            // 100 characters come out as 90, so the message is cut to its first 90 characters.
            Assert.Equal("{failed:" + new string('x', 90) + "}", Clipboard.GetText());
            Assert.False(logic.WriteFailureToClipboard(null));
        }
    }
}
