/*
 * Static front door to one shared progress window: Show opens it, the UpdateProgress overloads
 * pass through to it, and Close shuts it and drops it so the next Show builds a new one. Calls
 * made while no window is open do nothing, and every method logs exceptions instead of throwing
 * them.
 */
using System;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Prompts
{
    public class cProgressBox
    {
        private static xProgressBox progressBox;

        public static void Close()
        {
            try
            {
                if (progressBox != null)
                {
                    progressBox.Close();
                    progressBox = null;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        public static void Show()
        {
            try
            {
                if (progressBox == null)
                    progressBox = new xProgressBox();

                progressBox.Show();
                // Resets to 0 of 1, so a reused window starts again at 0%, and puts up the waiting
                // text.
                progressBox.UpdateProgress(0, 1, "Processing Please Wait....");
                // UpdateProgress repaints only when the position moves, and at 0% it may not move,
                // so the first paint is forced here.
                progressBox.Refresh();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        public static void UpdateProgress(string pDetail)
        {
            try
            {
                if (progressBox != null)
                    progressBox.UpdateProgress(pDetail);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        public static void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }

        public static void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (progressBox != null)
                    progressBox.UpdateProgress(count, countTotal, pDetail);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }
}
