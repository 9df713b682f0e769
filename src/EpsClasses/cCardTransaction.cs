/*
 * Sends card sales, returns, voids and gift-card operations to whichever processor the EpsSettings
 * processor string selects, and brings each processor's reply back as a cCardResponse. Each Run
 * method follows the same pattern: read the setting, open a journal entry with
 * cDebug.journal_EpsStart, and run the if block whose string matches. The blocks are separate ifs,
 * but the strings differ, so at most one runs. The method then closes the journal with
 * cDebug.journal_Eps and returns the response, which stays null when no block assigns it. The
 * eConduit field is the only state kept between calls on one instance.
 */
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;
using System;
using FrontEndV1_4.Prompts;
using DevExpress.XtraEditors;
using FrontEndV1_4.ZalvatiaClasses;


namespace FrontEndV1_4.EpsClasses
{
    /// <summary>
    /// Apart from the eConduit client, every method reads settings and calls static processor
    /// classes or creates short-lived helpers, so results depend on the settings at the moment of
    /// each call.
    /// </summary>
    public class cCardTransaction
    {
        /// <summary>
        /// Created with the instance and reused by every EConduit branch. The list and tender-item
        /// RunReturn overloads re-create it if it is null; the sale, void and explicit-value return
        /// branches call it directly.
        /// </summary>
        private FrontEndV1_4.EpsClasses.EConduit.cEConduit eConduit = new FrontEndV1_4.EpsClasses.EConduit.cEConduit();

        //GIFT
        public cCardResponse RunGiftSale(Decimal amount, String docName, Int64? pReceiptNum)
        {
             

            // Null until a branch or the settings failure assigns it, so a processor string that
            // matches no block returns null to the caller.
            cCardResponse CardResp = null;
            // Pairs with cDebug.journal_Eps at the end; both run on every path, including an
            // unrecognised processor.
            cDebug.journal_EpsStart();
            String processor = "";

            // If reading the setting throws, processor stays empty and no block matches. The Error
            // response built in the catch is what gets journaled and returned.
            try
            {
                processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            }
            catch 
            {
                CardResp = new cCardResponse(); 
                CardResp.CmdStatus = "Error";
            }


            if (processor == "Heartland")
            {
            }
            if (processor == "Authorize.net")
            {
            }


            if (processor == "None")
            {
                // cCardNoProcessor gets only the amount, the same call used by every sale and
                // return overload, so the sign of amount is all that tells it apart.
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount);
            }




            if (processor == "Mercury TranSentry")
            {
            }

            if (processor == "DataCap")
            {
                // Creating the response first keeps CardResp non-null even if the processor call
                // throws before it assigns anything.
                CardResp = new cCardResponse();
                cEpsLogging.WriteLogEntry("User initiated DataCap Credit Sale Transaction.");

                try
                {
                    // A gift sale goes out as a prepaid sale, with no EMV check and pReceiptNum
                    // passed through unchanged.
                    CardResp = cDataCap.Process_PrePaidNoNSFSale(amount, pReceiptNum);
                    // An empty CmdStatus skips the dialog; any other status, approved or declined,
                    // is shown to the user before the method continues.
                    if (CardResp.CmdStatus != "")
                    {
                        xEPSResponseBox.ShowForm(CardResp);
                    }
                }
                catch (Exception ex)
                {
                    cEpsLogging.WriteLogEntry("EPS Exception. Message: " + ex.Message);
                    cEpsLogging.WriteLogEntry("EPS Exception. StackTrace: " + ex.StackTrace);
                    // An Approved response assigned before the exception, for instance when
                    // showing the dialog throws, is kept as Approved. Any other status becomes
                    // Error. Example: approval returned, then ShowForm throws, so CmdStatus stays
                    // Approved.
                    if (CardResp == null) CardResp = new cCardResponse();
                    if (CardResp.CmdStatus != "Approved") CardResp.CmdStatus = "Error";
                }
            }





            // Records the final response, which may be null, under docName.
            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }
        /// <summary>
        /// Reads the setting without a try block and has no catch around the processor calls, so
        /// exceptions from either reach the caller.
        /// </summary>
        public cCardResponse RunGiftReturn(Decimal amount, Decimal? amountFull, String refNum, string token, String docName, Int64? pReceiptNum)
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            cCardResponse CardResp = null;

            cDebug.journal_EpsStart();

            if (processor == "Heartland")
            {
            }
            if (processor == "Authorize.net")
            {
            }

            if (processor == "None")
            {
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount); 
            }

            if (processor == "Mercury TranSentry")
            {
            }

            if (processor == "DataCap")
            {
                // The sign chooses the operation. A negative amount is sent as a prepaid return,
                // zero or positive as a prepaid sale. Example: -10.00 calls Process_PrePaidReturn;
                // 10.00 calls Process_PrePaidNoNSFSale.
                if (amount < 0)
                {
                    CardResp = cDataCap.Process_PrePaidReturn(amount, pReceiptNum);
                }
                else
                {
                    CardResp = cDataCap.Process_PrePaidNoNSFSale(amount, pReceiptNum);
                }
                // The processor call must return an object here, because CmdStatus is read with no
                // null check.
                if (CardResp.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(CardResp);
                }
            }
            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }

        /// <summary>
        /// This sale overload has no receipt number. Its device branches repeat on failure for as
        /// long as the user agrees to retry.
        /// </summary>
        public cCardResponse RunSale(Decimal amount, String docName)
        {

            cCardResponse CardResp = null;
            cDebug.journal_EpsStart();
            String processor = "";

            try
            {
                processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            }
            catch 
            {
                CardResp = new cCardResponse(); 
                CardResp.CmdStatus = "Error";
            }


            if (processor == "Heartland")
            {
            }
            
            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                // The amount goes as its decimal string in the current culture's format, for
                // example 12.50m becomes "12.50" under an English culture. The Code field is
                // logged only when a response came back.
                CardResp = ccs.CreditCardTransaction(PersistenceManager.DefaultManager, amount.ToString());
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }


            if (processor == "None")
            {
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount);
            }

            



            if (processor == "Mercury TranSentry")
            {
                cGiftCardGetAmount res;
                // The amount window lets the user confirm or change the amount, and only
                // res.Amount from it is charged. When Proceed is false nothing is sent and
                // CardResp stays null.
                res = xAmountsWindow.ShowForm2(amount, true);
                if (res.Proceed == true)
                {
                    // The voiceAuth temporary setting replaces the normal sale with a voice
                    // authorization for the same amount.
                    if (FrontEndV1_4.Settings.TempSettings.Default.voiceAuth)
                    {
                        CardResp = cMercuryPaymentSwitch.ProcessVoiceAuth(res.Amount);
                    }
                    else
                    {
                        CardResp = cMercuryPaymentSwitch.ProcessSale(res.Amount);
                    }
                    if (CardResp.CmdStatus != "")
                    {
                        if(CardResp.IsSwipe) XtraMessageBox.Show("Test");
                        xEPSResponseBox.ShowForm(CardResp);
                    }
                }
                // This branch logs CmdStatus, whereas the cEPSTransaction branch logs Code.
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                CardResp = new cCardResponse();
                // The loop repeats only when an attempt ends in Error and the user answers Yes.
                // Because of the short-circuit, any other status, including a decline, exits
                // without a prompt. Example: first call throws, Error, user clicks Yes, second
                // attempt runs.
                do
                {
                    try
                    {
                        // isEMV is asked again on every attempt, so each retry picks the EMV or
                        // non-EMV sale call afresh.
                        if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVSale(amount);
                        else CardResp = cDataCap.Process_CreditSale(amount);
                        if (CardResp.CmdStatus != "")
                        {
                            xEPSResponseBox.ShowForm(CardResp);
                        }
                    }
                    catch
                    {
                        // Any exception, including one from the response dialog, replaces the
                        // response with a new Error one so that the loop offers a retry.
                        CardResp = new cCardResponse();
                        CardResp.CmdStatus = "Error";
                    }
                } while (CardResp.CmdStatus == "Error" && XtraMessageBox.Show("Card transaction failed. Retry?", "Card Transaction", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes);
            }

            if (processor == "EConduit")
            {
                // Same retry pattern as the branch above, with the response built from the
                // jRunTransaction reply instead of returned directly.
                CardResp = new cCardResponse();
                do
                {
                    FrontEndV1_4.EpsClasses.EConduit.jRunTransaction tranStatus = new FrontEndV1_4.EpsClasses.EConduit.jRunTransaction();
                    try
                    {

                        tranStatus = eConduit.runTransaction("Sale", amount);

                        // Code is "1" only when ResultCode is exactly "Approved", otherwise "0".
                        // Time keeps only the time of day, so a TransactionDate parsed as 14:05:30
                        // gives "14:05:30". CmdStatus is not set from the reply, so a retry prompt
                        // follows only if the default value or an exception makes it Error.
                        CardResp = new cCardResponse()
                        {
                            AID = tranStatus.EMV_AID,
                            Amount = tranStatus.Amount.ToString(),
                            AuthCode = tranStatus.AuthCode,
                            TransId = tranStatus.RefID,
                            Token = tranStatus.CardToken,
                            TSI = tranStatus.EMV_TSI,
                            TVR = tranStatus.EMV_TVR,
                            ARC = tranStatus.EMV_ARC,
                            CVM = tranStatus.EMV_CVM,
                            Code = tranStatus.ResultCode == "Approved" ? "1" : "0",
                            Time = DateTime.Parse(tranStatus.TransactionDate).TimeOfDay.ToString(),
                            RefNum = tranStatus.RefID.ToString(),

                        };

                    }
                    catch (Exception ex2)
                    {
                        CardResp = new cCardResponse();
                        CardResp.CmdStatus = "Error";
                        // An unparsable TransactionDate also lands here, because DateTime.Parse
                        // throws. The exception is journaled only when checkStatusOrFalse returns
                        // true, but the Error status is set either way.
                        if (eConduit.checkStatusOrFalse())
                        {
                            FrontEndV1_4.Helper_Classes.cDebug.journal_Exception(ex2.Message, ex2.StackTrace);
                        }
                    }
                } while (CardResp.CmdStatus == "Error" && XtraMessageBox.Show("Card transaction failed. Retry?", "Card Transaction", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes);
            }
            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }

        /// <summary>
        /// Overload that passes pReceiptNum to the device calls. Its device branch makes a single
        /// attempt, while its EConduit branch repeats without asking.
        /// </summary>
        public cCardResponse RunSale(Decimal amount, String docName, Int64? pReceiptNum)
        {

            cCardResponse CardResp = null;
            cDebug.journal_EpsStart();
            String processor = "";

            try
            {
                processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            }
            catch 
            {
                CardResp = new cCardResponse(); 
                CardResp.CmdStatus = "Error";
            }


            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                CardResp = ccs.CreditCardTransaction(PersistenceManager.DefaultManager, amount.ToString());
                // Logs Code rather than CmdStatus; skipped when the helper returned null.
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }


            if (processor == "None")
            {
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount);
            }


            if (processor == "Mercury TranSentry")
            {
                cGiftCardGetAmount res;
                res = xAmountsWindow.ShowForm2(amount, true);
                if (res.Proceed == true)
                {
                    if (FrontEndV1_4.Settings.TempSettings.Default.voiceAuth)
                    {
                        CardResp = cMercuryPaymentSwitch.ProcessVoiceAuth(res.Amount);
                    }
                    else
                    {
                        CardResp = cMercuryPaymentSwitch.ProcessSale(res.Amount);
                    }
                    // The processor call must return an object, since CmdStatus is read before the
                    // null check below.
                    if (CardResp.CmdStatus != "")
                    {
                        if(CardResp.IsSwipe) XtraMessageBox.Show("Test");
                        xEPSResponseBox.ShowForm(CardResp);
                    }
                }
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                CardResp = new cCardResponse();
                // Only this branch writes a start entry to the EPS log.
                cEpsLogging.WriteLogEntry("User initiated DataCap Credit Sale Transaction.");

                try
                {
                    if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVSale(amount, pReceiptNum);
                    else CardResp = cDataCap.Process_CreditSale(amount, pReceiptNum);
                    if (CardResp.CmdStatus != "")
                    {
                        xEPSResponseBox.ShowForm(CardResp);
                    }
                }
                catch (Exception ex)
                {
                    cEpsLogging.WriteLogEntry("EPS Exception. Message: " + ex.Message);
                    cEpsLogging.WriteLogEntry("EPS Exception. StackTrace: " + ex.StackTrace);
                    // An approval assigned before the exception is kept; any other status is
                    // turned into Error.
                    if (CardResp == null) CardResp = new cCardResponse();
                    if (CardResp.CmdStatus != "Approved") CardResp.CmdStatus = "Error";
                }
            }
            if (processor == "EConduit")
            {
                // Repeats with no prompt until the outcome is not Error. Each pass reopens the
                // amount prompt, so cancelling it, which gives CmdStatus Cancelled, is how the
                // user leaves a failing loop. Every pass assigns CardResp, so the condition never
                // sees null.
                do
                {
                    try
                    {
                        
                        // The prompt starts at amount, and the value the user confirms is what
                        // gets charged, not the original argument.
                        FrontEndV1_4.Prompts.cOpenAmountResult amt = FrontEndV1_4.Prompts.xOpenAmount.ShowForm(amount);
                        if (amt.Proceed == true)
                        {
                            FrontEndV1_4.EpsClasses.EConduit.jRunTransaction tranStatus;
                            tranStatus = eConduit.runTransaction("Sale", amt.Amount);
                            CardResp = new cCardResponse()
                            {
                                AID = tranStatus.EMV_AID,
                                Amount = tranStatus.Amount.ToString(),
                                AuthCode = tranStatus.AuthCode,
                                TransId = tranStatus.RefID,
                                Token = tranStatus.CardToken,
                                TSI = tranStatus.EMV_TSI,
                                TVR = tranStatus.EMV_TVR,
                                ARC = tranStatus.EMV_ARC,
                                CVM = tranStatus.EMV_CVM,
                                Code = tranStatus.ResultCode == "Approved" ? "1" : "0",
                                Time = DateTime.Parse(tranStatus.TransactionDate).TimeOfDay.ToString(),
                                RefNum = tranStatus.RefID.ToString(),

                            };
                        }
                        else
                        {
                            CardResp = new cCardResponse() 
                            { 
                                CmdStatus = "Cancelled",
                            };
                        }
                        

                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex, "EConduit");
                        CardResp = new cCardResponse();
                        CardResp.CmdStatus = "Error";
                    }
                } while (CardResp.CmdStatus == "Error");
            }
            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }
        /// <summary>
        /// Refund against a list of earlier charges. Only the first entry of aReturn is read, and
        /// the branches that read Count need the list to be non-null.
        /// </summary>
        public cCardResponse RunReturn(Decimal amount, EntityList<ReceiptCharge> aReturn, String docName)
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            cCardResponse CardResp = null;

            cDebug.journal_EpsStart();

            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                CardResp = ccs.RefundTransaction(PersistenceManager.DefaultManager, aReturn, amount.ToString());

                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }

            if (processor == "None")
            {
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount); 
            }

            if (processor == "Mercury TranSentry")
            {
                // With at least one earlier charge, the first one's Token goes with the return. An
                // empty list calls the ProcessReturn overload without a token.
                if (aReturn.Count > 0)
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount, aReturn[0].Token);
                    if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                }
                else
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount);
                    if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                }
                
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                // Unlike the overloads that take pReceiptNum, this branch always calls a return,
                // whatever the sign of amount.
                if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVReturn(amount);
                else CardResp = cDataCap.Process_CreditReturn(amount);
                
                if (CardResp.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(CardResp);
                }
            }

            if (processor == "EConduit")
            {
                // A zero amount skips the call and leaves CardResp null. The first charge's
                // TransNum, converted to a string, identifies the original; an empty list passes
                // null.
                if (amount != 0)
                {
                    if (eConduit == null) eConduit = new FrontEndV1_4.EpsClasses.EConduit.cEConduit();
                    FrontEndV1_4.EpsClasses.EConduit.jRunTransaction res = eConduit.ReturnTransaction(aReturn.Count > 0 ? Convert.ToString(aReturn[0].TransNum) : null, amount);
                    // Only an Approved reply produces a response. An Error reply goes to the
                    // console and any other code falls to default; both leave CardResp null.
                    switch (res.ResultCode)
                    {
                        case "Error":
                            Console.WriteLine(res.Message); 
                            break;
                        case "Approved":
                            // Inside this case ResultCode is Approved, so Code is always "1".
                            CardResp = new cCardResponse()
                            {
                                AID = res.EMV_AID,
                                Amount = res.Amount.ToString(),
                                AuthCode = res.AuthCode,
                                TransId = res.RefID,
                                Token = res.CardToken,
                                TSI = res.EMV_TSI,
                                TVR = res.EMV_TVR,
                                ARC = res.EMV_ARC,
                                CVM = res.EMV_CVM,
                                Code = res.ResultCode == "Approved" ? "1" : "0",
                                Time = DateTime.Parse(res.TransactionDate).TimeOfDay.ToString(),
                                RefNum = res.RefID.ToString(),
                            };
                            break;
                        default:
                            break;
                    }
                }
            }

            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }

        /// <summary>
        /// Same as the overload above, except that pReceiptNum reaches the device calls and the
        /// device branch picks the operation by the sign of amount.
        /// </summary>
        public cCardResponse RunReturn(Decimal amount, EntityList<ReceiptCharge> aReturn, String docName, Int64? pReceiptNum)
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            cCardResponse CardResp = null;

            cDebug.journal_EpsStart();

            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                CardResp = ccs.RefundTransaction(PersistenceManager.DefaultManager, aReturn, amount.ToString());

                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }

            if (processor == "None")
            {
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount); 
            }

            if (processor == "Mercury TranSentry")
            {
                if (aReturn.Count > 0)
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount, aReturn[0].Token);
                    if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                }
                else
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount);
                    if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                }
                
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                // A negative amount is a refund; zero or positive is sent as a sale, so this path
                // can also charge the card. Example: -5 calls a return, 5 calls a sale. The
                // cDocTenderItem overload uses the opposite sign convention.
                if (amount < 0)
                {
                    if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVReturn(amount, pReceiptNum);
                    else CardResp = cDataCap.Process_CreditReturn(amount, pReceiptNum);
                }
                else
                {
                    if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVSale(amount, pReceiptNum);
                    else CardResp = cDataCap.Process_CreditSale(amount, pReceiptNum);
                }
                
                if (CardResp.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(CardResp);
                }
            }

            if (processor == "EConduit")
            {
                if (amount != 0)
                {
                    if (eConduit == null) eConduit = new FrontEndV1_4.EpsClasses.EConduit.cEConduit();
                    // The original is identified by the first charge's TransNum, or by null when
                    // the list is empty.
                    FrontEndV1_4.EpsClasses.EConduit.jRunTransaction res = eConduit.ReturnTransaction(aReturn.Count > 0 ? Convert.ToString(aReturn[0].TransNum) : null, amount);
                    switch (res.ResultCode)
                    {
                        case "Error":
                            Console.WriteLine(res.Message); 
                            break;
                        case "Approved":
                            CardResp = new cCardResponse()
                            {
                                AID = res.EMV_AID,
                                Amount = res.Amount.ToString(),
                                AuthCode = res.AuthCode,
                                TransId = res.RefID,
                                Token = res.CardToken,
                                TSI = res.EMV_TSI,
                                TVR = res.EMV_TVR,
                                ARC = res.EMV_ARC,
                                CVM = res.EMV_CVM,
                                Code = res.ResultCode == "Approved" ? "1" : "0",
                                Time = DateTime.Parse(res.TransactionDate).TimeOfDay.ToString(),
                                RefNum = res.RefID.ToString(),
                            };
                            break;
                        default:
                            break;
                    }
                }
            }
            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }

        /// <summary>
        /// The original tender comes as a cDocTenderItem whose FullAmount, RefNum and Token
        /// describe the earlier charge.
        /// </summary>
        public cCardResponse RunReturn(Decimal amount, cDocTenderItem aReturn, String docName, Int64? pReceiptNum)
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            cCardResponse CardResp = null;

            cDebug.journal_EpsStart();

            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                // FullAmount is converted with cConvert.ToDecimalVar and passed alongside RefNum.
                // The amount being refunded again goes as a string.
                CardResp = ccs.RefundTransaction(PersistenceManager.DefaultManager, cConvert.ToDecimalVar(aReturn.FullAmount), aReturn.RefNum, amount.ToString());

                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }

            if (processor == "None")
            {
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount); 
            }

            if (processor == "Mercury TranSentry")
            {
                // A null tender item calls ProcessReturn without a token; otherwise the tender's
                // Token is sent.
                if (aReturn != null)
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount, aReturn.Token);
                    if (CardResp.CmdStatus != "")xEPSResponseBox.ShowForm(CardResp);
                }
                else
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount);
                    if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                }
                
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                if (amount > 0) // taking a tender off reverses it: a payment is refunded, a refund charged again
                {
                    if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVReturn(amount, pReceiptNum);
                    else CardResp = cDataCap.Process_CreditReturn(amount, pReceiptNum);
                }
                else
                {
                    // Example: amount -20 or 0 goes to the sale call with that value unchanged,
                    // while 20 goes to the return call above.
                    if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVSale(amount, pReceiptNum);
                    else CardResp = cDataCap.Process_CreditSale(amount, pReceiptNum);
                }

                if (CardResp.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(CardResp);
                }
            }

            if (processor == "EConduit")
            {
                if (amount != 0)
                {
                    if (eConduit == null) eConduit = new FrontEndV1_4.EpsClasses.EConduit.cEConduit();
                    // Here the original is identified by the tender's RefNum rather than a
                    // TransNum. A zero amount skipped this call above.
                    FrontEndV1_4.EpsClasses.EConduit.jRunTransaction res = eConduit.ReturnTransaction(aReturn.RefNum, amount);
                    switch(res.ResultCode)
                    {
                        case "Error":
                            Console.WriteLine(res.Message); 
                            break;
                        case "Approved":
                            CardResp = new cCardResponse()
                            {
                                AID = res.EMV_AID,
                                Amount = res.Amount.ToString(),
                                AuthCode = res.AuthCode,
                                TransId = res.RefID,
                                Token = res.CardToken,
                                TSI = res.EMV_TSI,
                                TVR = res.EMV_TVR,
                                ARC = res.EMV_ARC,
                                CVM = res.EMV_CVM,
                                Code = res.ResultCode == "Approved" ? "1" : "0",
                                Time = DateTime.Parse(res.TransactionDate).TimeOfDay.ToString(),
                                RefNum = res.RefID.ToString(),
                            };
                            break;
                        default:
                            break;
                    }
                }
            }

            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }

        /// <summary>
        /// Takes the original's full amount, reference number and token as plain values instead of
        /// an entity or tender item.
        /// </summary>
        public cCardResponse RunReturn(Decimal amount, Decimal? amountFull, String refNum, string token, String docName, Int64? pReceiptNum)
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            cCardResponse CardResp = null;

            cDebug.journal_EpsStart();

            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                // amountFull may be null and is passed as it is, together with refNum.
                CardResp = ccs.RefundTransaction(PersistenceManager.DefaultManager, amountFull, refNum, amount.ToString());

                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }

            if (processor == "None")
            {
                cCardNoProcessor proc = new cCardNoProcessor();
                CardResp = proc.RunTrans(amount); 
            }

            if (processor == "Mercury TranSentry")
            {
                // A token that is null, empty or only whitespace leads to a return without a
                // token.
                if (!String.IsNullOrWhiteSpace(token))
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount, token);
                    if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                }
                else
                {
                    CardResp = cMercuryPaymentSwitch.ProcessReturn(amount);
                    if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                }
               
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                if (amount < 0)
                {
                    if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVReturn(amount, pReceiptNum);
                    else CardResp = cDataCap.Process_CreditReturn(amount, pReceiptNum);
                }
                else
                {
                    if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVSale(amount, pReceiptNum);
                    else CardResp = cDataCap.Process_CreditSale(amount, pReceiptNum);
                }
                
                if (CardResp.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(CardResp);
                }
            }
            if (processor == "EConduit")
            {
                // Only a negative amount reaches eConduit.RunReturn; zero or positive leaves
                // CardResp null. Unlike the other return overloads, the response is built whatever
                // the ResultCode, with Code "0" for anything but Approved.
                if (amount < 0)
                {
                    FrontEndV1_4.EpsClasses.EConduit.jRunTransaction res = eConduit.RunReturn(amount, refNum);
                    if (res.ResultCode == "Error")
                    {
                        Console.WriteLine(res.Message);
                    }

                    // There is no catch here, so an unparsable TransactionDate makes
                    // DateTime.Parse throw out of the method, and the closing journal entry is not
                    // written.
                    CardResp = new cCardResponse()
                    {
                        AID = res.EMV_AID,
                        Amount = res.Amount.ToString(),
                        AuthCode = res.AuthCode,
                        TransId = res.RefID,
                        Token = res.CardToken,
                        TSI = res.EMV_TSI,
                        TVR = res.EMV_TVR,
                        ARC = res.EMV_ARC,
                        CVM = res.EMV_CVM,
                        Code = res.ResultCode == "Approved" ? "1" : "0",
                        Time = DateTime.Parse(res.TransactionDate).TimeOfDay.ToString(),
                        RefNum = res.RefID.ToString(),
                    };
                    
                }
            }
            cDebug.journal_Eps(CardResp, docName);
            return CardResp;
        }

        /// <summary>
        /// Reverses an earlier charge given as aOriginal. No block handles the no-processor
        /// setting, so that setting returns null.
        /// </summary>
        public cCardResponse RunVoid(ReceiptCharge aOriginal, Decimal amount, String docName)
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            cCardResponse CardResp = null;

            cDebug.journal_EpsStart();

            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                CardResp = ccs.VoidTransaction(aOriginal);

                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }

            if (processor == "Mercury TranSentry")
            {
                // The switch class receives the whole original charge plus the amount to void.
                CardResp = cMercuryPaymentSwitch.ProcessVoid(aOriginal, amount);
                if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                // EMV voids need the original TransNum, ApprovalCode, AcqRefData and ProcessData,
                // with null in the second position. Non-EMV voids need only TransNum and
                // ApprovalCode.
                if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVVoidSale(amount, null, aOriginal.TransNum, aOriginal.ApprovalCode, aOriginal.AcqRefData, aOriginal.ProcessData);
                else CardResp = cDataCap.Process_CreditVoidSale(amount, aOriginal.TransNum, aOriginal.ApprovalCode);
                
                if (CardResp.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(CardResp);
                }
            }
            if (processor == "EConduit")
            {
                // The void is keyed by the original TransNum. The reply is mapped whatever its
                // ResultCode, with Code "1" only for Approved.
                FrontEndV1_4.EpsClasses.EConduit.jRunTransaction res = eConduit.voidTransaction(aOriginal.TransNum, amount);
                CardResp = new cCardResponse()
                {
                    AID = res.EMV_AID,
                    Amount = res.Amount.ToString(),
                    AuthCode = res.AuthCode,
                    TransId = res.RefID,
                    Token = res.CardToken,
                    TSI = res.EMV_TSI,
                    TVR = res.EMV_TVR,
                    ARC = res.EMV_ARC,
                    CVM = res.EMV_CVM,
                    Code = res.ResultCode == "Approved" ? "1" : "0",
                    Time = DateTime.Parse(res.TransactionDate).TimeOfDay.ToString(),
                    RefNum = res.RefID.ToString(),
                };
            }
            // The journal entry is written with an empty document name.
            cDebug.journal_Eps(CardResp, "");
            return CardResp;
        }

        /// <summary>
        /// Same as the overload above, except that pReceiptNum is passed to the non-EMV void call.
        /// The EMV void call is identical in both.
        /// </summary>
        public cCardResponse RunVoid(ReceiptCharge aOriginal, Decimal amount, String docName, Int64? pReceiptNum)
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            cCardResponse CardResp = null;

            cDebug.journal_EpsStart();

            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
                cEPSTransaction ccs = new cEPSTransaction();
                CardResp = ccs.VoidTransaction(aOriginal);

                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.Code);
            }

            if (processor == "Mercury TranSentry")
            {
                CardResp = cMercuryPaymentSwitch.ProcessVoid(aOriginal, amount);
                if (CardResp.CmdStatus != "") xEPSResponseBox.ShowForm(CardResp);
                if (!(CardResp == null)) cEpsLogging.WriteCardSaleResult(CardResp.CmdStatus);
            }

            if (processor == "DataCap")
            {
                if (cDataCapSecureDevice.isEMV()) CardResp = cDataCap.Process_EMVVoidSale(amount, null, aOriginal.TransNum, aOriginal.ApprovalCode, aOriginal.AcqRefData, aOriginal.ProcessData);
                else CardResp = cDataCap.Process_CreditVoidSale(amount, aOriginal.TransNum, aOriginal.ApprovalCode, pReceiptNum);
                
                if (CardResp.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(CardResp);
                }
            }
            if (processor == "EConduit")
            {
                FrontEndV1_4.EpsClasses.EConduit.jRunTransaction res = new FrontEndV1_4.EpsClasses.EConduit.jRunTransaction();
                // Overwrites the object created on the previous line; only the returned reply is
                // used.
                res = eConduit.voidTransaction(aOriginal.TransNum, amount);
                CardResp = new cCardResponse()
                {
                    AID = res.EMV_AID,
                    Amount = res.Amount.ToString(),
                    AuthCode = res.AuthCode,
                    TransId = res.RefID,
                    Token = res.CardToken,
                    TSI = res.EMV_TSI,
                    TVR = res.EMV_TVR,
                    ARC = res.EMV_ARC,
                    CVM = res.EMV_CVM,
                    Code = res.ResultCode == "Approved" ? "1" : "0",
                    Time = DateTime.Parse(res.TransactionDate).TimeOfDay.ToString(),
                    RefNum = res.RefID.ToString(),
                };
            }
            cDebug.journal_Eps(CardResp, "");
            return CardResp;
        }

        public void CloseBatch()
        {
            String processor;
            processor = FrontEndV1_4.Settings.EpsSettings.Default.processor;
            
            if (processor == "Heartland")
            {
            }

            if (processor == "Authorize.net")
            {
            }

            if (processor == "None")
            {
            }

        }

        /// <summary>
        /// Decides from the charge's timestamp whether it falls on the settled side of the cutoff.
        /// A charge from an earlier day counts as batched. A same-day charge counts as batched when
        /// its time of day is before the cutoff's. Example: with a cutoff of 22:00, a charge today
        /// at 15:00 gives true and one at 23:00 gives false.
        /// </summary>
        public bool ChargeIsBatched(ReceiptCharge aOriginal)
        { 
           
            bool batched = false;
            try
            {
                // Only the time-of-day part of this setting is used in the comparison below.
                DateTime cutoff = FrontEndV1_4.Settings.EpsSettings.Default.SettlementCutOff;
                DateTime transaction = cConvert.ToDateTime(aOriginal.TimeStamp);

                // Compares calendar dates only, so any earlier day returns true whatever the time.
                if (DateTime.Today.Date > transaction.Date) return true;
                if (cutoff.TimeOfDay > transaction.TimeOfDay) return true;

                return false;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            // Reached only when the try block throws, after logging, and it returns false.
            return batched;
        }
    }
}
