// The maker's shared enum library (imported as MSEnum): the transaction kinds and document types the register names.
namespace MasterSolutionsEnum
{
    public enum TransactionTypes
    {
        GiftSale,
        GiftReload
    }
}

namespace MasterSolutionsEnum.Enums
{
    // DocHeader.DocType values: a sales order is 101, a service order 102 (a plain sale is 0).
    public enum TranType
    {
        SO = 101,
        SC = 102
    }
}
