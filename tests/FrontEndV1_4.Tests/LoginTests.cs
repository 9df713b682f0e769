/*
 * Checks sign-in and security clearance against the shared test store. The first test saves an
 * employee with an encrypted password and then looks the user up by name, encrypted password and
 * company code. The second points the static persistence manager at the store and asks for
 * clearance by employee id.
 */
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class LoginTests
    {
        private readonly StoreFixture store;
        public LoginTests(StoreFixture store) { this.store = store; }

        [Fact]
        public void AnEmployeeSignsInWithTheirOwnPasswordAtTheirCompanyOnly()
        {
            var pm = store.Central();
            var clerk = pm.CreateEntity<Employee>();
            pm.GenerateId(clerk, EmployeeDataRow.EmployeeIdEntityColumn);
            clerk.CompanyCode = StoreFixture.CompanyCode;
            clerk.UserName = "clerk";
            // The password is stored padded with spaces, but sign-in below passes it unpadded and
            // must still find the clerk, so the surrounding spaces must not count.
            clerk.Password = cEmployee.EncryptPassword(" secret ");
            clerk.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            string company = StoreFixture.CompanyCode.ToString();
            // The company code is passed as text, so the numeric fixture code is converted first.
            var signedIn = cEmployee.getUser_Single(store.Central(), "clerk", cEmployee.EncryptPassword("secret"), company);
            Assert.Equal(clerk.EmployeeId, signedIn.EmployeeId);
            // Only the letter case differs from the stored password, and the clerk is not found.
            Assert.Null(cEmployee.getUser_Single(store.Central(), "clerk", cEmployee.EncryptPassword("Secret"), company));
            // The right name and password under a different company code also find no one.
            Assert.Null(cEmployee.getUser_Single(store.Central(), "clerk", cEmployee.EncryptPassword("secret"), "2002"));
        }

        // Security clearance comes through the employee's security groups: the manager's group authorizes
        // rights, the cashier's none, and no employee is cleared at all.
        [Fact]
        public void SecurityClearanceIsGrantedOnlyThroughAGroupThatAuthorizesRights()
        {
            // The clearance checks take only an employee id, so the static manager they can read
            // is set to the store first.
            Form1.mPersMgr = store.Central();
            Assert.True(FrontEndV1_4.Services.GlobalPM.GotSecurityClearence(store.Manager.EmployeeId));
            Assert.False(FrontEndV1_4.Services.GlobalPM.GotSecurityClearence(store.Cashier.EmployeeId));
            Assert.False(FrontEndV1_4.Services.GlobalPM.HasSecurityClearence(null));
        }
    }
}
