/*
 * Holds the settings of a customer search filter as plain properties. Most fields come as a triple
 * of a value, a boolean flag and a match-mode string, and the constructor resets each listed
 * triple to an empty value, a false flag and "Starts With". Nothing in this type reads the flags
 * or modes. getAddressFilter hands the whole instance to a cAddressFilter constructor.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace FrontEndV1_4.CustForms
{
    public class cCustBuildFilter
    {
        public cCustBuildFilter()
        {
            // The constructor sets isContinue and every listed flag to false, so a freshly built
            // filter has no flag switched on.
            isContinue = false;

            // CustomerCode is a nullable long, so it starts as null rather than 0, and it has no
            // mode string.
            CustomerCode = null;
            CustomerCode_Check = false;
            // Text values start as empty strings rather than null, so reading them needs no null
            // check until a caller assigns null.
            CustomerId = "";
            CustomerId_Check = false;
            CustomerId_Type = "Starts With";
            FirstName = "";
            FirstName_Check = false;
            FirstName_Type = "Starts With";
            LastName = "";
            LastName_Check = false;
            LastName_Type = "Starts With";
            Phone = "";
            Phone_Check = false;
            Phone_Type = "Starts With";
            Email = "";
            Email_Check = false;
            Email_Type = "Starts With";
            Address1 = "";
            Address1_Check = false;
            Address1_Type = "Starts With";
            Address2 = "";
            Address2_Check = false;
            Address2_Type = "Starts With";
            City = "";
            City_Check = false;
            City_Type = "Starts With";
            State = "";
            State_Check = false;
            State_Type = "Starts With";
            Zip = "";
            Zip_Check = false;
            Zip_Type = "Starts With";
            Country = "";
            Country_Check = false;
            Country_Type = "Starts With";

        }

        public bool isContinue { get; set; }

        public long? CustomerCode { get; set; }
        public bool CustomerCode_Check { get; set; }

        public string CustomerId { get; set; }
        public bool CustomerId_Check { get; set; }
        public string CustomerId_Type { get; set; }
        public string FirstName { get; set; }
        public bool FirstName_Check { get; set; }
        public string FirstName_Type { get; set; }

        public string LastName { get; set; }
        public bool LastName_Check { get; set; }
        public string LastName_Type { get; set; }

        public string Phone { get; set; }
        public bool Phone_Check { get; set; }
        public string Phone_Type { get; set; }
        public string Email { get; set; }
        public bool Email_Check { get; set; }
        public string Email_Type { get; set; }


        public string Address1 { get; set; }
        public bool Address1_Check { get; set; }
        public string Address1_Type { get; set; }

        public string Address2 { get; set; }
        public bool Address2_Check { get; set; }
        public string Address2_Type { get; set; }
        public string City { get; set; }
        public bool City_Check { get; set; }
        public string City_Type { get; set; }

        public string State { get; set; }
        public bool State_Check { get; set; }
        public string State_Type { get; set; }

        public string Zip { get; set; }
        public bool Zip_Check { get; set; }
        public string Zip_Type { get; set; }

        public string Country { get; set; }
        public bool Country_Check { get; set; }
        public string Country_Type { get; set; }


        /// <summary>
        /// The two group id pairs and showParentOnly are not set in the constructor, so they keep
        /// the language defaults: null for the long? values and false for the bools.
        /// </summary>
        public long? InvGroupIdCreate { get; set; }
        public bool InvGroupIdCreate_Check { get; set; }

        public long? InvGroupIdLast { get; set; }
        public bool InvGroupIdLast_Check { get; set; }

        public bool showParentOnly { get; set; }


        /// <summary>
        /// Passes this instance itself, so the returned object is built from the property values as
        /// they stand at the time of the call.
        /// </summary>
        public ModelHelpers.cAddressFilter getAddressFilter()
        {
            return new ModelHelpers.cAddressFilter(this);
        }

    }


}
