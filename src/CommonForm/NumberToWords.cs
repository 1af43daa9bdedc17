/*
 * Spells the number typed in Ed_Number in French words on every edit or currency toggle. Convert
 * validates the text and splits the whole part from the decimals. Words spells a whole number
 * scale by scale, from billions down to thousands, and Below1000 spells each group of up to three
 * digits.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>Conversion de chiffres en lettres: a number typed is written out in French words.</summary>
    public partial class NumberToWords : Form
    {
        private static readonly string[] Units = { "zéro", "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf", "dix", "onze", "douze", "treize", "quatorze", "quinze", "seize", "dix-sept", "dix-huit", "dix-neuf" };
        /// <summary>
        /// Positions 7 and 9 repeat 60 and 80 because 70 to 79 and 90 to 99 are spelled as 60 or 80
        /// plus ten to nineteen.
        /// </summary>
        private static readonly string[] Tens = { "", "dix", "vingt", "trente", "quarante", "cinquante", "soixante", "soixante", "quatre-vingt", "quatre-vingt" };

        public NumberToWords()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The number in words; with currency, in euros and cents ("mille deux cent trente-quatre
        /// euros et cinquante centimes"), else with "virgule" before the decimals. "" when value is no number.
        /// </summary>
        private static string Convert(string value, bool currency)
        {
            // Spaces, including non-breaking ones, are dropped and a dot becomes a comma, so "1
            // 234.5" reads as "1234,5".
            string v = (value ?? "").Trim().Replace(" ", "").Replace("\u00A0", "").Replace("\u202F", "").Replace('.', ',');
            bool negative = v.StartsWith("-");
            if (negative) v = v.Substring(1);
            string[] parts = v.Split(',');
            // Rejects two or more separators and text with no digits, such as "", "," or "-". ",5"
            // passes and is read as 0,5.
            if (parts.Length > 2 || parts[0] == "" && (parts.Length == 1 || parts[1] == "")) return "";
            foreach (string p in parts) foreach (char c in p) if (c < '0' || c > '9') return "";
            if (parts[0] == "") parts[0] = "0";
            // Allows up to 15 significant digits, so the whole part fits a long and the billion
            // count stays below 1000.
            if (parts[0].TrimStart('0').Length > 15) return "";
            long whole = long.Parse(parts[0], CultureInfo.InvariantCulture);
            string decimals = parts.Length > 1 ? parts[1] : "";
            string result;
            if (currency)
            {
                // Decimals become rounded cents: "1,5" gives 50, and "1,999" gives 99,9 rounded to
                // 100, which the next line carries into one more euro.
                long cents = decimals == "" ? 0 : (long)Math.Round(decimal.Parse("0," + decimals, new CultureInfo("fr-FR")) * 100);
                if (cents == 100) { whole++; cents = 0; }
                // Below one euro only the cents are spoken, so "0,5" gives "cinquante centimes".
                // Whole millions take "d'euros", as in "deux millions d'euros".
                result = whole == 0 && cents > 0 ? "" : Words(whole) + (whole > 0 && whole % 1000000 == 0 ? " d'euros" : whole > 1 ? " euros" : " euro");
                if (cents > 0) result += (result == "" ? "" : " et ") + Words(cents) + (cents > 1 ? " centimes" : " centime");
            }
            else
            {
                result = Words(whole);
                decimals = decimals.TrimEnd('0');
                if (decimals != "")
                {
                    result += " virgule";
                    // Leading decimal zeros are read one by one: "3,05" gives "trois virgule zéro
                    // cinq".
                    int zeros = decimals.Length - decimals.TrimStart('0').Length;
                    for (int i = 0; i < zeros; i++) result += " zéro";
                    if (decimals.TrimStart('0') != "") result += " " + Words(long.Parse(decimals.TrimStart('0'), CultureInfo.InvariantCulture));
                }
            }
            // "moins" is dropped when only zeros remain, so "-0" reads without it.
            return (negative && v.Trim('0', ',') != "" ? "moins " : "") + result;
        }

        /// <summary>A whole number in words (traditional spelling: hyphens below one hundred only).</summary>
        private static string Words(long n)
        {
            if (n == 0) return Units[0];
            string result = "";
            long[] scales = { 1000000000000, 1000000000, 1000000, 1000 };
            string[] names = { "billion", "milliard", "million", "mille" };
            for (int i = 0; i < scales.Length; i++)
            {
                long count = n / scales[i];
                n %= scales[i];
                if (count == 0) continue;
                // Mille takes no s and no "un" before it, and its count is spelled with final
                // false: 80000 gives "quatre-vingt mille".
                if (names[i] == "mille") result += (count == 1 ? "" : Below1000(count, false) + " ") + "mille ";
                else result += Below1000(count, true) + " " + names[i] + (count > 1 ? "s" : "") + " ";
            }
            if (n > 0) result += Below1000(n, true);
            return result.Trim();
        }

        /// <summary>1 to 999; final says whether "cent" and "quatre-vingt" end the number (and so take an s).</summary>
        private static string Below1000(long n, bool final)
        {
            string result = "";
            long hundreds = n / 100, rest = n % 100;
            if (hundreds > 0)
            {
                result = (hundreds > 1 ? Units[hundreds] + " " : "") + "cent";
                // 200 ending the number gives "deux cents", but 250 gives "deux cent cinquante".
                if (hundreds > 1 && rest == 0 && final) result += "s";
                if (rest > 0) result += " ";
            }
            if (rest == 0) return result;
            if (rest < 20) return result + Units[rest];
            long ten = rest / 10, unit = rest % 10;
            // 71 becomes soixante plus onze, giving "soixante et onze". 91 gives
            // "quatre-vingt-onze" because "et" is used only below eighty.
            if (ten == 7 || ten == 9) unit += 10;
            string words = Tens[ten];
            if (unit == 0) words += ten == 8 && final ? "s" : "";
            else if ((unit == 1 || unit == 11) && ten < 8) words += " et " + Units[unit];
            else words += "-" + Units[unit];
            return result + words;
        }

        private void Ed_Number_TextChanged(object sender, EventArgs e)
        {
            string words = Convert(Ed_Number.Text, Chk_Currency.Checked);
            Ed_Words.Text = words != "" || Ed_Number.Text.Trim() == "" ? words : "(nombre non valide)";
        }

        private void Btn_Copy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, hence the test.
            if (Ed_Words.Text != string.Empty) Clipboard.SetText(Ed_Words.Text);
        }
    }
}
