
/*
 * Represents one staff member credited on a receipt, with commission, multiplier and spiff
 * amounts. It is built either from an Employee for a new line, with all amounts zero and no
 * ReceiptStaff record, or from a saved ReceiptStaff row, whose amounts go through
 * cConvert.ToDecimal. BuildList wraps each staff row of a receipt header.
 */
using Model;

using System.Collections.Generic;

namespace FrontEndV1_4.Helper_Classes {
    public class cDocStaffItem {
        #region Fields (1)

        public ReceiptStaff ReceiptStaff;

        #endregion Fields

        #region Constructors (2)

        public cDocStaffItem(Employee pEmployee) {
            this.CommissionEarned = 0;
            this.CommMultiplyer = 0;
            this.EmployeeId = pEmployee.EmployeeId;
            this.EmpSpiffAmt = 0;
            // Null marks a line that has no saved ReceiptStaff row yet.
            this.ReceiptStaff = null;
            this.UserName = pEmployee.UserName;
        }

        public cDocStaffItem(ReceiptStaff pStaff) {
            this.CommissionEarned = cConvert.ToDecimal(pStaff.CommissionEarned);
            this.CommMultiplyer = cConvert.ToDecimal(pStaff.CommMultiplyer);
            this.EmployeeId = pStaff.EmployeeId;
            this.EmpSpiffAmt = cConvert.ToDecimal(pStaff.EmpSpiffAmt);
            this.ReceiptStaff = pStaff;
            this.UserName = pStaff.Username;
        }

        #endregion Constructors

        #region Properties (5)

        public decimal CommissionEarned { get; set; }

        public decimal CommMultiplyer { get; set; }

        public long? EmployeeId { get; set; }

        public decimal EmpSpiffAmt { get; set; }

        public string UserName { get; set; }

        #endregion Properties

        #region Methods (2)

        public static List<cDocStaffItem> BuildList(ReceiptHeader pHeader) {
            List<cDocStaffItem> list = new List<cDocStaffItem>();
            IdeaBlade.Persistence.EntityList<ReceiptStaff> eStaff = new IdeaBlade.Persistence.EntityList<ReceiptStaff>();
            eStaff.ReplaceRange(cReceiptStaff.getList(pHeader));
            foreach (ReceiptStaff eitem in eStaff) {
                list.Add(new cDocStaffItem(eitem));
            }
            return list;
        }

        /// <summary>
        /// Reassigns the line to another employee; if reading pEmployee throws, for instance when
        /// it is null, the line falls back to the currently logged-in user. Commission, multiplier
        /// and spiff amounts are left unchanged.
        /// </summary>
        public void Update(Employee pEmployee) {
            try {
                this.EmployeeId = pEmployee.EmployeeId;
                this.UserName = pEmployee.UserName;
            } catch {
                this.EmployeeId = cEmployee.currentUser.EmployeeId;
                this.UserName = cEmployee.currentUser.UserName;
            }
        }

        #endregion Methods
    }
}
