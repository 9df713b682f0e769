namespace FrontEndV1_4.Helper_Classes
{
    // cDebug's entries carry the signed-in employee's username (as Technician.cDebugLog.BuildLine).
    public static partial class cDebug
    {
        static partial void ReadUsername(ref string user)
        {
            if (cEmployee.EmployeeId.HasValue) user = cEmployee.Username;
        }
    }
}
