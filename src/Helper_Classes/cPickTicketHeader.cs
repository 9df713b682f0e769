/*
 * Collects the header fields a pick ticket report shows, built from one of several document types
 * together with its detail lines. Each constructor sets a document label with a type prefix, the
 * line count as text and the store name. It then hands the detail list to
 * cPickTicketData.BuildList to produce PickTicketDetails. Purchase, receiving and receipt
 * documents also copy vendor or customer contact fields, while service, sales and transfer headers
 * leave those fields null.
 */
using System;
using System.Collections.Generic;

using Model;
using IdeaBlade.Persistence;
using DevExpress.XtraReports.UI;


using System.Web;

//*** This is the header data used to launch pick ticket reports ***//

namespace FrontEndV1_4.Helper_Classes
{
    public class cPickTicketHeader
    {
        public string DocName { get; set; }
        public string LineCount { get; set; }
        public string StoreName { get; set; }
        public List<cPickTicketData> PickTicketDetails { get; set; }

        public object CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCompany { get; set; }
        public string CustomerAddress1 { get; set; }
        public string CustomerAddress2 { get; set; }
        public string CustomerCityStateZip { get; set; }
        public string CustomerPhone { get; set; }

        /// <summary>
        /// These are plain fields, not properties, and none of the constructors set them, so
        /// hasDocNotes depends on the caller filling them.
        /// </summary>
        public string Notes1;
        public string Notes2;
        public string Notes3;
        public string Notes4;
        public string NotesLong;

        public bool hasDocNotes
        {
            get
            {
                // Checks each note in order and stops at the first one that is neither null nor
                // empty; whitespace-only text counts as a note.
                if (!string.IsNullOrEmpty(Notes1)) return true;
                else if (!string.IsNullOrEmpty(Notes2)) return true;
                else if (!string.IsNullOrEmpty(Notes3)) return true;
                else if (!string.IsNullOrEmpty(Notes4)) return true;
                else if (!string.IsNullOrEmpty(NotesLong)) return true;
                else return false;
            }
        }

        //EntityList<PODetail> detailList
        public cPickTicketHeader(POHeader pHeader, EntityList<PODetail> detailList)
        {
            // LineCount is the detail list's count as a string, so 12 lines gives "12"; it is
            // taken from the list itself before BuildList runs.
            DocName = "Purchasing: " + pHeader.PONum;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;

            // Vendor fields are read inside a try, so a missing vendor or a failing address lookup
            // is logged instead of stopping the report. Any field after the failing line stays
            // null, while the details below are still built.
            try
            {
                CustomerCode = pHeader.Vendor.VendorAbvName;
                CustomerName = pHeader.Vendor.Contact;
                CustomerAddress1 = pHeader.Vendor.Address1;
                CustomerAddress2 = pHeader.Vendor.Address2;
                CustomerCityStateZip = cAddress.CityStateZip(pHeader.Vendor);
                CustomerCompany = pHeader.Vendor.Company;
                CustomerPhone = pHeader.Vendor.Phone;
            }
            catch (Exception exx)
            {
                cDebug.log_Exception(exx);
            }

            PickTicketDetails = cPickTicketData.BuildList(Form1.mPersMgr, detailList);
        }

        //EntityList<ReceiptDetail> detailList
        public cPickTicketHeader(ReceiptHeader pHeader, EntityList<ReceiptDetail> detailList)
        {
            DocName = "Receipt: " + pHeader.ReceiptNumFull;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            // Set before the try, so the customer code is kept even if reading the Customer record
            // throws.
            CustomerCode = pHeader.CustomerCode;

            try
            {
                CustomerName = pHeader.Customer.Last_FirstName;
                CustomerAddress1 = pHeader.Customer.Address1;
                CustomerAddress2 = pHeader.Customer.Address2;
                CustomerCityStateZip = cAddress.CityStateZip(pHeader.Customer);
                CustomerCompany = pHeader.Customer.Company;
                CustomerPhone = pHeader.Customer.Phone;
            }
            catch (Exception exx)
            {
                cDebug.log_Exception(exx);
            }

            PickTicketDetails = cPickTicketData.BuildList(Form1.mPersMgr, detailList);
        }

        //EntityList<ReceivingDetail> detailList
        public cPickTicketHeader(ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            DocName = "Receiving: " + pHeader.ReceivingNum;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;

            try
            {
                CustomerCode = pHeader.Vendor.VendorAbvName;
                CustomerName = pHeader.Vendor.Contact;
                CustomerAddress1 = pHeader.Vendor.Address1;
                CustomerAddress2 = pHeader.Vendor.Address2;
                CustomerCityStateZip = cAddress.CityStateZip(pHeader.Vendor);
                CustomerCompany = pHeader.Vendor.Company;
                CustomerPhone = pHeader.Vendor.Phone;
            }
            catch (Exception exx)
            {
                cDebug.log_Exception(exx);
            }

            PickTicketDetails = cPickTicketData.BuildList(Form1.mPersMgr, detailList);

        }

        //EntityList<ServiceDetail> detailList
        public cPickTicketHeader(ServiceHeader pHeader, EntityList<ServiceDetail> detailList)
        {
            // No contact fields are filled for service orders; they stay null on the report.
            DocName = "Service Order: " + pHeader.ServiceNum_Wkst;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;

            PickTicketDetails = cPickTicketData.BuildList(Form1.mPersMgr, detailList);
        }

        //EntityList<SODetail> detailList
        public cPickTicketHeader(SOHeader pHeader, EntityList<SODetail> detailList)
        {
            DocName = "Sales Order: " + pHeader.SoNumFull;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;

            PickTicketDetails = cPickTicketData.BuildList(Form1.mPersMgr, detailList);
        }


        //EntityList<ServiceDetail> detailList
        public cPickTicketHeader(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceDetail> detailList)
        {
            // Same as the service order constructor above, but builds details with the supplied
            // persistence manager rather than Form1.mPersMgr.
            DocName = "Service Order: " + pHeader.ServiceNum_Wkst;
            LineCount = detailList.Count.ToString();
            StoreName = pHeader.StoreName;
            PickTicketDetails = cPickTicketData.BuildList(pPersMgr, detailList);
        }


        //Transfer
        //EntityList<TransferDetail> detailList
        public cPickTicketHeader(TransferHeader pHeader, EntityList<TransferDetail> detailList, bool showDestination)
        {
            DocName = "Transfer Order: " + pHeader.TransferNum;
            LineCount = detailList.Count.ToString();
            // The source store is the default; with showDestination true the destination store is
            // shown instead, and the same flag is passed on to BuildList.
            String pStoreName = pHeader.StoreNameSource;
            if (showDestination) pStoreName = pHeader.StoreNameDest;

            StoreName = pStoreName;
            PickTicketDetails = cPickTicketData.BuildList(Form1.mPersMgr, detailList, showDestination);
        }


    }//cPickTicketHeader
}
