using System;

namespace FrontEndV1_4.net.valutec.www {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ActivateCardCompletedEventHandler(object sender, ActivateCardCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void AddValueCompletedEventHandler(object sender, AddValueCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void CardBalanceCompletedEventHandler(object sender, CardBalanceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void CashOutCompletedEventHandler(object sender, CashOutCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void CreateECommerceCardCompletedEventHandler(object sender, CreateECommerceCardCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void DeactivateCardCompletedEventHandler(object sender, DeactivateCardCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void GiftBalanceCompletedEventHandler(object sender, GiftBalanceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void HostTotalsCompletedEventHandler(object sender, HostTotalsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void LoyaltyBalanceCompletedEventHandler(object sender, LoyaltyBalanceCompletedEventArgs e);

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.valutec.net/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    public enum ProgramType {
        
        Gift,
        
        Loyalty,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void ReplaceCardCompletedEventHandler(object sender, ReplaceCardCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void RestaurantSaleCompletedEventHandler(object sender, RestaurantSaleCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void SaleCompletedEventHandler(object sender, SaleCompletedEventArgs e);
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.valutec.net/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    public enum Total {

        CurrentDay,

        PreviousDay,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.valutec.net/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    public enum TransactionCode {
        
        Sale,
        
        Activation,
        
        AddValue,
        
        Void,
        
        Balance,
        
        Current_Day_Totals,
        
        Previous_Day_Totals,
        
        Deactivate,
        
        Replace,
        
        eCommerce,
        
        Restaurant_Sale,
        
        CashOut,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void TransactionRequest2CompletedEventHandler(object sender, TransactionRequest2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void TransactionRequestCompletedEventHandler(object sender, TransactionRequestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    public delegate void VoidCompletedEventHandler(object sender, VoidCompletedEventArgs e);
}
