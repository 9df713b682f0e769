using System;
using System.IO;

namespace FrontEndV1_4
{
    // The program's data folder (cache files, logs, gift-card log, switch files), shared by all users
    // of the machine; the per-user application data folder where the shared one cannot be written.
    public static class cFolder
    {
        private static string mDataFolder;

        public static string DataFolder
        {
            get
            {
                if (mDataFolder != null) return mDataFolder;
                string name = typeof(cFolder).Assembly.GetName().Name;
                foreach (Environment.SpecialFolder root in new[] { Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolder.LocalApplicationData })
                {
                    try
                    {
                        string path = Path.Combine(Environment.GetFolderPath(root), name);
                        Directory.CreateDirectory(path);
                        string probe = Path.Combine(path, ".write");
                        File.WriteAllText(probe, "");
                        File.Delete(probe);
                        return mDataFolder = path;
                    }
                    catch (Exception) { }
                }
                return mDataFolder = Path.Combine(Path.GetTempPath(), name);
            }
        }
    }
}
