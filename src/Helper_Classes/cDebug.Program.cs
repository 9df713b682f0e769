using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Helper_Classes
{
    // cDebug's area switches: the debug check boxes of terminal set-up (DebugSettings).
    public static partial class cDebug
    {
        static partial void ReadSwitch(string area, ref bool on)
        {
            DebugSettings s = DebugSettings.Default;
            switch (area)
            {
                case "General": on = s.General; break;
                case "Connection": on = s.Connection; break;
                case "AsyncQueries": on = s.AsyncQueries; break;
                case "SavingDebug": on = s.SavingDebug; break;
                case "SOCreateForm": on = s.SOCreateForm; break;
                case "SalesScreenSave": on = s.SalesScreenSave; break;
                case "SalesDoc": on = s.SalesDoc; break;
                case "Zout": on = s.Zout; break;
                case "Reports": on = s.Reports; break;
                case "Customers": on = s.Customers; break;
                case "EPS": on = s.EPS; break;
            }
        }
    }
}
