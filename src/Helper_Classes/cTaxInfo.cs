/*
 * Reads and writes the stored forms of per-line tax data. Category and department overrides are
 * JSON lists parsed through cTaxJson.Parse. Per-rate amounts are semicolon-separated
 * "id,rate,amount" text that cTaxRateInfo.build_string writes in invariant culture and build_List
 * reads back. Malformed input in either form gives an empty or shorter list rather than an
 * exception. cTaxEligable is a plain holder of three flags.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace FrontEndV1_4.Helper_Classes
{
    // Per-category and per-department overrides of a tax rate (TaxGroupItems.TaxCatgItems / TaxDeptItems, JSON lists).
    public class cTaxCatgInfo
    {
        public string CategoryCode { get; set; }
        public bool IsTaxed { get; set; }
        public bool UseExemption { get; set; }
        public static List<cTaxCatgInfo> build_List(string json) { return cTaxJson.Parse<cTaxCatgInfo>(json); }
    }

    public class cTaxDeptInfo
    {
        public long DepartmentCode { get; set; }
        public bool IsTaxed { get; set; }
        public bool UseExemption { get; set; }
        public static List<cTaxDeptInfo> build_List(string json) { return cTaxJson.Parse<cTaxDeptInfo>(json); }
    }

    static class cTaxJson
    {
        internal static List<T> Parse<T>(string json)
        {
            // Null, empty or whitespace-only text gives an empty list. The JSON literal null
            // becomes empty through the ?? on the next line, and invalid JSON is logged and also
            // gives an empty list, so callers never receive null.
            if (string.IsNullOrWhiteSpace(json)) return new List<T>();
            try { return JsonConvert.DeserializeObject<List<T>>(json) ?? new List<T>(); }
            catch (Exception ex) { cDebug.log_Exception(ex); return new List<T>(); }
        }
    }

    // Whether a line is taxed by a rate, as luxury, and whether the rate's exempt-below amount applies.
    public class cTaxEligable
    {
        public bool isTaxable;
        public bool isLuxury;
        public bool useExemption;
    }

    // The tax of one rate on one line, kept on the line as "id,rate,amount" entries joined by ';'.
    public class cTaxRateInfo
    {
        public long Id { get; set; }
        public decimal Rate { get; set; }
        public decimal RateValue { get; set; }

        public static string build_string(cDocTaxItem pTax, decimal amount)
        {
            // Invariant culture keeps '.' as the decimal point. A ',' decimal separator would add
            // fields and make build_List drop the entry. For example, Id 4, Rate 0.0825 and amount
            // 1.65 give "4,0.0825,1.65".
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", pTax.Id, pTax.Rate, amount);
        }

        public static List<cTaxRateInfo> build_List(string text)
        {
            List<cTaxRateInfo> list = new List<cTaxRateInfo>();
            // RemoveEmptyEntries skips doubled or trailing ';'. Null text gives an empty list.
            foreach (string entry in (text ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = entry.Split(',');
                long id; decimal rate, value;
                // An entry without exactly three fields, or with any field that does not parse, is
                // skipped silently. For example, "4,0.0825,1.65;;bad" yields one item.
                if (f.Length == 3 && long.TryParse(f[0], NumberStyles.Any, CultureInfo.InvariantCulture, out id)
                    && decimal.TryParse(f[1], NumberStyles.Any, CultureInfo.InvariantCulture, out rate)
                    && decimal.TryParse(f[2], NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                    list.Add(new cTaxRateInfo { Id = id, Rate = rate, RateValue = value });
            }
            return list;
        }
    }
}
