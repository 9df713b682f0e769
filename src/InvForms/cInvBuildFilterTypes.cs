/*
 * Turns the text of a filter choice into an IdeaBlade EntityQueryOp for building inventory
 * queries. The public constants are both the labels a caller can offer and the only strings the
 * switch recognises, so the two must stay the same text.
 */
using IdeaBlade.Persistence;

namespace FrontEndV1_4.InvForms
{
    public class cInvBuildFilterTypes
    {
        public const string typeStartsWith = "Starts With";
        public const string typeContains = "Contains";
        public const string typeExact = "Exact";
        public const string typeGreaterThan = "Greater Than";
        public const string typeLessThan = "Less Than";
        public const string typeGreaterEqual = "Greater or Equal to";
        public const string typeLessEqual = "Less Than or Equal to";
        public const string typeBetween = "Between";

        /// <summary>
        /// Matching is exact and case-sensitive against the constants, so "contains" in lower case
        /// does not select Contains.
        /// </summary>
        public static EntityQueryOp getOpType(string typeString)
        {
            // EQ is the fallback: a null, empty or unrecognised string leaves the switch with no
            // match and returns EQ, the same as "Exact".
            EntityQueryOp toReturn = EntityQueryOp.EQ;

            switch (typeString)
            {
                case cInvBuildFilterTypes.typeContains:
                    toReturn = EntityQueryOp.Contains;
                    break;
                case cInvBuildFilterTypes.typeExact:
                    toReturn = EntityQueryOp.EQ;
                    break;
                case cInvBuildFilterTypes.typeStartsWith:
                    toReturn = EntityQueryOp.StartsWith;
                    break;
                case cInvBuildFilterTypes.typeGreaterEqual:
                    toReturn = EntityQueryOp.GE;
                    break;
                case cInvBuildFilterTypes.typeGreaterThan:
                    toReturn = EntityQueryOp.GT;
                    break;
                case cInvBuildFilterTypes.typeLessEqual:
                    toReturn = EntityQueryOp.LE;
                    break;
                case cInvBuildFilterTypes.typeLessThan:
                    toReturn = EntityQueryOp.LT;
                    break;
                case cInvBuildFilterTypes.typeBetween:
                    toReturn = EntityQueryOp.Between;
                    break;
            }

            return toReturn;
        }
    }
}
