/*
 * Saves the persistence manager's cached entity set, gzip-compressed and AES-encrypted, as a
 * Base64 string in one row of a local SQL Server LocalDB table. Either constructor does the whole
 * job at once. It sets mPersMgr, serializes through a GZip stream layered over a CryptoStream over
 * a memory buffer, encodes the bytes as text, then inserts them with SendToDB. The second
 * constructor first merges caller-supplied entities into the manager so they are part of what gets
 * written. Serialization or database exceptions propagate out of the constructor.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using System;
using System.Collections;
using System.Data;
using SqlServer.Client;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace FrontEndV1_4
{
    class cLocalTempChanges
    {

        //This constructor is used at the time of the front-end's opening to determine if there were any unsaved changes from its previous usage.
        public cLocalTempChanges(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;

            byte[] serializedData = SerializeDataSet(GetUnsavedData());

            string serializedDataToString = ConvertByteArrayToString(serializedData);

            if (serializedData != null)
            {
                SendToDB(serializedDataToString);
            }
        }

        //This constructor is used when a user wants to save data upon finishing with a specific function
        public cLocalTempChanges(PersistenceManager pPersMgr, IEnumerable entities)
        {
            // Merging with PreserveChanges brings the caller's entities into the manager's cache
            // without overwriting edits already pending there, and it must happen before
            // serialization for them to be saved.
            pPersMgr.ImportEntities(entities, MergeStrategy.PreserveChanges);
            mPersMgr = pPersMgr;

            byte[] serializedData = SerializeDataSet(GetUnsavedData());

            string serializedDataToString = ConvertByteArrayToString(serializedData);

            if (serializedData != null)
            {
                SendToDB(serializedDataToString);
            }
        }

        //Gets record and serializes to a byte array then converts to string for propper database transfer
        private EntityList<Entity> GetUnsavedData()
        {
            EntityList<Entity> result = new EntityList<Entity>();
            // Added entities come first in the list, then modified ones, both read from mPersMgr's
            // cache.
            result.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
            result.AddRange(mPersMgr.GetEntities(DataRowState.Modified));

            return result;
        }

        private byte[] SerializeDataSet(EntityList<Entity> dataSet)
        {
            string CacheKey = Settings.CompanySettings.Default.CacheKey;
            // MD5 yields 16 bytes, so the AES key is 128 bits, and the same 16 bytes also fill the
            // 16-byte IV block.
            byte[] Key = CryptoFns.MD5Hash(CacheKey, Encoding.Default);
            AesManaged CachedAes = new AesManaged { Key = Key, IV = Key };

            GC.Collect();

            try
            {
                // Writes flow through GZip, then encryption, then the memory buffer, so data is
                // compressed before it is encrypted.
                using (MemoryStream ms = new MemoryStream())
                using (CryptoStream cs = new CryptoStream(ms, CachedAes.CreateEncryptor(), CryptoStreamMode.Write))
                using (GZipStream gs = new GZipStream(cs, CompressionMode.Compress))
                {
                    mPersMgr.SaveEntitySet(gs, true);
                    // Closing gs also closes the CryptoStream, which flushes the last compressed
                    // block and the padded final cipher block; reading ms before this would give
                    // truncated bytes.
                    gs.Close();
                    return ms.ToArray();
                }
            }
            catch
            {
                throw;
            }
        }

        private string ConvertByteArrayToString(byte[] arr)
        {
            if (arr == null)
                return null;
            return Convert.ToBase64String(arr);
        }

        //Sends the converted data to Datbase
        private bool SendToDB(string serializedData)
        {
            // The VALUES list is positional, so the insert relies on LocalDataCopy's column order,
            // with the literal 'DataSet' as the second value.
            string query = "INSERT INTO LocalDataCopy VALUES(@data, 'DataSet')";

            IdeaBladeConfig ideaBladeConfig = IdeaBladeConfig.Instance;
            try
            {
                // Targets the MSSQLLocalDB instance with Windows authentication; the database name
                // comes from the localDb app setting.
                string connectionString = "Server=(localdb)\\MSSQLLocalDB;Initial Catalog=" + Settings.AppSettings.Default.localDb + "; Integrated Security=true";
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(query, sqlConnection))
                    {
                        sqlCommand.Parameters.AddWithValue("@data", (object)serializedData ?? DBNull.Value);
                        sqlCommand.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                var ex2 = ex.Message;
                // Rethrowing means a failed insert surfaces from the calling constructor rather
                // than as a false return.
                throw;
            }
        }

        /// <summary>
        /// Each constructor sets this before any helper runs, and every helper reads from it.
        /// </summary>
        private PersistenceManager mPersMgr { get; set; }
        private int ID { get; set; }

        private bool savedToRemote { get; set; }
        private string XmlSaveData { get; set; }
    }
}
