/*
 * FilterLookupRow holds one field name and value pair, read from JSON, for filtering voucher
 * lookups. VoucherDocWrapper carries a voucher together with its customer or employee, names,
 * redeem value, item text and purchaser id as one row.
 */
using Model;
using Model.Unmapped.Vouchers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Vouchers.LookupModels
{
    [JsonObject("FilterLookupRow")]
    public class FilterLookupRow
    {
        #region Member Variables
        [JsonProperty("FieldName")]
        public string FieldName { get; set; }

        [JsonProperty("FieldValue")]
        public string FieldValue { get; set; }
        #endregion Member Variables

        #region Static Methods
        /// <summary>
        /// Expects a JSON array such as [{"FieldName":"A","FieldValue":"1"}]. The literal null
        /// yields null, and malformed text throws from JsonConvert.
        /// </summary>
        public static List<FilterLookupRow> ParseFiltersFromJSON(String filters)
        {
            List<FilterLookupRow> filtersList = new List<FilterLookupRow>();

            filtersList = JsonConvert.DeserializeObject<List<FilterLookupRow>>(filters);

            return filtersList;
        }

        #endregion Static Methods
    }
    public class VoucherDocWrapper
    {
        #region Member Variables

        public VoucherDoc Voucher { get; set; }

        public Customer Customer { get; set; }

        public Employee Employee { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public decimal RedeemValue { get; set; }

        public bool IsEmployee { get; set; }

        public string Items { get; set; }

        public long PurchaserId { get; set; }

        #endregion Member Variables
    }
}
