using System;
using IdeaBlade.Persistence;

namespace FrontEndV1_4
{
    // Runs the program's own SELECTs (passthru) into DynamicEntity rows of a type made once per name.
    public static partial class cDynamicEntity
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
    }
}
