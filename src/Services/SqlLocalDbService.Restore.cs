using System.Data.Common;
using FrontEndV1_4.Common;

namespace FrontEndV1_4.Services
{
    public static partial class SqlLocalDbService
    {
        // Makes the local database again from the schema script (UiHelper.CreateDatabase) when it
        // cannot be opened.
        public static bool RestoreDatabase()
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder { ConnectionString = cSqlConnection.ConnectionFor("Local") };
            object server, user, password, database;
            b.TryGetValue("Data Source", out server);
            b.TryGetValue("User ID", out user);
            b.TryGetValue("Password", out password);
            b.TryGetValue("Initial Catalog", out database);
            return UiHelper.CreateDatabase(user as string ?? "", password as string ?? "", server as string ?? "", database as string ?? "");
        }
    }
}
