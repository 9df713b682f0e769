/*
 * Result objects for the completion events of asynchronous calls. Every class takes the call's
 * result array plus its error, cancel flag and user state, and passes the last three to
 * AsyncCompletedEventArgs. Reading Result first calls RaiseExceptionIfNecessary, which throws if
 * the call failed or was cancelled; otherwise it returns the first element of the array, cast to
 * TransactionResponse. The classes differ only in name.
 */
using System;
using System.ComponentModel;

namespace FrontEndV1_4.net.valutec.www
{
    public partial class ActivateCardCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the call's return values; only the first element is ever read.
        /// </summary>
        readonly object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these objects.
        /// </summary>
        internal ActivateCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// When Error is set, RaiseExceptionIfNecessary throws a TargetInvocationException wrapping
        /// it, and when Cancelled is set it throws InvalidOperationException, so a failed result is
        /// never read.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class AddValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal AddValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The cast throws if the first element is not a TransactionResponse; a null element comes
        /// back as null.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class CardBalanceCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal CardBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Check Error or Cancelled before reading this, or catch the exception it may throw.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class CashOutCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal CashOutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Each read checks the state again and indexes the array again; nothing is cached.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class CreateECommerceCardCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        /// <summary>
        /// Error, Cancelled and UserState are handed straight to the base class, which exposes
        /// them.
        /// </summary>
        internal CreateECommerceCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class DeactivateCardCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal DeactivateCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Same pattern as the other events: the state is checked first, then results[0] is cast.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class GiftBalanceCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal GiftBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// An empty results array makes this read throw IndexOutOfRangeException.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class HostTotalsCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal HostTotalsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The userState given here is what the caller gets back as UserState, to match the event
        /// to its request.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class LoyaltyBalanceCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal LoyaltyBalanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Reading this throws when the call was cancelled, even though it raised no error.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class ReplaceCardCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal ReplaceCardCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The results array is stored as passed; nothing is copied.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class RestaurantSaleCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal RestaurantSaleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The first element of the result array is the call's return value, typed as
        /// TransactionResponse.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class SaleCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal SaleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// The state is checked and the first element cast, as for every other event here.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class TransactionRequest2CompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal TransactionRequest2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Works the same as TransactionRequestCompletedEventArgs, which differs from it only by
        /// name.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class TransactionRequestCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal TransactionRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Error and cancellation are checked before the cast.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }

    public partial class VoidCompletedEventArgs : AsyncCompletedEventArgs
    {
        readonly object[] results;
        internal VoidCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <summary>
        /// Throws the call's error, wrapped, or throws for cancellation; otherwise returns the cast
        /// first element.
        /// </summary>
        public TransactionResponse Result { get { RaiseExceptionIfNecessary(); return (TransactionResponse)results[0]; } }
    }
}
