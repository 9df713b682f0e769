/*
 * Declares the relations between entity types as static EntityRelation fields. Each field pairs a
 * parent key column with a child foreign-key column. Navigation properties such as
 * Employee.EmployeeRoles and EmployeeRole.Role pass these fields to GetChildren and GetParent, so
 * the first array is the parent side and the second the child side. Every relation here links one
 * column to one column. Each name string matches its field name, written as Parent_Child.
 */
using IdeaBlade.Persistence;

namespace Model
{
    public static partial class EntityRelations
    {
        /// <summary>
        /// The column fields used here are static readonly fields of the DataRow classes. Reading
        /// them runs those classes' static initializers first, so none is null when a relation is
        /// built.
        /// </summary>
        public static readonly EntityRelation AccountAudit_EpsSignature = new EntityRelation("AccountAudit_EpsSignature", new[] { AccountAuditDataRow.IdEntityColumn }, new[] { EpsSignatureDataRow.AccountAuditIdEntityColumn });
        public static readonly EntityRelation ZipCodes_Addresses = new EntityRelation("ZipCodes_Addresses", new[] { ZipCodesDataRow.IdEntityColumn }, new[] { AddressesDataRow.ZipIdEntityColumn });
        public static readonly EntityRelation Inventory_Barcodes = new EntityRelation("Inventory_Barcodes", new[] { InventoryDataRow.ItemNumEntityColumn }, new[] { BarcodesDataRow.ItemNumEntityColumn });
        public static readonly EntityRelation CompanyLocation_CashDrawerAudit = new EntityRelation("CompanyLocation_CashDrawerAudit", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { CashDrawerAuditDataRow.LocationIdEntityColumn });
        /// <summary>
        /// Employee is the parent in nine relations in this class, and each one keys on EmployeeId.
        /// </summary>
        public static readonly EntityRelation Employee_CashDrawerAudit = new EntityRelation("Employee_CashDrawerAudit", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { CashDrawerAuditDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation CompanyLocation_CashDrawerCount = new EntityRelation("CompanyLocation_CashDrawerCount", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { CashDrawerCountDataRow.LocationIdEntityColumn });
        public static readonly EntityRelation Employee_CashDrawerCount = new EntityRelation("Employee_CashDrawerCount", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { CashDrawerCountDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation InvGroup_CompanyLocation = new EntityRelation("InvGroup_CompanyLocation", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { CompanyLocationDataRow.InvGroupIdEntityColumn });
        /// <summary>
        /// Addresses is the parent in five relations in this class, each through AddressId. It is
        /// also a child of CompanyInfo further down.
        /// </summary>
        public static readonly EntityRelation Addresses_Customer = new EntityRelation("Addresses_Customer", new[] { AddressesDataRow.AddressIdEntityColumn }, new[] { CustomerDataRow.AddressIdEntityColumn });
        /// <summary>
        /// Matches Employee.AddressId to Addresses.AddressId. Employee has no navigation property
        /// that reads this relation.
        /// </summary>
        public static readonly EntityRelation Addresses_Employee = new EntityRelation("Addresses_Employee", new[] { AddressesDataRow.AddressIdEntityColumn }, new[] { EmployeeDataRow.AddressIdEntityColumn });
        public static readonly EntityRelation Customer_CustomerAddress = new EntityRelation("Customer_CustomerAddress", new[] { CustomerDataRow.CustomerCodeEntityColumn }, new[] { CustomerAddressDataRow.CustomerCodeEntityColumn });
        public static readonly EntityRelation Addresses_CustomerAddress = new EntityRelation("Addresses_CustomerAddress", new[] { AddressesDataRow.AddressIdEntityColumn }, new[] { CustomerAddressDataRow.AddressIdEntityColumn });
        /// <summary>
        /// Passed by Employee.CommissionLevelses to GetChildren.
        /// </summary>
        public static readonly EntityRelation Employee_CommissionLevels = new EntityRelation("Employee_CommissionLevels", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { CommissionLevelsDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// Passed by Employee.EmployeeRoles to GetChildren. The same child rows reach their Role
        /// through Role_EmployeeRole.
        /// </summary>
        public static readonly EntityRelation Employee_EmployeeRole = new EntityRelation("Employee_EmployeeRole", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { EmployeeRoleDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// Read from the child side by EmployeeAssignStore.Employee.
        /// </summary>
        public static readonly EntityRelation Employee_EmployeeAssignStore = new EntityRelation("Employee_EmployeeAssignStore", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { EmployeeAssignStoreDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// A second parent for EmployeeAssignStore, joined on InvGroupId. Both relations can link
        /// the same assignment row at once.
        /// </summary>
        public static readonly EntityRelation InvGroup_EmployeeAssignStore = new EntityRelation("InvGroup_EmployeeAssignStore", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { EmployeeAssignStoreDataRow.InvGroupIdEntityColumn });
        /// <summary>
        /// Read from the child side by EmployeeCommissionHistory.Employee.
        /// </summary>
        public static readonly EntityRelation Employee_EmployeeCommissionHistory = new EntityRelation("Employee_EmployeeCommissionHistory", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { EmployeeCommissionHistoryDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// Role.Id is the parent key and EmployeeRole.RoleId the child. EmployeeRole.Role reads it
        /// through GetParent.
        /// </summary>
        public static readonly EntityRelation Role_EmployeeRole = new EntityRelation("Role_EmployeeRole", new[] { RoleDataRow.IdEntityColumn }, new[] { EmployeeRoleDataRow.RoleIdEntityColumn });
        /// <summary>
        /// Role is also the parent of RoleRights through the same Role.Id key.
        /// </summary>
        public static readonly EntityRelation Role_RoleRights = new EntityRelation("Role_RoleRights", new[] { RoleDataRow.IdEntityColumn }, new[] { RoleRightsDataRow.RoleIdEntityColumn });
        public static readonly EntityRelation InvGroup_EpsSignature = new EntityRelation("InvGroup_EpsSignature", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { EpsSignatureDataRow.InvGroupIdEntityColumn });
        public static readonly EntityRelation EstimateHeader_EstimateDetail = new EntityRelation("EstimateHeader_EstimateDetail", new[] { EstimateHeaderDataRow.IdEntityColumn }, new[] { EstimateDetailDataRow.EstimateHeaderIdEntityColumn });
        public static readonly EntityRelation Inventory_EstimateDetail = new EntityRelation("Inventory_EstimateDetail", new[] { InventoryDataRow.ItemNumEntityColumn }, new[] { EstimateDetailDataRow.ItemNumEntityColumn });
        public static readonly EntityRelation Customer_EstimateHeader = new EntityRelation("Customer_EstimateHeader", new[] { CustomerDataRow.CustomerCodeEntityColumn }, new[] { EstimateHeaderDataRow.CustomerCodeEntityColumn });
        public static readonly EntityRelation Employee_EstimateHeader = new EntityRelation("Employee_EstimateHeader", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { EstimateHeaderDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// EstimateHeader has three parents here: Customer, Employee and ServiceObject. Each is
        /// joined on its own child column.
        /// </summary>
        public static readonly EntityRelation ServiceObject_EstimateHeader = new EntityRelation("ServiceObject_EstimateHeader", new[] { ServiceObjectDataRow.IdEntityColumn }, new[] { EstimateHeaderDataRow.ServiceObjectIdEntityColumn });
        public static readonly EntityRelation EstimateHeader_EstimateWork = new EntityRelation("EstimateHeader_EstimateWork", new[] { EstimateHeaderDataRow.IdEntityColumn }, new[] { EstimateWorkDataRow.EstimateHeaderIdEntityColumn });
        public static readonly EntityRelation ServiceItem_EstimateWork = new EntityRelation("ServiceItem_EstimateWork", new[] { ServiceItemDataRow.IdEntityColumn }, new[] { EstimateWorkDataRow.ServiceItemIdEntityColumn });
        public static readonly EntityRelation GiftCardTender_GiftCardCharge = new EntityRelation("GiftCardTender_GiftCardCharge", new[] { GiftCardTenderDataRow.IdEntityColumn }, new[] { GiftCardChargeDataRow.GiftCardTenderIdEntityColumn });
        public static readonly EntityRelation InvGroup_GiftCardHeader = new EntityRelation("InvGroup_GiftCardHeader", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { GiftCardHeaderDataRow.InvGroupIdEntityColumn });
        public static readonly EntityRelation GiftCardHeader_GiftCardTender = new EntityRelation("GiftCardHeader_GiftCardTender", new[] { GiftCardHeaderDataRow.IdEntityColumn }, new[] { GiftCardTenderDataRow.GCHeaderIdEntityColumn });
        public static readonly EntityRelation Employee_GiftCardTender = new EntityRelation("Employee_GiftCardTender", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { GiftCardTenderDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// InvAvgCost is a child of Inventory, InvStoreQuantity and ReceivingDetail through three
        /// separate columns.
        /// </summary>
        public static readonly EntityRelation Inventory_InvAvgCost = new EntityRelation("Inventory_InvAvgCost", new[] { InventoryDataRow.ItemNumEntityColumn }, new[] { InvAvgCostDataRow.ItemNumEntityColumn });
        public static readonly EntityRelation InvStoreQuantity_InvAvgCost = new EntityRelation("InvStoreQuantity_InvAvgCost", new[] { InvStoreQuantityDataRow.IdEntityColumn }, new[] { InvAvgCostDataRow.InvStoreQtyIdEntityColumn });
        public static readonly EntityRelation ReceivingDetail_InvAvgCost = new EntityRelation("ReceivingDetail_InvAvgCost", new[] { ReceivingDetailDataRow.IdEntityColumn }, new[] { InvAvgCostDataRow.ReceivingDetailIdEntityColumn });
        public static readonly EntityRelation Addresses_InvGroup = new EntityRelation("Addresses_InvGroup", new[] { AddressesDataRow.AddressIdEntityColumn }, new[] { InvGroupDataRow.AddressIdEntityColumn });
        public static readonly EntityRelation CompanyInfo_InvGroup = new EntityRelation("CompanyInfo_InvGroup", new[] { CompanyInfoDataRow.CompanyCodeEntityColumn }, new[] { InvGroupDataRow.CompanyCodeEntityColumn });
        public static readonly EntityRelation Employee_InvQtyAudit = new EntityRelation("Employee_InvQtyAudit", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { InvQtyAuditDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation InvStoreQuantity_InvQtyAudit = new EntityRelation("InvStoreQuantity_InvQtyAudit", new[] { InvStoreQuantityDataRow.IdEntityColumn }, new[] { InvQtyAuditDataRow.InvStoreQtyIdEntityColumn });
        /// <summary>
        /// InvSN is the child in eight relations, one per foreign-key column. A single serial row
        /// can link to a customer, a group, a store quantity, receipt and return details, a
        /// receiving detail, a service object and a transfer detail.
        /// </summary>
        public static readonly EntityRelation Customer_InvSN = new EntityRelation("Customer_InvSN", new[] { CustomerDataRow.CustomerCodeEntityColumn }, new[] { InvSNDataRow.CustomerCodeEntityColumn });
        public static readonly EntityRelation InvGroup_InvSN = new EntityRelation("InvGroup_InvSN", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { InvSNDataRow.InvGroupIdEntityColumn });
        public static readonly EntityRelation InvStoreQuantity_InvSN = new EntityRelation("InvStoreQuantity_InvSN", new[] { InvStoreQuantityDataRow.IdEntityColumn }, new[] { InvSNDataRow.InvStoreQtyIdEntityColumn });
        public static readonly EntityRelation ReceiptDetail_InvSN = new EntityRelation("ReceiptDetail_InvSN", new[] { ReceiptDetailDataRow.IdEntityColumn }, new[] { InvSNDataRow.ReceiptDetailIdEntityColumn });
        /// <summary>
        /// Uses the same parent column as ReceiptDetail_InvSN but a different child column,
        /// ReturnDetailId instead of ReceiptDetailId. The _1 suffix keeps the two names unique, and
        /// a lookup must pass the right one to reach the intended detail row.
        /// </summary>
        public static readonly EntityRelation ReceiptDetail_InvSN_1 = new EntityRelation("ReceiptDetail_InvSN_1", new[] { ReceiptDetailDataRow.IdEntityColumn }, new[] { InvSNDataRow.ReturnDetailIdEntityColumn });
        public static readonly EntityRelation ReceivingDetail_InvSN = new EntityRelation("ReceivingDetail_InvSN", new[] { ReceivingDetailDataRow.IdEntityColumn }, new[] { InvSNDataRow.ReceiveDetailIdEntityColumn });
        public static readonly EntityRelation ServiceObject_InvSN = new EntityRelation("ServiceObject_InvSN", new[] { ServiceObjectDataRow.IdEntityColumn }, new[] { InvSNDataRow.ServiceObjectIdEntityColumn });
        public static readonly EntityRelation TransferDetail_InvSN = new EntityRelation("TransferDetail_InvSN", new[] { TransferDetailDataRow.IdEntityColumn }, new[] { InvSNDataRow.TransferDetailIdEntityColumn });
        /// <summary>
        /// Here Addresses is the child, matched through its CompanyCode to CompanyInfo.CompanyCode.
        /// The other Addresses relations point the other way.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_Addresses = new EntityRelation("CompanyInfo_Addresses", new[] { CompanyInfoDataRow.CompanyCodeEntityColumn }, new[] { AddressesDataRow.CompanyCodeEntityColumn });
        /// <summary>
        /// CompanyLocation is a child of both Addresses and InvGroup here, and the parent of the
        /// cash drawer relations above.
        /// </summary>
        public static readonly EntityRelation Addresses_CompanyLocation = new EntityRelation("Addresses_CompanyLocation", new[] { AddressesDataRow.AddressIdEntityColumn }, new[] { CompanyLocationDataRow.AddressIdEntityColumn });
    }
}
