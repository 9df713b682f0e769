/*
 * Wraps a stored card charge for reports and supplies static helpers for loading, relinking and
 * classifying charges. getList queries charges for the current company, a location and a time
 * range, and getReportList turns each result into a cZoutCharge row. The instance properties read
 * the wrapped entity and its related entities inside try blocks, returning an empty or default
 * value when a read throws. FixLink_ReceiptTender looks for a cached tender stamped within a
 * second of each charge and points the charge at it. The isAmex, isDiscover, isMastercard and
 * isVisa pairs match card type spellings exactly.
 */
using System;
using System.Collections.Generic;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using FrontEndV1_4.EpsClasses;

using System.Drawing;

namespace FrontEndV1_4.Helper_Classes
{
    /// <summary>
    /// Holds one ReceiptCharge plus an optional signature bitmap; most getters swallow any
    /// exception so a report binding to them still renders when a related entity is missing or a
    /// cast fails.
    /// </summary>
    public class cReceiptCharge
    {
        private ReceiptCharge receiptCharge;

        /// <summary>
        /// Filters on the shared cCompany.CompanyCode, the given location and a TimeStamp Between
        /// the two bounds, then copies the matches into a new EntityList through ReplaceRange.
        /// </summary>
        public static EntityList<ReceiptCharge> getList(string locationId, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptCharge> list01 = new EntityList<ReceiptCharge>();
            RdbQuery query = new RdbQuery(typeof(ReceiptCharge));
            query.AddClause(ReceiptChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptChargeDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            list01.ReplaceRange(cPersMgr.GetEntities<ReceiptCharge>(query, QueryStrategy.Normal));

            return list01;
        }
        /// <summary>
        /// Builds one cZoutCharge per charge, in the order getList returns them.
        /// </summary>
        public static List<cZoutCharge> getReportList(string locationId, DateTime? dateStart, DateTime? dateEnd)
        {
            List<cZoutCharge> zzlist = new List<cZoutCharge>();

            EntityList<ReceiptCharge> list01 = new EntityList<ReceiptCharge>();
            list01.ReplaceRange(getList(locationId, dateStart, dateEnd));

            foreach(ReceiptCharge o in list01)
            {
                zzlist.Add(new cZoutCharge(o));
            }

            return zzlist;
        }

        /// <summary>
        /// Charges built without a signature leave Signature null.
        /// </summary>
        public cReceiptCharge(ReceiptCharge pCharge)
        {
            receiptCharge = pCharge;
            Signature = null;
        }
        public cReceiptCharge(ReceiptCharge pCharge, EpsSignature pSignature)
        {
            receiptCharge = pCharge;
            Signature = cEpsSignature.GetSignatureImage(pSignature);
        }
        public cReceiptCharge(ReceiptCharge pCharge, EntityList<EpsSignature> pSignature)
        {
            receiptCharge = pCharge;
            Signature = cEpsSignature.GetSignatureImage(pSignature);
        }
        /// <summary>
        /// The read-only list is copied into an EntityList because the GetSignatureImage overloads
        /// used here take either a single EpsSignature or an EntityList.
        /// </summary>
        public cReceiptCharge(ReceiptCharge pCharge, ReadOnlyEntityList<EpsSignature> pSignature)
        {
            receiptCharge = pCharge;
            EntityList<EpsSignature> list01 = new EntityList<EpsSignature>();
            list01.ReplaceRange(pSignature);
            Signature = cEpsSignature.GetSignatureImage(list01);
        }

        public ReceiptCharge ReceiptCharge
        {
            get
            {
                return receiptCharge;
            }
            set
            {
                receiptCharge = value;
            }
        }
        public string WkstName
        {
            get
            {
                string wkst = "";
                try
                {
                    // Yields the trimmed StoreNum of the charge's location; a failed cast or
                    // missing location leaves the empty string.
                    wkst = ((CompanyLocation)receiptCharge.CompanyLocation).StoreNum.Trim();
                }
                catch
                {
                }
                return wkst;
            }
        }
        public string StoreName
        {
            get
            {
                string rtrn = "";
                try
                {
                    rtrn = receiptCharge.CompanyLocation.StoreName;
                }
                catch
                {
                }
                return rtrn;
            }
        }
        public decimal Amount
        {
            get
            {
                // The first set link wins, in the order TenderID, SOPaymentId, GCTenderId,
                // ServiceTenderId. A charge with both TenderID and SOPaymentId set reports the
                // receipt tender amount. If no link is set or the related read throws, the result
                // is 0.
                decimal amount = 0;
                try
                {
                    if (receiptCharge.TenderID != null)
                        amount = (decimal)receiptCharge.ReceiptTender.Amount;
                    else if (receiptCharge.SOPaymentId != null)
                        amount = (decimal)receiptCharge.SOPayment.Amount;
                    else if (receiptCharge.GCTenderId != null)
                        amount = (decimal)receiptCharge.GiftCardTender.Amount;
                    else if (receiptCharge.ServiceTenderId != null)
                        amount = (decimal)receiptCharge.ServiceTender.Amount;
                }
                catch
                {

                }

                return amount;
            }
        }
        public string CardLast4
        {
            get
            {
                string result = "";
                try
                {
                    // Trims the masked number, then drops leading characters until four remain:
                    // "XXXX1234 " becomes "XXXX1234" and then "1234". Strings of four characters
                    // or fewer come back unchanged. If the trim throws, the untrimmed value is
                    // returned from the catch.
                    string card = receiptCharge.MaskedCardNumber.Trim();
                    while (card.Length > 4)
                        card = card.Substring(1);
                    result = card;
                }
                catch
                {
                    result = receiptCharge.MaskedCardNumber;
                }

                return result;
            }
        }
        public string CardNum
        {
            get
            {
                string ccnum = "";
                try
                {
                    // Rebuilds a masked number as twelve X characters followed by CardLast4, so
                    // "1234" gives "XXXXXXXXXXXX1234".
                    ccnum = "XXXXXXXXXXXX" + CardLast4;
                }
                catch
                {
                }
                return ccnum;
            }
        }
        public bool Voided
        {
            get
            {
                bool voiced=false;
                try
                {
                    // A value that cannot be read as a bool leaves the result false.
                    voiced = (bool)receiptCharge.Voided;
                }
                catch
                {
                }
                return voiced;
            }
        }
        public string CardType
        {
            get
            {
                string card = "";
                try
                {
                    card = receiptCharge.CardType;
                }
                catch
                {
                }

                return card;
            }
        }
        public string TransNum
        {
            get
            {
                string trans = "";

                try
                {
                    trans = receiptCharge.TransNum;
                }
                catch
                {
                }

                return trans;
            }
        }
        public string CardHolderName
        {
            get
            {
                string cn = "";
                try
                {
                    cn = receiptCharge.CardHolderName;
                }
                catch
                {
                }
                return cn;
            }
        }
        public string ApprovalCode
        {
            get
            {
                string approval = "";

                try
                {
                    approval = receiptCharge.ApprovalCode;
                }
                catch
                {
                }
                return approval;
            }
        }
        public DateTime? TimeStamp
        {
            get
            {
                DateTime? ts = null;
                try
                {
                    ts = receiptCharge.TimeStamp;
                }
                catch
                {
                }
                return ts;
            }
        }
        /// <summary>
        /// Set by the constructors from the EpsSignature data, or left null by the single-argument
        /// constructor.
        /// </summary>
        public Bitmap Signature { get; set; }

        public static string CityStateZip(ReceiptCharge receiptCharge)
        {
            string csz = "";
            try
            {
                // Reaches the address through the charge's receipt tender and that tender's
                // header; any break in that chain yields the empty string.
                csz = receiptCharge.ReceiptTender.ReceiptHeader.CityStateZip;
            }
            catch
            {
            }
            return csz;
        }

        public static void FixLink_ReceiptTender(PersistenceManager pPersMgr, ReceiptCharge receiptCharge)
        {
            // The search window runs from one second before to one second after the charge's time
            // stamp. A charge stamped 10:15:30 matches tenders dated between 10:15:29 and
            // 10:15:31.
            DateTime start = cConvert.ToDateTime(receiptCharge.TimeStamp).AddSeconds(-1);
            DateTime end = cConvert.ToDateTime(receiptCharge.TimeStamp).AddSeconds(1);
            string locationId = receiptCharge.LocationId;

            RdbQuery query = new RdbQuery(typeof(ReceiptTender));
            query.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, new object[] { start, end });
            // A page size of one means only a single tender is taken from the matches.
            PagedRdbQuery pquery = new PagedRdbQuery(query) { PageSize = 1, PagesShouldOverlap = false };

            // QueryStrategy.CacheOnly searches only the persistence manager's cache, so the
            // tenders must already be loaded there for a match to be found.
            ReceiptTender newTender = pPersMgr.GetEntity<ReceiptTender>(pquery, QueryStrategy.CacheOnly);

            // When no tender matches, TenderID keeps its old value; the change is only made on the
            // entity and is not saved here.
            if (!cReceiptTender.isNullEntity(newTender))
            {
                receiptCharge.TenderID = newTender.Id;
            }

        }
        /// <summary>
        /// Relinks each charge in the list in turn with the single-charge overload.
        /// </summary>
        public static void FixLink_ReceiptTender(PersistenceManager pPersMgr, EntityList<ReceiptCharge> list03)
        {
            foreach (ReceiptCharge receiptCharge in list03)
            {
                FixLink_ReceiptTender(pPersMgr, receiptCharge);
            }
        }

        /// <summary>
        /// The comparisons are exact and case-sensitive, so only "AMEX" and "Amex" match and "amex"
        /// returns false.
        /// </summary>
        public static bool isAmex(string cardType)
        {
            if (cardType == "AMEX") return true;
            else if (cardType == "Amex") return true;
            else return false;
        }
        /// <summary>
        /// Each ReceiptCharge overload just tests the charge's CardType with the matching string
        /// overload.
        /// </summary>
        public static bool isAmex(ReceiptCharge receiptCharge)
        {
            return isAmex(receiptCharge.CardType);
        }

        /// <summary>
        /// Accepts exactly "DISC", "DCVR" or "Discover".
        /// </summary>
        public static bool isDiscover(string cardType)
        {
            if (cardType == "DISC") return true;
            else if (cardType == "DCVR") return true;
            else if (cardType == "Discover") return true;
            return false;
        }
        public static bool isDiscover(ReceiptCharge receiptCharge)
        {
            return isDiscover(receiptCharge.CardType);
        }

        /// <summary>
        /// Accepts exactly "MC", "M/C" or "MasterCard".
        /// </summary>
        public static bool isMastercard(string cardType)
        {
            if (cardType == "MC") return true;
            else if (cardType == "M/C") return true;
            else if (cardType == "MasterCard") return true;
            return false;
        }
        public static bool isMastercard(ReceiptCharge receiptCharge)
        {
            return isMastercard(receiptCharge.CardType);
        }

        /// <summary>
        /// Accepts exactly "VISA" or "Visa".
        /// </summary>
        public static bool isVisa(string cardType)
        {
            if (cardType == "VISA") return true;
            else if (cardType == "Visa") return true;
            return false;
        }
        public static bool isVisa(ReceiptCharge receiptCharge)
        {
            return isVisa(receiptCharge.CardType);
        }
    }
}
