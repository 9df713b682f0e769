using System.IO;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Helper_Classes
{
    // Writes a manager's whole entity set to the offline cache file (Cache_POS.bin in the data folder,
    // keyed by the register's cache key), as the background cache save does.
    public class SaveCacheToEntitySetForm
    {
        private readonly PersistenceManager mPersMgr;

        public SaveCacheToEntitySetForm(PersistenceManager pPersMgr) { mPersMgr = pPersMgr; }

        public void SaveEntitySet()
        {
            byte[] key = CryptoFns.MD5Hash(TerminalSettings.Default.CacheKey, System.Text.Encoding.Default);
            cCache.StoreLocalCacheFile(mPersMgr, key, Path.Combine(cFolder.DataFolder, "Cache_POS.bin"));
            CacheSettings.Default.CacheSaved = true;
        }
    }
}
