using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.Helper_Classes
{
    // The offline cache file: a manager's entity set, gzip-compressed and AES-encrypted with the
    // 16-byte key (key and IV alike, as the readers expect).
    public static class cCache
    {
        private static void Write(PersistenceManager pPersMgr, byte[] pKey, string pFileName)
        {
            using (AesManaged aes = new AesManaged { Key = pKey, IV = pKey })
            using (FileStream file = new FileStream(pFileName, FileMode.Create))
            using (CryptoStream crypto = new CryptoStream(file, aes.CreateEncryptor(), CryptoStreamMode.Write))
            using (GZipStream gzip = new GZipStream(crypto, CompressionMode.Compress))
                pPersMgr.SaveEntitySet(gzip, true);
        }

        public static void StoreLocalCacheFile(PersistenceManager pPersMgr, byte[] pKey, string pFileName)
        {
            Write(pPersMgr, pKey, pFileName);
        }

        // One file per entity type beside pFileName ("Cache_POS.bin" gives "Cache_POS_Customer.bin", ...),
        // so one damaged file loses one table only.
        public static void StoreLocalCacheFileMulti2(PersistenceManager pPersMgr, byte[] pKey, string pFileName)
        {
            string folder = Path.GetDirectoryName(pFileName), stem = Path.GetFileNameWithoutExtension(pFileName), ext = Path.GetExtension(pFileName);
            IEnumerable<IGrouping<System.Type, Entity>> byType = pPersMgr.GetEntities(System.Data.DataRowState.Added | System.Data.DataRowState.Modified
                | System.Data.DataRowState.Deleted | System.Data.DataRowState.Unchanged).GroupBy(e => e.GetType());
            foreach (IGrouping<System.Type, Entity> g in byType)
            {
                PersistenceManager one = new PersistenceManager(false);
                one.ImportEntities(g.ToList(), MergeStrategy.OverwriteChanges);
                Write(one, pKey, Path.Combine(folder, stem + "_" + g.Key.Name + ext));
            }
        }
    }
}
