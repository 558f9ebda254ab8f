/*
 * Card brands that CardValidator detects; Unknown covers numbers that match no brand rule.
 */
namespace BRISADEX.Core
{
    public enum CardType
    {
        Visa,
        Mastercard,
        Amex,
        Diners,
        Unknown
    }
}
