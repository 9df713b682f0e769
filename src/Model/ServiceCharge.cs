/*
 * Maps a service charge row onto an IdeaBlade Entity: card details stored as strings, nullable
 * links to a company, an inventory group and a service tender, a TimeStamp, and a required Voided
 * flag. The abstract DataRow class defines one static EntityColumn per column, with a property
 * that reads or writes it through GetColumnValue and SetColumnValue. ServiceTender and CompanyInfo
 * are looked up through named relations on each read. The concrete class only supplies the public
 * constructor used to build rows.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceChargeDataRow : Entity
    {
        protected ServiceChargeDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceCharge), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ApprovalCodeEntityColumn = new EntityColumn(typeof(ServiceCharge), "ApprovalCode", typeof(string), true, false, false);
        public static readonly EntityColumn CardHolderNameEntityColumn = new EntityColumn(typeof(ServiceCharge), "CardHolderName", typeof(string), true, false, false);
        public static readonly EntityColumn CardTypeEntityColumn = new EntityColumn(typeof(ServiceCharge), "CardType", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceCharge), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ServiceCharge), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn MaskedCardNumberEntityColumn = new EntityColumn(typeof(ServiceCharge), "MaskedCardNumber", typeof(string), true, false, false);
        public static readonly EntityColumn ServiceTenderIdEntityColumn = new EntityColumn(typeof(ServiceCharge), "ServiceTenderId", typeof(long), true, false, false);
        /// <summary>
        /// TimeStamp is a nullable DateTime that nothing in this class sets.
        /// </summary>
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(ServiceCharge), "TimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TransNumEntityColumn = new EntityColumn(typeof(ServiceCharge), "TransNum", typeof(string), true, false, false);
        /// <summary>
        /// Voided and Id are the only columns here whose first flag is false, and they are also the
        /// only properties typed as non-nullable.
        /// </summary>
        public static readonly EntityColumn VoidedEntityColumn = new EntityColumn(typeof(ServiceCharge), "Voided", typeof(bool), false, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string ApprovalCode { get { return (string)GetColumnValue(ApprovalCodeEntityColumn); } set { SetColumnValue(ApprovalCodeEntityColumn, value); } }
        public virtual string CardHolderName { get { return (string)GetColumnValue(CardHolderNameEntityColumn); } set { SetColumnValue(CardHolderNameEntityColumn, value); } }
        public virtual string CardType { get { return (string)GetColumnValue(CardTypeEntityColumn); } set { SetColumnValue(CardTypeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual string MaskedCardNumber { get { return (string)GetColumnValue(MaskedCardNumberEntityColumn); } set { SetColumnValue(MaskedCardNumberEntityColumn, value); } }
        /// <summary>
        /// ServiceTenderId is nullable, so the row itself does not require a tender link.
        /// </summary>
        public virtual long? ServiceTenderId { get { return (long?)GetColumnValue(ServiceTenderIdEntityColumn); } set { SetColumnValue(ServiceTenderIdEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string TransNum { get { return (string)GetColumnValue(TransNumEntityColumn); } set { SetColumnValue(TransNumEntityColumn, value); } }
        /// <summary>
        /// A null in the row reads as false, so a charge with no value set counts as not voided.
        /// </summary>
        public virtual bool Voided { get { return (bool)(GetColumnValue(VoidedEntityColumn) ?? false); } set { SetColumnValue(VoidedEntityColumn, value); } }
        /// <summary>
        /// Parents are fetched by GetParent through the named EntityRelations entry on every read,
        /// rather than stored in a field.
        /// </summary>
        public virtual ServiceTender ServiceTender { get { return GetParent<ServiceTender>(EntityRelations.ServiceTender_ServiceCharge); } }
        public virtual CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceCharge); } }
    }

    public partial class ServiceCharge : ServiceChargeDataRow
    {
        /// <summary>
        /// This is the public constructor over the DataRowBuilder; the base constructor is
        /// protected, so rows of the concrete type are built through this one.
        /// </summary>
        public ServiceCharge(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
