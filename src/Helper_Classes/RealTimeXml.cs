/*
 * Describes the pending quantity-update file for XmlSerializer: a root holds one group per
 * company, and each group holds item quantity changes and stored-procedure field sets. Every part
 * is a plain public property, so a file reads back as written apart from the ignored parameter
 * list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FrontEndV1_4.Helper_Classes
{
    // the pending quantity-update file: XmlSerializer root with the groups of updates
    public class RealTimeXml
    {
        /// <summary>
        /// XmlElement on an array writes each group as a repeated InvQtyUpdate element directly
        /// under the root, with no wrapping element.
        /// </summary>
        [XmlElement("InvQtyUpdate")]
        public RealTimeInvQtyUpdate[] InvQtyUpdate { get; set; }
    }

    // one company's batch, sent to the server methods InvStoreQuantity.UpdateQty, UpdateQtyDefect and UpdateField2
    public class RealTimeInvQtyUpdate
    {
        public long CompanyCode { get; set; }
        [XmlElement("QtyUpdate")]
        public RealTimeQtyUpdate[] QtyUpdate { get; set; }
        [XmlElement("FieldSet")]
        public RealTimeQtyFieldSet[] FieldSet { get; set; }
    }

    public class RealTimeQtyUpdate
    {
        public string DocNumFull { get; set; }
        public long InvGroupId { get; set; }
        public long ItemNum { get; set; }
        public string LocationId { get; set; }
        public long ModifiedBy { get; set; }
        public string ProgramName { get; set; }
        public string Source { get; set; }
        public long ValueChange { get; set; }
    }

    public class RealTimeQtyFieldSet
    {
        public string DocNumFull { get; set; }
        public long InvGroupId { get; set; }
        public long ItemNum { get; set; }
        public string StoredProcName { get; set; }
        /// <summary>
        /// Not serialized, so a field set read back from the file has a null parameter list.
        /// </summary>
        [XmlIgnore]
        public List<SqlServer.Client.SqlParameter> sqlParameters { get; set; }
    }
}
