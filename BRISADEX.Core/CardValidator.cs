/*
 * Checks the cardholder name, card number and expiry text. Validate runs the three checks in that
 * order and stops at the first failure, so a failing call adds exactly one message to errors. The
 * number check tests length and the Luhn checksum first. It then works out the brand from the
 * prefix and length, and finally compares that brand against the accepted-brand flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRISADEX.Core
{
    public static class CardValidator
    {
        public static bool Validate(string name, string number, string month, string year, bool acceptVisa, bool acceptMasterCard, bool acceptAmex, bool acceptDiners, ICollection<string> errors)
        {
            // && short-circuits: when the name is bad, the number and expiry are never examined.
            return (ValidateName(name, errors) && ValidateNumber(number, acceptVisa, acceptMasterCard, acceptAmex, acceptDiners, errors) && ValidateExpiry(month, year, errors));
        }

        private static bool ValidateExpiry(string month, string year, ICollection<string> errors)
        {
            int yearAsInt, monthAsInt;
            DateTime expiryDate;

            try
            {
                // Parse throws on null, empty or non-numeric text, and the DateTime constructor
                // throws on a month outside 1-12; both go to the catch. A two-digit year such as
                // "27" is taken as year 27 and so reports as expired.
                yearAsInt = int.Parse(year);
                monthAsInt = int.Parse(month);

                // Example: month 2 gives the 1st of February; adding one month and subtracting one
                // day gives the last day of February, the 29th in a leap year.
                expiryDate = (new DateTime(yearAsInt, monthAsInt, 1)).AddMonths(1).AddDays(-1); // last day of the month

                // compare against today's date so the card can still be used on the day it expires
                if (DateTime.Today > expiryDate) // expired
                {
                    errors.Add("Credit card expiry date is in the past.");
                    return false;
                }
            }
            catch (Exception) // invalid or missing expiry date
            {
                errors.Add("Credit card validation failed.");
                return false;
            }

            return true;
        }

        private static bool ValidateNumber(string number, bool acceptVisa, bool acceptMasterCard, bool acceptAmex, bool acceptDiners, ICollection<string> errors)
        {
            if (string.IsNullOrEmpty(number))
            {
                errors.Add("Card number cannot be empty.");
                return false;
            }

            if (!IsValidCardNumber(number, acceptVisa, acceptMasterCard, acceptAmex, acceptDiners))
            {
                errors.Add("Card number is invalid.");
                return false;
            }

            // The prefix reads in GetCardType cannot fail here, because IsValidCardNumber has
            // already required 13 to 16 digits.
            CardType cardType = GetCardType(number);

            if (ValidateCardType(cardType, acceptVisa, acceptMasterCard, acceptAmex, acceptDiners))
            {
                return true;
            }

            // Builds the accepted-brand list. With Visa and Amex accepted it reads "Valid card
            // types are, Visa, Amex"; with none accepted the text is dropped.
            string validCards = "Valid card types are";
            validCards += acceptVisa ? ", " + Enum.GetName(typeof(CardType), CardType.Visa) : "";
            validCards += acceptMasterCard ? ", " + Enum.GetName(typeof(CardType), CardType.Mastercard) : "";
            validCards += acceptAmex ? ", " + Enum.GetName(typeof(CardType), CardType.Amex) : "";
            validCards += acceptDiners ? ", " + Enum.GetName(typeof(CardType), CardType.Diners) : "";
            validCards = validCards == "Valid card types are" ? "" : validCards;

            // Unknown brands also reach this line: a Luhn-valid 16-digit number starting with 6
            // gives "Service does not accept Unknown. ...".
            errors.Add(string.Format("Service does not accept {0}. {1}", Enum.GetName(typeof(CardType), cardType), validCards));
            return false;
        }

        /// <summary>
        /// Luhn checksum over a 13 to 16 character number. A non-digit character fails the check.
        /// </summary>
        private static Boolean IsValidCardNumber(string cardNumber, bool acceptVisa, bool acceptMasterCard, bool acceptAmex, bool acceptDiners)
        {
            int digitSum = 0;
            int multiplier = 1;
            int cardNumberDigit = 0;
            int numberLength = cardNumber.Length;
            int[] validLengths = { 13, 14, 15, 16 };
            String cardNumberDigitOne;

            // Check for valid length
            if (!validLengths.Contains(numberLength))
            {
                return false;
            }

            // Start at the last digit and step through to get the digit total
            for (int x = 0; x < numberLength; x++)
            {
                // take the digits from right to left
                cardNumberDigitOne = cardNumber.Substring(numberLength - x - 1, 1);

                // convert to integer and multiply by the current weight
                if (!Int32.TryParse(cardNumberDigitOne, out cardNumberDigit))
                {
                    return false;
                }
                cardNumberDigit = cardNumberDigit * multiplier;

                // If the product is 10 or more, add the sum of its digits to the total
                if (cardNumberDigit >= 10)
                {
                    // A doubled digit is at most 18, so its digit sum is the last digit plus one:
                    // 14 adds 5 and 18 adds 9.
                    digitSum = digitSum + ((cardNumberDigit % 10) + 1);
                }
                else // just add the digit to the total
                {
                    digitSum = digitSum + cardNumberDigit;
                }

                // alternate between multiplying by 1 and 2
                if (multiplier == 1)
                {
                    multiplier++;
                }
                else
                {
                    multiplier--;
                }
            }

            // Worked example for 4111111111111111: the eight weight-1 positions give 8, the seven
            // 1s at weight 2 give 14, and the leading 4 doubled gives 8. The total is 30, so the
            // number passes.
            return digitSum % 10 == 0;
        }

        private static bool ValidateCardType(CardType cardType, bool acceptVisa, bool acceptMasterCard, bool acceptAmex, bool acceptDiners)
        {
            switch (cardType)
            {
                case CardType.Visa:
                    return acceptVisa;
                case CardType.Mastercard:
                    return acceptMasterCard;
                case CardType.Amex:
                    return acceptAmex;
                case CardType.Diners:
                    return acceptDiners;
                default:
                    // Unknown is rejected whatever the flags say.
                    return false;
            }
        }

        private static CardType GetCardType(string cardNumber)
        {
            string first = cardNumber.Substring(0, 1);
            string first2 = cardNumber.Substring(0, 2);
            // Convert cannot fail here, because the number is known to be all digits.
            int first2AsInt = Convert.ToInt32(cardNumber.Substring(0, 2));
            int first3AsInt = Convert.ToInt32(cardNumber.Substring(0, 3));
            int cardNumberLength = cardNumber.Length;

            if (first == "4")
            {
                // A number starting with 4 that has 14 or 15 digits is not Visa; it falls through
                // and ends as Unknown.
                if (cardNumberLength == 13 || cardNumberLength == 16)
                {
                    return CardType.Visa;
                }
            }

            if ((first2AsInt >= 51) && (first2AsInt <= 55))
            {
                if (cardNumberLength == 16)
                {
                    return CardType.Mastercard;
                }
            }

            if ((first2 == "34") || (first2 == "37"))
            {
                if (cardNumberLength == 15)
                {
                    return CardType.Amex;
                }
            }

            // Diners has two prefix sets, 300-305 and 36 or 38, and both apply only at 14 digits.
            if ((first3AsInt >= 300) && (first3AsInt <= 305))
            {
                if (cardNumberLength == 14)
                {
                    return CardType.Diners;
                }
            }

            if ((first2 == "36") || (first2 == "38"))
            {
                if (cardNumberLength == 14)
                {
                    return CardType.Diners;
                }
            }

            return CardType.Unknown;
        }

        private static bool ValidateName(string name, ICollection<string> errors)
        {
            if (string.IsNullOrEmpty(name))
            {
                errors.Add("Cardholder cannot be empty.");
                return false;
            }

            // Length is counted in UTF-16 chars and must be 3 to 100.
            if (name.Length < 3)
            {
                errors.Add("Cardholder must be at least 3 characters long.");
                return false;
            }

            if (name.Length > 100)
            {
                errors.Add("Cardholder cannot be larger than 100 characters.");
                return false;
            }

            foreach (char c in name)
            {
                // Only ASCII letters, digits, hyphen, apostrophe and space pass: "O'Neil-Smith" is
                // accepted, and "José" is rejected at é.
                if (!(c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c >= '0' && c <= '9' || "-' ".Contains(c)))
                {
                    errors.Add("Cardholder invalid character(s) found.");
                    return false;
                }
            }

            return true;
        }
    }
}
