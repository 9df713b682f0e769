/*
 * Builds the insert and select text for company interest rates with the UnmappedSql helpers and
 * reads those rows back by position. Also declares JSON contract classes whose JsonProperty names
 * map the lowercase response fields.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using static Model.Unmapped.UnmappedSql;

namespace Model.Unmapped
{
    // the layaway interest rate of a company, newest first in the central table CompanyInterestRate
    public class CompanyInterestRate
    {
        public static string INSERT_STATEMENT(long companyCode, decimal layawayInterestRate)
        {
            // The rate goes through Literal, so it is written with a dot decimal separator in any
            // culture, and CreateDate is local time from DateTime.Now.
            return "INSERT INTO CompanyInterestRate (CompanyCode, LayawayInterestRate, CreateDate) VALUES (" + companyCode + ", " + Literal(layawayInterestRate) + ", " + Literal(DateTime.Now) + ")";
        }

        public static string SELECT_COMPANY_INTEREST_RATES_STATEMENT(long companyCode)
        {
            // Rows with equal CreateDate are ordered by the larger Id first, so the first row
            // returned is the current rate.
            return "SELECT Id, CompanyCode, LayawayInterestRate, CreateDate FROM CompanyInterestRate WHERE CompanyCode = " + companyCode + " ORDER BY CreateDate DESC, Id DESC";
        }

        /// <summary>
        /// Positions follow the select: a NULL rate reads as 0 and a NULL date stays null.
        /// </summary>
        public CompanyInterestRate(object[] row) { Id = L(At(row, 0)); CompanyCode = L(At(row, 1)); LayawayInterestRate = D(At(row, 2)); CreateDate = TN(At(row, 3)); }
        public long Id { get; set; }
        public long CompanyCode { get; set; }
        public decimal LayawayInterestRate { get; set; }
        public DateTime? CreateDate { get; set; }
    }

    // the answer of a Google Places text search
    public class Response
    {
        [JsonProperty("results")] public List<Place> Results { get; set; }
        [JsonProperty("status")] public string Status { get; set; }
    }

    public class Place
    {
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("formatted_address")] public string FormattedAddress { get; set; }
        [JsonProperty("place_id")] public string PlaceId { get; set; }
        public override string ToString() { return FormattedAddress; }
    }
}
