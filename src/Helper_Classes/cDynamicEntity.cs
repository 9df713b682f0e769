using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4
{
    // Runs the program's own SELECTs (passthru) into DynamicEntity rows of a type made once per name.
    public static class cDynamicEntity
    {
        public static Type CreateType(string pTypeName)
        {
            EntityTypeInfo info = EntityTypeInfo.GetByDynamicTypeKey(pTypeName);
            return info != null ? info.EntityType : DynamicEntityTypeBuilder.CreateType(pTypeName);
        }
        public static Type CreateType(Type pExisting, string pTypeName)
        {
            return pExisting ?? CreateType(pTypeName);
        }

        // cDynamicEntity's queries on the program's managers: the current one (cPersMgr.mPersMgr) or,
        // with pLocal, the local database's (Form1.localPersMgr); the async form always runs on the
        // local one and answers in Form1.localPersMgr_GetEntitiesCompleted with the token as UserState.
        public static EntityList<DynamicEntity> GetEntities(Type pType, string pSql) { return GetEntities(pType, pSql, false); }
        public static EntityList<DynamicEntity> GetEntities(Type pType, string pSql, bool pLocal)
        {
            PersistenceManager pm = pLocal ? Form1.localPersMgr : cPersMgr.mPersMgr;
            return pm.GetEntities<DynamicEntity>(new PassthruRdbQuery(pType, pSql), QueryStrategy.DataSourceOnly);
        }
        public static EntityList<DynamicEntity> GetEntities(string pTypeName, string pSql, bool pLocal)
        {
            return GetEntities(CreateType(pTypeName), pSql, pLocal);
        }
        public static void GetEntitiesAsync_local(string pTypeName, string pSql, string pToken)
        {
            Form1.localPersMgr.GetEntitiesAsync<DynamicEntity>(new PassthruRdbQuery(CreateType(pTypeName), pSql), QueryStrategy.DataSourceOnly, pToken);
        }
    }
}
