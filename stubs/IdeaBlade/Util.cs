// Stand-in for IdeaBlade DevForce: IdeaBladeConfig (data source keys from the program's connection strings), CryptoFns and AssertionException.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace IdeaBlade.Util
{
    // A failed internal check (a missing column, a broken assumption).
    public class AssertionException : Exception
    {
        public AssertionException(string message) : base(message) { }
    }

    public class IdeaBladeConfig
    {
        static IdeaBladeConfig instance;
        static readonly object sync = new object();

        public static IdeaBladeConfig Instance
        {
            get { lock (sync) return instance ?? (instance = new IdeaBladeConfig()); }
        }

        /// <summary>
        /// Data source keys are built here from the application's connection strings, whereas
        /// DevForce reads its rdbKey entries from the IdeaBlade.ibconfig file. Only the names
        /// default, Local and those starting with default_ are taken, and an empty default key is
        /// added when none is configured.
        /// </summary>
        IdeaBladeConfig()
        {
            Remoting = new RemotingConfig();
            RdbKeys = new List<XmlRdbKey>();
            foreach (ConnectionStringSettings cs in ConfigurationManager.ConnectionStrings)
                if (cs.Name == "default" || cs.Name == "Local" || cs.Name.StartsWith("default_"))
                    RdbKeys.Add(new XmlRdbKey { Name = cs.Name, Connection = cs.ConnectionString });
            if (!RdbKeys.Any(k => k.Name == "default")) RdbKeys.Add(new XmlRdbKey { Name = "default", Connection = "" });
            RdbKeys = RdbKeys.OrderBy(k => k.Name == "default" ? 0 : 1).ToList();
        }

        public RemotingConfig Remoting { get; private set; }
        public List<XmlRdbKey> RdbKeys { get; private set; }

        // the connection string of a data source key: the key itself, else default_<key>, else default
        internal string ConnectionFor(string key)
        {
            lock (sync)
            {
                var k = RdbKeys.FirstOrDefault(x => string.Equals(x.Name, key, StringComparison.OrdinalIgnoreCase))
                    ?? RdbKeys.FirstOrDefault(x => string.Equals(x.Name, "default_" + key, StringComparison.OrdinalIgnoreCase))
                    ?? RdbKeys.First(x => x.Name == "default");
                return k.Connection;
            }
        }

        public class XmlRdbKey
        {
            public string Name { get; set; }
            public string Connection { get; set; }
        }

        public class RemotingConfig
        {
            public bool RemotePersistenceEnabled { get; set; }
            public string RemoteBaseUrl { get; set; }
        }
    }

    public static class CryptoFns
    {
        public static byte[] MD5Hash(string text, Encoding encoding)
        {
            using (var md5 = MD5.Create()) return md5.ComputeHash(encoding.GetBytes(text ?? ""));
        }

        public static string MD5HashUTF16ToString(string text)
        {
            return string.Concat(MD5Hash(text, Encoding.Unicode).Select(b => b.ToString("X2")));
        }

        // DES (CBC) over a Base64 text; key and IV are the two halves of the MD5 of the key text
        public static string SimpleDESDecrypt(string cipherText, string key)
        {
            var h = MD5Hash(key, Encoding.UTF8);
            using (var des = DES.Create())
            using (var dec = des.CreateDecryptor(h.Take(8).ToArray(), h.Skip(8).ToArray()))
            {
                var data = Convert.FromBase64String(cipherText.Trim());
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
