/*
 * Selects an SQL builder mode, with members taking the default values 0, 1 and 2.
 */
namespace FrontEndV1_4.Common.ModelInfo {
    public enum eSqlBuilderType { 
        allColumns,
        changesOnly,
        changesDelta
    }
}
