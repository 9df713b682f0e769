using IdeaBlade.Persistence;

namespace FrontEndV1_4
{
    public class eQueryStrategy
    {
        public static QueryStrategy GetQueryStrategy()
        {
            return GetQueryStrategy(Form1.mPersMgr);
        }

        //This function will determine which type of query will be returned on the bases of if the computer is offline or not
        public static QueryStrategy GetQueryStrategy(PersistenceManager pPersMgr)
        {
            if (cCompany.IsOffline(pPersMgr))
                return Normal;
            return DataSourceThenCache;
        }

        public static QueryStrategy DataSourceThenCache = new QueryStrategy(FetchStrategy.DataSourceAndCache, MergeStrategy.PreserveChangesUpdateOriginal);

        public static QueryStrategy Normal = QueryStrategy.Normal;

        private static QueryStrategy dataSourceOnly = QueryStrategy.DataSourceOnly;

        private static QueryStrategy dataSourceThenCache = QueryStrategy.DataSourceThenCache;

        private static QueryStrategy normal = QueryStrategy.Normal;
    }
}
