/*
 * Couples an SOHeader with one SODetail as a single object; both are set in the constructor and
 * stay settable afterward.
 */
using Model;

namespace FrontEndV1_4.Helper_Classes {
    public class cSoHeaderDetailPair {
        public cSoHeaderDetailPair(SOHeader pHeader, SODetail pDetail) {
            SOHeader = pHeader;
            SODetail = pDetail;
        }

        public SOHeader SOHeader { get; set; }
        public SODetail SODetail { get; set; }
    }
}
