/*
 * Checks that cInvBuildFilterTypes.getOpType maps each inventory filter choice to its
 * EntityQueryOp, and that choices it does not recognise give EQ.
 */
using FrontEndV1_4.InvForms;
using IdeaBlade.Persistence;
using Xunit;

namespace FrontEndV1_4.Tests
{
    public class InventoryFilterTests
    {
        /// <summary>
        /// There is one case per choice constant, so a constant mapped to the wrong operator fails
        /// on its own row.
        /// </summary>
        [Theory]
        [InlineData(cInvBuildFilterTypes.typeStartsWith, EntityQueryOp.StartsWith)]
        [InlineData(cInvBuildFilterTypes.typeContains, EntityQueryOp.Contains)]
        [InlineData(cInvBuildFilterTypes.typeExact, EntityQueryOp.EQ)]
        [InlineData(cInvBuildFilterTypes.typeGreaterThan, EntityQueryOp.GT)]
        [InlineData(cInvBuildFilterTypes.typeLessThan, EntityQueryOp.LT)]
        [InlineData(cInvBuildFilterTypes.typeGreaterEqual, EntityQueryOp.GE)]
        [InlineData(cInvBuildFilterTypes.typeLessEqual, EntityQueryOp.LE)]
        [InlineData(cInvBuildFilterTypes.typeBetween, EntityQueryOp.Between)]
        public void EachFilterChoiceSelectsItsOperator(string choice, EntityQueryOp op)
        {
            Assert.Equal(op, cInvBuildFilterTypes.getOpType(choice));
        }

        /// <summary>
        /// Null and the lowercase word "contains" both fall back to EQ, so getOpType does not take
        /// that string as the contains choice.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("contains")]
        public void AnUnknownChoiceFallsBackToExact(string choice)
        {
            Assert.Equal(EntityQueryOp.EQ, cInvBuildFilterTypes.getOpType(choice));
        }
    }
}
