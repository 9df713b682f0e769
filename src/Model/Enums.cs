namespace Model
{
    // document types of a sale document (DocType): 0 sale, 1 return
    public enum DocTypes : long { SAL = 0, RET = 1 }

    // what an AutoAction does (AutoAction.Action)
    public enum eAutoActionType { None = 0, NewTransfers = 1, NewWebOrders = 2 }
}
