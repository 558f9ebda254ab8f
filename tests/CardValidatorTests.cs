/*
 * Checks that CardValidator.Validate stops at the first failing check. A failing card leaves
 * exactly one message in the list and gives false, and a passing card leaves the list empty and
 * gives true. Each row changes one field of an otherwise passing card, so each expected message
 * belongs to one check.
 */
using System.Collections.Generic;
using BRISADEX.Core;
using Xunit;

namespace BRISADEX.Tests
{
    public class CardValidatorTests
    {
        /// <summary>
        /// "4111111111111112" differs from the passing Visa number only in its last digit. Month
        /// "13" gives the general "validation failed" message, not an expiry message.
        /// </summary>
        [Theory]
        [InlineData("", "4111111111111111", "12", "2099", true, "Cardholder cannot be empty.")]
        [InlineData("Jo", "4111111111111111", "12", "2099", true, "Cardholder must be at least 3 characters long.")]
        [InlineData("Jane_Doe", "4111111111111111", "12", "2099", true, "Cardholder invalid character(s) found.")]
        [InlineData("Jane Doe", "", "12", "2099", true, "Card number cannot be empty.")]
        [InlineData("Jane Doe", "411111111111", "12", "2099", true, "Card number is invalid.")]
        [InlineData("Jane Doe", "4111111111111112", "12", "2099", true, "Card number is invalid.")]
        [InlineData("Jane Doe", "411111111111111a", "12", "2099", true, "Card number is invalid.")]
        [InlineData("Jane Doe", "4111111111111111", "12", "2099", false, "Service does not accept Visa. Valid card types are, Mastercard")]
        [InlineData("Jane Doe", "6011111111111117", "12", "2099", true, "Service does not accept Unknown. Valid card types are, Visa, Mastercard")]
        [InlineData("Jane Doe", "4111111111111111", "01", "2020", true, "Credit card expiry date is in the past.")]
        [InlineData("Jane Doe", "4111111111111111", "13", "2099", true, "Credit card validation failed.")]
        [InlineData("Jane Doe", "5555555555554444", "12", "2099", true, null)]
        public void ValidateGivesOneMessageForTheFirstFailingCheck(string name, string number, string month, string year, bool acceptVisa, string expected)
        {
            var errors = new List<string>();

            // acceptVisa is passed first and the next flag is true. The expected lists therefore
            // read "Visa, Mastercard", or just "Mastercard" when acceptVisa is false.
            bool valid = CardValidator.Validate(name, number, month, year, acceptVisa, true, false, false, errors);

            Assert.Equal(expected == null, valid);
            // The whole list is compared, so a second message added after the first failure would
            // fail the test.
            Assert.Equal(expected == null ? new string[0] : new[] { expected }, errors);
        }
    }
}
