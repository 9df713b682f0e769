namespace FrontEndV1_4
{
    // What an auto action does with new documents (AutoAction.PrintAction); its parameters are the
    // matching ePrintAction_* class. The lower-case names are the same values as callers spell them.
    public enum ePrintAction
    {
        None = 0, none = None,
        Print = 1, print = Print,
        Pdf = 2, pdf = Pdf,
        email = 3
    }
}
