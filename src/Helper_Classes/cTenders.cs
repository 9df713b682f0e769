/*
 * Tender helpers: isTillAdjust is a case-sensitive exact match against three tender-type names,
 * and isNullEntity treats only null or a null entity as absent, with no CompanyCode test.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4.Helper_Classes
{
    public class cTenders
    {
        public static bool isTillAdjust(string tenderType)
        {
            if (tenderType == "Cash Drop") return true;
            else if (tenderType == "Paid In") return true;
            else if (tenderType == "Paid Out") return true;
            return false;
        }

        public static bool isNullEntity(Tenders pItem)
        {
            if (pItem == null) return true;
            else if (pItem.IsNullEntity) return true;
            return false;
        }
    }
}
