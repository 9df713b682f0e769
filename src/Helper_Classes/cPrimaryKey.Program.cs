using IdeaBlade.Persistence;

namespace FrontEndV1_4.Helper_Classes
{
    // cPrimaryKey's forms that work on the program's current manager (cPersMgr.mPersMgr).
    public static partial class cPrimaryKey
    {
        public static void HandleNegativePrimaryKey() { HandleNegativePrimaryKey(cPersMgr.mPersMgr); }
        public static void CheckForDuplicatePrimaryKeys() { CheckForDuplicatePrimaryKeys(cPersMgr.mPersMgr, (long?)null); }
        public static void CheckForDuplicatePrimaryKeys(long pDuplicateId, QueryStrategy pStrategy)
        {
            CheckForDuplicatePrimaryKeys(cPersMgr.mPersMgr, pDuplicateId != 0L ? (long?)pDuplicateId : null);
        }
    }
}
