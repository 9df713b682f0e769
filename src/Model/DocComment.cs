/*
 * Describes a free-text comment attached either to a sales order header or to a service header,
 * with company, employee, username and timestamps. The two public factories share one private
 * Create. Create builds the entity through the PersistenceManager, generates its Id, fills the
 * common fields and adds it to the manager. The factory then sets the header link that belongs to
 * its kind of document. CommentLong, Username and ModifyDate are left for the caller to fill after
 * creation.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DocCommentDataRow : Entity
    {
        protected DocCommentDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DocComment), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CommentLongEntityColumn = new EntityColumn(typeof(DocComment), "CommentLong", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(DocComment), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(DocComment), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(DocComment), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// ServiceHeaderId and SoHeaderId are both nullable. Each factory sets only one of them and
        /// leaves the other untouched.
        /// </summary>
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(DocComment), "ServiceHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn SoHeaderIdEntityColumn = new EntityColumn(typeof(DocComment), "SoHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(DocComment), "TimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn UsernameEntityColumn = new EntityColumn(typeof(DocComment), "Username", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string CommentLong { get { return (string)GetColumnValue(CommentLongEntityColumn); } set { SetColumnValue(CommentLongEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual long? ServiceHeaderId { get { return (long?)GetColumnValue(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long? SoHeaderId { get { return (long?)GetColumnValue(SoHeaderIdEntityColumn); } set { SetColumnValue(SoHeaderIdEntityColumn, value); } }
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual string Username { get { return (string)GetColumnValue(UsernameEntityColumn); } set { SetColumnValue(UsernameEntityColumn, value); } }
    }

    public partial class DocComment : DocCommentDataRow
    {
        public DocComment(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Creates a comment tied to a sales order header. soHeaderId is required and non-nullable,
        /// while companyCode and employeeId may be null and are stored as given.
        /// </summary>
        public static DocComment Create_So(PersistenceManager pm, long? companyCode, long soHeaderId, long? employeeId, DateTime timeStamp)
        {
            var e = Create(pm, companyCode, employeeId, timeStamp);
            // Runs after Create has already called AddToManager, so the link is set on an entity
            // the manager holds.
            e.SoHeaderId = soHeaderId;
            return e;
        }

        /// <summary>
        /// Same steps as Create_So, but the required id goes into ServiceHeaderId. SoHeaderId is
        /// not touched.
        /// </summary>
        public static DocComment Create_Service(PersistenceManager pm, long? companyCode, long serviceHeaderId, long? employeeId, DateTime timeStamp)
        {
            var e = Create(pm, companyCode, employeeId, timeStamp);
            e.ServiceHeaderId = serviceHeaderId;
            return e;
        }

        /// <summary>
        /// Shared by both factories. The order is: create, generate the key, set the common
        /// columns, then attach. As a result, the entity has its Id and base fields before
        /// AddToManager runs.
        /// </summary>
        private static DocComment Create(PersistenceManager pm, long? companyCode, long? employeeId, DateTime timeStamp)
        {
            var e = pm.CreateEntity<DocComment>();
            // Fills IdEntityColumn through the manager instead of taking a key from the caller.
            // This is the only place in these files where a key is generated.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.EmployeeId = employeeId;
            // The non-nullable timeStamp argument goes into the nullable TimeStamp column, so
            // comments made here never have a null TimeStamp.
            e.TimeStamp = timeStamp;
            e.AddToManager();
            return e;
        }
    }

    public static class DocCommentDT
    {
        public static Type GetMapping() { return typeof(DocComment); }
    }
}
