/*
 * Holds a POHeader and an SOHeader together as one object; both are set in the constructor and
 * stay settable.
 */
using Model;

namespace FrontEndV1_4.Helper_Classes {
    public class cPoHeaderSoHeaderPair {
        public cPoHeaderSoHeaderPair(POHeader poHeader, SOHeader soHeader) {
            POHeader = poHeader;
            SOHeader = soHeader;
        }
        public POHeader POHeader { get; set; }
        public SOHeader SOHeader { get; set; }
    }
}
