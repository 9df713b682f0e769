/*
 * Gift card transaction kinds numbered 0 to 7 in declared order, with Cancel last at 7.
 */
namespace FrontEndV1_4.EpsClasses {
    public enum GiftCardTrans { 
        GiftActivate ,
        GiftAddValue ,
        GiftBalance ,
        GiftReplace ,
        GiftDeactivate,
        GiftVoid ,
        GiftHostTotals ,
        Cancel,
        
    }
    
}
