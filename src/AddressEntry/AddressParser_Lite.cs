/*
 * Splits a comma-separated one-line address into the six AddressSimple fields by peeling parts off
 * the end. Parts are trimmed and empty ones dropped. A trailing digit-free part that follows a
 * part with digits becomes the country. The last remaining part is then tried as state plus zip,
 * and the part before it becomes the city. What is left is the street: the first part as Address1,
 * and the rest joined again with ", " as Address2.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace FrontEndV1_4.AddressEntry
{
    public class AddressSimple
    {
        public string Address1 { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string State { get; set; } = "";
        public string Zip { get; set; } = "";
        public string Country { get; set; } = "";
    }

    // Splits a one-line address as address look-ups return it ("1 Main St, Suite 2, Springfield, IL 62704, USA").
    public static class AddressParser_Lite
    {
        /// <summary>
        /// State is letters, spaces and dots starting with a letter, matched as short as possible.
        /// The optional zip is five digits with an optional dash and four more, or
        /// letter-digit-letter, optional space, digit-letter-digit.
        /// </summary>
        static readonly Regex StateZip = new Regex(@"^(?<state>[A-Za-z][A-Za-z .]*?)\s*(?<zip>\d{5}(-\d{4})?|[A-Za-z]\d[A-Za-z] ?\d[A-Za-z]\d)?$");

        public static AddressSimple GetAddressFromString(string text)
        {
            AddressSimple a = new AddressSimple();
            List<string> parts = (text ?? "").Split(',').Select(p => p.Trim()).Where(p => p != "").ToList();
            if (parts.Count == 0) return a;
            // a last part without digits after a state/zip part is the country
            if (parts.Count >= 3 && !parts[parts.Count - 1].Any(char.IsDigit) && parts[parts.Count - 2].Any(char.IsDigit))
            { a.Country = parts[parts.Count - 1]; parts.RemoveAt(parts.Count - 1); }
            // Example "A, B, C, XY 12345, D": D becomes the country, "XY 12345" gives state XY and
            // zip 12345, C becomes the city, A is Address1 and B is Address2. A letters-only last
            // part also matches, with an empty zip, so it becomes the state.
            if (parts.Count >= 3)
            {
                Match m = StateZip.Match(parts[parts.Count - 1]);
                if (m.Success) { a.State = m.Groups["state"].Value.Trim(); a.Zip = m.Groups["zip"].Value; parts.RemoveAt(parts.Count - 1); }
                a.City = parts[parts.Count - 1]; parts.RemoveAt(parts.Count - 1);
            }
            else if (parts.Count == 2) { a.City = parts[1]; parts.RemoveAt(1); }
            // With a single part, all of it goes to Address1 and Address2 stays "".
            a.Address1 = parts[0];
            a.Address2 = string.Join(", ", parts.Skip(1));
            return a;
        }
    }
}
