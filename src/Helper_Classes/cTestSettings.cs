/*
 * Reads a daily test window from TestSettings. ForceRedMode is true only while the
 * ForceRedModeTime flag is on and the current time lies strictly between today's start and end
 * times. The start and end properties put the stored time of day onto today's date, so the window
 * repeats every day. A window whose end is earlier than its start can never match.
 */
using System;

using FrontEndV1_4.Settings;

using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cTestSettings
    {
        public static bool ForceRedMode
        {
            get
            {
                bool retVal = false;

                if (ForceRedModeTime)
                {
                    DateTime now = DateTime.Now;
                    // If either bound is null, because the flag is off or building it failed, the
                    // lifted comparison is false. Example: with start 09:00 and end 17:00, 12:00
                    // gives true, while exactly 09:00 or 17:00 gives false.
                    if (now > ForceRedModeTimeStart && now < ForceRedModeTimeEnd)
                        retVal = true;
                }

                return retVal;
            }
        }

        public static bool ForceRedModeTime
        {
            get
            {
                return TestSettings.Default.ForceRedModeTime;
            }
            set
            {
                TestSettings.Default.ForceRedModeTime = value;
            }
        }

        public static DateTime? ForceRedModeTimeEnd
        {
            get
            {
                DateTime? retVal = null;

                if (ForceRedModeTime)
                {
                    try
                    {
                        DateTime today = DateTime.Today;
                        // Only the time of day of the stored value is used; its date part is
                        // dropped in favour of today.
                        DateTime time = TestSettings.Default.ForceRedModeTimeEnd;
                        retVal = new DateTime(today.Year, today.Month, today.Day,
                            time.Hour, time.Minute, time.Second, time.Millisecond);
                    }
                    catch (Exception e)
                    {
                        // On failure the error is logged and the property returns null, which
                        // turns ForceRedMode off.
                        cDebug.log_Exception(e);
                    }
                }

                return retVal;
            }
        }

        public static DateTime? ForceRedModeTimeStart
        {
            get
            {
                DateTime? retVal = null;

                if (ForceRedModeTime)
                {
                    try
                    {
                        DateTime today = DateTime.Today;
                        // Same today-plus-stored-time construction as ForceRedModeTimeEnd.
                        DateTime time = TestSettings.Default.ForceRedModeTimeStart;
                        retVal = new DateTime(today.Year, today.Month, today.Day,
                            time.Hour, time.Minute, time.Second, time.Millisecond);
                    }
                    catch (Exception e)
                    {
                        cDebug.log_Exception(e);
                    }
                }

                return retVal;
            }
        }
    }
}
