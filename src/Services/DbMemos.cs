namespace FrontEndV1_4.Services
{
    // One database object of a DbMemo, named by catalog, schema and name (as INFORMATION_SCHEMA lists them).
    public class TableMemo : BaseModel { }
    public class ProcedureMemo : BaseModel { }
    public class ViewMemo : BaseModel { }
}
