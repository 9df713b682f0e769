using System;
using System.Data;
using System.Security.Principal;
using IdeaBlade.Persistence;
using SqlServer.Client;

namespace Model
{
    public abstract partial class CompanyInfoDataRow : Entity
    {
        protected CompanyInfoDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyCode", typeof(long), false, true, false);
        public static readonly EntityColumn AllowMultiPOEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiPO", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowMultiVendorEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowMultiVendor", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowRtLoyaltyEntityColumn = new EntityColumn(typeof(CompanyInfo), "AllowRtLoyalty", typeof(bool), true, false, false);
        public static readonly EntityColumn CompanyNameEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyName", typeof(string), true, false, false);
        public static readonly EntityColumn EnableBiEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableBi", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableEstimatesEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableEstimates", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableSalesOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableSalesOrders", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableServiceOrdersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableServiceOrders", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableTransfersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableTransfers", typeof(bool), true, false, false);
        public static readonly EntityColumn EnableVouchersEntityColumn = new EntityColumn(typeof(CompanyInfo), "EnableVouchers", typeof(bool), true, false, false);
        public static readonly EntityColumn MaintenanceThroughEntityColumn = new EntityColumn(typeof(CompanyInfo), "MaintenanceThrough", typeof(DateTime), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(CompanyInfo), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn PingIpAddressEntityColumn = new EntityColumn(typeof(CompanyInfo), "PingIpAddress", typeof(string), true, false, false);
        public static readonly EntityColumn StartDayOfWeekEntityColumn = new EntityColumn(typeof(CompanyInfo), "StartDayOfWeek", typeof(string), true, false, false);
        public static readonly EntityColumn WebOrderAllowedEntityColumn = new EntityColumn(typeof(CompanyInfo), "WebOrderAllowed", typeof(bool), true, false, false);
        public virtual long CompanyCode { get { return (long)(GetColumnValue(CompanyCodeEntityColumn) ?? 0L); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual bool? AllowMultiPO { get { return (bool?)GetColumnValue(AllowMultiPOEntityColumn); } set { SetColumnValue(AllowMultiPOEntityColumn, value); } }
        public virtual bool? AllowMultiVendor { get { return (bool?)GetColumnValue(AllowMultiVendorEntityColumn); } set { SetColumnValue(AllowMultiVendorEntityColumn, value); } }
        public virtual bool? AllowRtLoyalty { get { return (bool?)GetColumnValue(AllowRtLoyaltyEntityColumn); } set { SetColumnValue(AllowRtLoyaltyEntityColumn, value); } }
        public virtual string CompanyName { get { return (string)GetColumnValue(CompanyNameEntityColumn); } set { SetColumnValue(CompanyNameEntityColumn, value); } }
        public virtual bool? EnableBi { get { return (bool?)GetColumnValue(EnableBiEntityColumn); } set { SetColumnValue(EnableBiEntityColumn, value); } }
        public virtual bool? EnableEstimates { get { return (bool?)GetColumnValue(EnableEstimatesEntityColumn); } set { SetColumnValue(EnableEstimatesEntityColumn, value); } }
        public virtual bool? EnableSalesOrders { get { return (bool?)GetColumnValue(EnableSalesOrdersEntityColumn); } set { SetColumnValue(EnableSalesOrdersEntityColumn, value); } }
        public virtual bool? EnableServiceOrders { get { return (bool?)GetColumnValue(EnableServiceOrdersEntityColumn); } set { SetColumnValue(EnableServiceOrdersEntityColumn, value); } }
        public virtual bool? EnableTransfers { get { return (bool?)GetColumnValue(EnableTransfersEntityColumn); } set { SetColumnValue(EnableTransfersEntityColumn, value); } }
        public virtual bool? EnableVouchers { get { return (bool?)GetColumnValue(EnableVouchersEntityColumn); } set { SetColumnValue(EnableVouchersEntityColumn, value); } }
        public virtual DateTime? MaintenanceThrough { get { return (DateTime?)GetColumnValue(MaintenanceThroughEntityColumn); } set { SetColumnValue(MaintenanceThroughEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string PingIpAddress { get { return (string)GetColumnValue(PingIpAddressEntityColumn); } set { SetColumnValue(PingIpAddressEntityColumn, value); } }
        public virtual string StartDayOfWeek { get { return (string)GetColumnValue(StartDayOfWeekEntityColumn); } set { SetColumnValue(StartDayOfWeekEntityColumn, value); } }
        public virtual bool? WebOrderAllowed { get { return (bool?)GetColumnValue(WebOrderAllowedEntityColumn); } set { SetColumnValue(WebOrderAllowedEntityColumn, value); } }
    }

    public partial class CompanyInfo : CompanyInfoDataRow
    {
        public CompanyInfo(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        // server method: args { procedure name } -> the first value of its first result row
        public static object ExecuteStoredProcedureWithReturn_NoParameters(IPrincipal principal, PersistenceManager pm, params object[] args)
        {
            using (var conn = new SqlConnection(pm.GetConnectionString()))
            {
                conn.Open();
                var cmd = new SqlCommand((string)args[0], conn) { CommandType = CommandType.StoredProcedure };
                var v = cmd.ExecuteScalar();
                return v == DBNull.Value ? null : v;
            }
        }
    }
}
