/*
 * Exercises the voucher service against the shared store fixture. The first test saves a voucher
 * type through the register and finds it on the central side. It then writes a voucher straight
 * into the central database and pulls it down with the voucher sync. The second test logs a
 * rejection, an authorisation and a redemption of one voucher, then checks the audit rows here and
 * centrally. Both tests set statics such as Form1.mPersMgr, cCompany.LocationId and
 * cEmployee.currentUser, so they depend on the "store" collection, whose tests xUnit runs one at a
 * time.
 */
using System;
using System.Linq;
using FrontEndV1_4.Common;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Services;
using Model.Unmapped.Vouchers;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class VoucherTests : StoreStateTest
    {
        private readonly StoreFixture store;
        public VoucherTests(StoreFixture store) { this.store = store; }

        // A voucher type saved by the register goes to the central database and its own; a voucher the back
        // office issues there reaches the register's database with the voucher sync.
        [Fact]
        public void AVoucherTypeIsSavedCentrallyAndTheSyncBringsTheCentralVouchersHere()
        {
            // The service reads through this static, so pointing it at the fixture's central
            // manager makes "remote" and the sync below refer to the test database.
            Form1.mPersMgr = store.Central();
            // The count before and after shows that this insert added no entry to FailedSaves. The
            // list is compared by size rather than checked for emptiness, because it is static and
            // not reset here.
            int failed = VoucherManagementService.FailedSaves.Count;
            var type = new VoucherType { DisplayName = "H3 Birthday", DefaultValue = 10m, CreateDate = DateTime.Now, ModifyDate = DateTime.Now };
            Guid guid = VoucherManagementService.InsertVoucherType(type);
            Assert.Equal(failed, VoucherManagementService.FailedSaves.Count);
            Assert.Contains(VoucherManagementService.GetRemoteVoucherTypes(Form1.mPersMgr), t => t.Guid == guid && t.DisplayName == "H3 Birthday");
            // The voucher goes in with raw SQL on the remote side only, so the local lookups
            // further down can succeed only through the sync.
            var doc = new VoucherDoc { Guid = Guid.NewGuid(), CompanyCode = StoreFixture.CompanyCode, VoucherNumber = "H3-V7", VoucherType_Guid = guid, Value = 10m, CreateDate = DateTime.Now, ModifyDate = DateTime.Now };
            cSqlConnection.RunSQlRemote(VoucherDoc.BuildInsertStatement(doc));

            VoucherManagementService.GetAllRemoteVoucherDocsAndInsertOrUpdateThemLocally(Form1.mPersMgr);
            // Both reads use the register's own database: the value proves the voucher arrived,
            // and the type read proves InsertVoucherType also wrote the type locally.
            Assert.Equal(10m, VoucherManagementService.GetVoucherDocByGuid(doc.Guid).Value);
            Assert.Equal("H3 Birthday", VoucherManagementService.GetVoucherTypeByGuid(guid).DisplayName);
        }

        // A rejection, a manager's authorisation and the redemption of a voucher each leave an audit
        // row of that voucher, here and on the central database, that survives the start-up clean-up;
        // the voucher ends in the redeemed state.
        [Fact]
        public void RejectAuthoriseAndRedeemEachLeaveAnAuditRowOfTheVoucher()
        {
            // Each state gets a new Guid, so every audit row can be picked out by its
            // VoucherState_Guid in the asserts below.
            var issued = new VoucherState { Guid = Guid.NewGuid(), DisplayName = "H4 Issued" };
            var authorised = new VoucherState { Guid = Guid.NewGuid(), DisplayName = "H4 Authorised" };
            var redeemed = new VoucherState { Guid = Guid.NewGuid(), DisplayName = "H4 Redeemed" };
            foreach (var s in new[] { issued, authorised, redeemed })
                SqlLocalDbService.RunScript_Local(VoucherState.BuildInsertStatement(s));
            var doc = new VoucherDoc { CompanyCode = StoreFixture.CompanyCode, VoucherNumber = "H4-V1", VoucherBarcode = "H4V1", VoucherType_Guid = Guid.NewGuid(), VoucherState_Guid = issued.Guid, Value = 25m };
            VoucherManagementService.InsertVoucherDoc(doc);
            cCompany.LocationId = "H4-REG";
            cEmployee.currentUser = null;

            // The rejection is logged under the voucher's current issued state, which is how its
            // row is found later; its RedeemedValue is expected to be 0 even though 25 is passed.
            Assert.True(GlobalPM.LogVoucherRejection(doc, 25m, "H4 mug", 7, false, "Ann", "Lee", "expired", null));
            // The trailing 99 comes back as the authorisation row's ApprovingManager, and the
            // returned audit must carry a real Guid.
            var auth = GlobalPM.AuthorizeVoucher(doc, authorised, 25m, "H4 mug", 7, false, "Ann", "Lee", "ok", 99);
            Assert.NotEqual(Guid.Empty, auth.Guid);
            Assert.True(GlobalPM.RedeemVoucher(doc, redeemed.Guid, 25m, "H4 mug", 7, false, "Ann", "Lee", "", null));

            // Runs before the audits are read, so the count of three shows that none of the rows
            // is removed by the start-up clean-up.
            VoucherManagementService.RemoveBadRecords();
            var audits = VoucherManagementService.GetVoucherAuditsByVoucherNumberAndGuid("H4-V1", doc.Guid);
            // Exactly three rows, one per call: a missing or duplicated write by any of the three
            // calls fails here.
            Assert.Equal(3, audits.Count);
            var rejection = audits.Single(a => a.VoucherState_Guid == issued.Guid);
            Assert.Equal(0m, rejection.RedeemedValue);
            Assert.Equal("expired", rejection.TransactionNotes);
            Assert.Equal(99L, audits.Single(a => a.VoucherState_Guid == authorised.Guid).ApprovingManager);
            var redemption = audits.Single(a => a.VoucherState_Guid == redeemed.Guid);
            Assert.Equal(25m, redemption.RedeemedValue);
            Assert.Equal(7L, redemption.CustomerCode);
            Assert.Equal("H4-REG", redemption.LocationID);
            // The voucher row itself must end in the state of the last call, the redemption.
            Assert.Equal(redeemed.Guid, VoucherManagementService.GetVoucherDocByGuid(doc.Guid).VoucherState_Guid);
            Assert.Equal(3, VoucherManagementService.GetRemoteVoucherAuditsByCompanyCode(store.Central(), StoreFixture.CompanyCode).Count(a => a.VoucherDoc_Guid == doc.Guid));
        }
    }
}
