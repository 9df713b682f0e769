using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using SqlServer.Client;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class DatabaseTests
    {
        private readonly StoreFixture store;
        public DatabaseTests(StoreFixture store) { this.store = store; }

        [Fact]
        public void CreateDatabaseBuildsTheStoreSchema()
        {
            Assert.True(StoreFixture.CreateError == "", StoreFixture.CreateError);
            var pm = store.Local();
            Assert.Empty(pm.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly));
        }

        [Fact]
        public void CreateDatabaseReportsAFailureInsteadOfThrowing()
        {
            Assert.False(UiHelper.CreateDatabase("root", "", "127.0.0.1", StoreFixture.CentralDb));
            Assert.NotEqual("", UiHelper.CreateDatabaseError);
        }

        [Fact]
        public void UnsavedChangesAreKeptInTheLocalDatabaseAndCanBeRestored()
        {
            var pm = store.Local();
            var comment = DocComment.Create_So(pm, StoreFixture.CompanyCode, 77, 5, DateTime.Now);
            comment.CommentLong = "call the customer back";

            new cLocalTempChanges(pm);

            string content;
            using (var con = new SqlConnection("Data Source=(localdb)\\MSSQLLocalDB;Initial Catalog=" + StoreFixture.LocalDb + ";Integrated Security=true"))
            {
                con.Open();
                content = (string)new SqlCommand("SELECT Content FROM LocalDataCopy ORDER BY Id DESC LIMIT 1", con).ExecuteScalar();
            }
            byte[] key = CryptoFns.MD5Hash("register-cache-key", Encoding.Default);
            var aes = new AesManaged { Key = key, IV = key };
            var restored = new PersistenceManager(false);
            using (var ms = new MemoryStream(Convert.FromBase64String(content)))
            using (var cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (var gs = new GZipStream(cs, CompressionMode.Decompress))
                restored.RestoreEntitySet(gs, RestoreStrategy.Normal, true);
            var back = Assert.Single(restored.GetEntities<DocComment>(System.Data.DataRowState.Added));
            Assert.Equal("call the customer back", back.CommentLong);
            Assert.Equal(77, back.SoHeaderId);
        }
    }
}
