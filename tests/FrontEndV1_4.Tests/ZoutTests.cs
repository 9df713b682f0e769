using System;
using FrontEndV1_4.Helper_Classes;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ZoutTests
    {
        private readonly StoreFixture store;
        public ZoutTests(StoreFixture store) { this.store = store; }

        [Fact]
        public void TheDrawerStartsWithTheCarryOverOfThisRegistersNewestZout()
        {
            var pm = store.Central();
            Zout.Create(pm, StoreFixture.CompanyCode, 1, "Z1", 5, null, new DateTime(2026, 1, 1)).DrawerCarryOverAmount = 50m;
            Zout.Create(pm, StoreFixture.CompanyCode, 1, "Z1", 5, null, new DateTime(2026, 1, 2)).DrawerCarryOverAmount = 75m;
            Zout.Create(pm, StoreFixture.CompanyCode, 1, "Z2", 5, null, new DateTime(2026, 1, 3)).DrawerCarryOverAmount = 99m;
            Assert.True(pm.SaveChanges().Ok);

            Form1.HasInternectConnection = true;
            Form1.mPersMgr = store.Central();
            cCompany.currentWkst = null;
            cCompany.LocationId = "Z1";
            Assert.Equal(75m, cZout.getLastCarryOverAmount("Z1"));
        }
    }
}
