/*
 * Exposes static on/off flags that are switched by marker files in the data folder. Each getter
 * builds a fixed file name under cFolder.DataFolder and returns whether that file exists. No
 * result is cached, so every read checks the file system again, and a flag changes as soon as its
 * file is created or deleted. Any exception while building the path or checking the file is logged
 * through cDebug and leaves the flag false.
 */
using FrontEndV1_4.Settings;

using System;
using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace FrontEndV1_4.Helper_Classes
{
    public class cCheckFile
    {
        #region Public Properties
        public static bool AsyncDisable
        {
            get
            {
                // Starts false so that a failed check reads as switched off rather than throwing
                // to the caller.
                bool ret = false;
                try
                {
                    string name = cFolder.DataFolder + "\\AsyncDisable.txt";
                   ret = File.Exists(name);
                }
                catch (Exception err)
                {
                    cDebug.log_Exception(err);
                }
                return ret;
            }

        }

        public static bool ForceAsyncPageSize2000
        {
            get
            {
                bool ret = false;
                try
                {
                    string name = cFolder.DataFolder + "\\ForceAsynccPageSize2000.txt";
                    // True when either of the two file names exists, so both spellings turn the
                    // flag on; if neither exists, the result is false.
                    ret = File.Exists(name) || File.Exists(cFolder.DataFolder + "\\ForceAsyncPageSize2000.txt");
                }
                catch(Exception err)
                {
                    cDebug.log_Exception(err);
                }
                return ret;
            }

        }

        public static bool ForceRedMode
        {
            get
            {
                bool ret = false;
                try
                {
                    string name = cFolder.DataFolder + "\\ForceRedMode.txt";
                    ret = File.Exists(name);
                }
                catch (Exception err)
                {
                    cDebug.log_Exception(err);
                }
                return ret;
            }

        }

        public static bool ForceYellowMode
        {
            get
            {
                bool ret = false;
                try
                {
                    string name = cFolder.DataFolder + "\\ForceYellowMode.txt";
                    ret = File.Exists(name);
                }
                catch (Exception err)
                {
                    cDebug.log_Exception(err);
                }
                return ret;
            }

        }


        public static bool RecordAsyncStats
        {
            get
            {
                bool ret = false;
                try
                {
                    string name = cFolder.DataFolder + "\\RecordAsyncStats.txt";
                    ret = File.Exists(name);
                }
                catch (Exception err)
                {
                    cDebug.log_Exception(err);
                }
                return ret;
            }

        }


        #endregion Public Properties
        #region Public Methods
        #endregion Public Methods

    }
}
