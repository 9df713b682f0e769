/*
 * Declares the links that let sales, purchasing, receiving, stock, service, time clock, transfer
 * and Zout rows reach the Customer, Employee, CompanyLocation, InvGroup, Addresses, Categories,
 * CompanyInfo, GiftCardTender or EstimateHeader row they name. Each EntityRelation takes its own
 * name, an array of parent key columns and an array of child columns, and every link here pairs
 * exactly one parent column with one child column. Row classes such as EstimateHeader pass
 * EntityRelations fields to GetParent and GetChildren. That field, with its matching name string,
 * is how a navigation property picks its link.
 */
using IdeaBlade.Persistence;

namespace Model
{
    // customers, employees, stores and the other records of EntityRelations.CustomersEmployeesStores.cs as parents of the sales, purchasing, service and stock records that name them
    public static partial class EntityRelations
    {
        /// <summary>
        /// Each field name here equals its name string, in the form Parent_Child. For example, a
        /// ReceiptHeader whose CustomerCode is 501 is paired with the Customer whose CustomerCode
        /// is 501.
        /// </summary>
        public static readonly EntityRelation Customer_ReceiptHeader = new EntityRelation("Customer_ReceiptHeader", new[] { CustomerDataRow.CustomerCodeEntityColumn }, new[] { ReceiptHeaderDataRow.CustomerCodeEntityColumn });
        /// <summary>
        /// The ReceiptHeader side is CreatedBy, not a column named EmployeeId, so changing what
        /// CreatedBy holds changes which employee this link finds.
        /// </summary>
        public static readonly EntityRelation Employee_ReceiptHeader = new EntityRelation("Employee_ReceiptHeader", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ReceiptHeaderDataRow.CreatedByEntityColumn });
        public static readonly EntityRelation CompanyLocation_ReceiptHeader = new EntityRelation("CompanyLocation_ReceiptHeader", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { ReceiptHeaderDataRow.LocationIdEntityColumn });
        /// <summary>
        /// ReceiptDetail, ReceiptTender and ReceiptStaff each carry their own EmployeeId column,
        /// separate from the header's CreatedBy, so each can name a different employee.
        /// </summary>
        public static readonly EntityRelation Employee_ReceiptDetail = new EntityRelation("Employee_ReceiptDetail", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ReceiptDetailDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation Employee_ReceiptTender = new EntityRelation("Employee_ReceiptTender", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ReceiptTenderDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation Employee_ReceiptStaff = new EntityRelation("Employee_ReceiptStaff", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ReceiptStaffDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// The ReceiptCharge side is GCTenderId, matched against GiftCardTender's Id column rather
        /// than a code column.
        /// </summary>
        public static readonly EntityRelation GiftCardTender_ReceiptCharge = new EntityRelation("GiftCardTender_ReceiptCharge", new[] { GiftCardTenderDataRow.IdEntityColumn }, new[] { ReceiptChargeDataRow.GCTenderIdEntityColumn });
        public static readonly EntityRelation CompanyLocation_ReceiptCharge = new EntityRelation("CompanyLocation_ReceiptCharge", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { ReceiptChargeDataRow.LocationIdEntityColumn });
        public static readonly EntityRelation Employee_ServiceTender = new EntityRelation("Employee_ServiceTender", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ServiceTenderDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation Customer_SOHeader = new EntityRelation("Customer_SOHeader", new[] { CustomerDataRow.CustomerCodeEntityColumn }, new[] { SOHeaderDataRow.CustomerCodeEntityColumn });
        public static readonly EntityRelation Employee_SOHeader = new EntityRelation("Employee_SOHeader", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { SOHeaderDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation CompanyLocation_SOHeader = new EntityRelation("CompanyLocation_SOHeader", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { SOHeaderDataRow.LocationIdEntityColumn });
        public static readonly EntityRelation InvGroup_SOHeader = new EntityRelation("InvGroup_SOHeader", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { SOHeaderDataRow.InvGroupIdEntityColumn });
        /// <summary>
        /// An SOHeader reaches Addresses only through ShipToAddressId. This link names no other
        /// address column.
        /// </summary>
        public static readonly EntityRelation Addresses_SOHeader = new EntityRelation("Addresses_SOHeader", new[] { AddressesDataRow.AddressIdEntityColumn }, new[] { SOHeaderDataRow.ShipToAddressIdEntityColumn });
        public static readonly EntityRelation Employee_SODetail = new EntityRelation("Employee_SODetail", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { SODetailDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation Employee_POHeader = new EntityRelation("Employee_POHeader", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { POHeaderDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation CompanyLocation_POHeader = new EntityRelation("CompanyLocation_POHeader", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { POHeaderDataRow.LocationIdEntityColumn });
        /// <summary>
        /// POHeader's address column is AddressId, unlike SOHeader's ShipToAddressId.
        /// </summary>
        public static readonly EntityRelation Addresses_POHeader = new EntityRelation("Addresses_POHeader", new[] { AddressesDataRow.AddressIdEntityColumn }, new[] { POHeaderDataRow.AddressIdEntityColumn });
        public static readonly EntityRelation Employee_ReceivingHeader = new EntityRelation("Employee_ReceivingHeader", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ReceivingHeaderDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation CompanyLocation_ReceivingHeader = new EntityRelation("CompanyLocation_ReceivingHeader", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { ReceivingHeaderDataRow.LocationIdEntityColumn });
        /// <summary>
        /// InvStoreQuantity has two parents, CompanyLocation by LocationId and InvGroup by
        /// InvGroupId, so one quantity row is tied to both a location and an inventory group.
        /// </summary>
        public static readonly EntityRelation CompanyLocation_InvStoreQuantity = new EntityRelation("CompanyLocation_InvStoreQuantity", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { InvStoreQuantityDataRow.LocationIdEntityColumn });
        public static readonly EntityRelation InvGroup_InvStoreQuantity = new EntityRelation("InvGroup_InvStoreQuantity", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { InvStoreQuantityDataRow.InvGroupIdEntityColumn });
        /// <summary>
        /// Categories and Inventory are joined on CategoryCode on both sides, a code column rather
        /// than an Id.
        /// </summary>
        public static readonly EntityRelation Categories_Inventory = new EntityRelation("Categories_Inventory", new[] { CategoriesDataRow.CategoryCodeEntityColumn }, new[] { InventoryDataRow.CategoryCodeEntityColumn });
        public static readonly EntityRelation Customer_ServiceHeader = new EntityRelation("Customer_ServiceHeader", new[] { CustomerDataRow.CustomerCodeEntityColumn }, new[] { ServiceHeaderDataRow.CustomerCodeEntityColumn });
        public static readonly EntityRelation Employee_ServiceHeader = new EntityRelation("Employee_ServiceHeader", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ServiceHeaderDataRow.EmployeeIdEntityColumn });
        public static readonly EntityRelation CompanyLocation_ServiceHeader = new EntityRelation("CompanyLocation_ServiceHeader", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { ServiceHeaderDataRow.LocationIdEntityColumn });
        public static readonly EntityRelation InvGroup_ServiceHeader = new EntityRelation("InvGroup_ServiceHeader", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { ServiceHeaderDataRow.InvGroupIdEntityColumn });
        /// <summary>
        /// CompanyInfo is the parent of ServiceHeader, ServiceDetail, ServiceCharge, ServiceItem
        /// and ServiceObject in the links from here on. Each child uses its own CompanyCode column
        /// matched to CompanyInfo's CompanyCode.
        /// </summary>
        public static readonly EntityRelation CompanyInfo_ServiceHeader = new EntityRelation("CompanyInfo_ServiceHeader", new[] { CompanyInfoDataRow.CompanyCodeEntityColumn }, new[] { ServiceHeaderDataRow.CompanyCodeEntityColumn });
        /// <summary>
        /// Here EstimateHeader's Id is the parent key and ServiceHeader's EstimateHeaderId is the
        /// child column, so a service header points back to an estimate.
        /// </summary>
        public static readonly EntityRelation EstimateHeader_ServiceHeader = new EntityRelation("EstimateHeader_ServiceHeader", new[] { EstimateHeaderDataRow.IdEntityColumn }, new[] { ServiceHeaderDataRow.EstimateHeaderIdEntityColumn });
        public static readonly EntityRelation CompanyInfo_ServiceDetail = new EntityRelation("CompanyInfo_ServiceDetail", new[] { CompanyInfoDataRow.CompanyCodeEntityColumn }, new[] { ServiceDetailDataRow.CompanyCodeEntityColumn });
        public static readonly EntityRelation CompanyInfo_ServiceCharge = new EntityRelation("CompanyInfo_ServiceCharge", new[] { CompanyInfoDataRow.CompanyCodeEntityColumn }, new[] { ServiceChargeDataRow.CompanyCodeEntityColumn });
        public static readonly EntityRelation CompanyInfo_ServiceItem = new EntityRelation("CompanyInfo_ServiceItem", new[] { CompanyInfoDataRow.CompanyCodeEntityColumn }, new[] { ServiceItemDataRow.CompanyCodeEntityColumn });
        public static readonly EntityRelation CompanyInfo_ServiceObject = new EntityRelation("CompanyInfo_ServiceObject", new[] { CompanyInfoDataRow.CompanyCodeEntityColumn }, new[] { ServiceObjectDataRow.CompanyCodeEntityColumn });
        /// <summary>
        /// ServiceObject has two parents: CompanyInfo through CompanyCode and Customer through
        /// CustomerCode.
        /// </summary>
        public static readonly EntityRelation Customer_ServiceObject = new EntityRelation("Customer_ServiceObject", new[] { CustomerDataRow.CustomerCodeEntityColumn }, new[] { ServiceObjectDataRow.CustomerCodeEntityColumn });
        public static readonly EntityRelation Employee_TimeClock = new EntityRelation("Employee_TimeClock", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { TimeClockDataRow.EmployeeIdEntityColumn });
        /// <summary>
        /// TransferHeader is linked to InvGroup through its InvGroupIdDest column. The _1 suffix is
        /// part of the name as it stands.
        /// </summary>
        public static readonly EntityRelation InvGroup_TransferHeader_1 = new EntityRelation("InvGroup_TransferHeader_1", new[] { InvGroupDataRow.InvGroupIdEntityColumn }, new[] { TransferHeaderDataRow.InvGroupIdDestEntityColumn });
        public static readonly EntityRelation CompanyLocation_Zout = new EntityRelation("CompanyLocation_Zout", new[] { CompanyLocationDataRow.LocationIdEntityColumn }, new[] { ZoutDataRow.LocationIdEntityColumn });
        /// <summary>
        /// This is a second Employee link to ServiceHeader, through TechnicianCode instead of
        /// EmployeeId. The _1 suffix keeps its field and name apart from Employee_ServiceHeader, so
        /// a navigation property has to pass the one it means.
        /// </summary>
        public static readonly EntityRelation Employee_ServiceHeader_1 = new EntityRelation("Employee_ServiceHeader_1", new[] { EmployeeDataRow.EmployeeIdEntityColumn }, new[] { ServiceHeaderDataRow.TechnicianCodeEntityColumn });
    }
}
