/*
 * Describes a database as three lists of memos, one each for its tables, procedures and views.
 */
using System.Collections.Generic;

namespace FrontEndV1_4.Services
{
    public class DbMemo : BaseModel
    {
        /// <summary>
        /// Starts each list empty rather than null, so callers can add to it at once.
        /// </summary>
        public DbMemo()
        {
            this.Tables = new List<TableMemo>();
            this.Procedures = new List<ProcedureMemo>();
            this.Views = new List<ViewMemo>();
        }
        public List<TableMemo> Tables { get; set; }
        public List<ProcedureMemo> Procedures { get; set; }
        public List<ViewMemo> Views { get; set; }

    }
}
