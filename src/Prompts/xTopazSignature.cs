/*
 * Drives a Topaz signature pad through a small state machine: one or two screens of terms, then a
 * signing window, then the captured signature is turned into stored chunks. Load draws the first
 * terms screen and the Ok and Cancel hotspots. Every pen lift lands in sigPlusNET1_PenUp, which
 * checks which hotspot was touched and uses the screen field to advance, go back, clear, accept or
 * close. On acceptance the signature image becomes a base64 JPEG, which BuildSignatureList cuts
 * into EpsSignature rows held in the static mReturn. ShowForm and GetSignature run the dialog
 * modally and return that shared list, and FormClosing resets the pad.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Topaz;
using System.Drawing;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Prompts
{
    public partial class xTopazSignature : DevExpress.XtraEditors.XtraForm
    {
        IdeaBlade.Persistence.PersistenceManager mPersMgr;
        EntityList<Model.EpsSignature> mEpsSignature;
        /// <summary>
        /// Static so the static ShowForm and GetSignature can return it after the form is disposed;
        /// each new form empties it, so the same list instance is reused by every prompt.
        /// </summary>
        static EntityList<Model.EpsSignature> mReturn;

        Bitmap sign;
        Bitmap ok;
        Bitmap clear;
        Bitmap please;
        int lcdX;
        int lcdY;
        /// <summary>
        /// Which step the next press on hotspot 0 acts on: 1 draws the second terms text, 2 opens
        /// the signing window. Load starts at 2 when sigPrompt_Terms2 is empty, which skips the
        /// second terms screen.
        /// </summary>
        int screen;
        uint lcdSize;
        /// <summary>
        /// data and data2 keep the two terms texts last shown, so the Ok handler can pass them to
        /// SetAutoKeyData.
        /// </summary>
        string data;
        string data2;

        public xTopazSignature(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            InitializeComponent();
            this.Text = "Get Signature";
            mPersMgr = pPersMgr;
            mEpsSignature = new EntityList<Model.EpsSignature>();
            if (mReturn == null)
                mReturn = new EntityList<Model.EpsSignature>();
            else
                mReturn.Clear();
        }

        /// <summary>
        /// The constructor clears mReturn, so the list holds only rows from this dialog and stays
        /// empty if the customer exits before any Ok.
        /// </summary>
        public static EntityList<Model.EpsSignature> ShowForm(IdeaBlade.Persistence.PersistenceManager pPersMgr)
        {
            xTopazSignature f = new xTopazSignature(pPersMgr);
            f.ShowDialog();
            f.Dispose();
            return mReturn;
        }

        /// <summary>
        /// Runs the same dialog as ShowForm, then puts the charge receipt's Id on every returned
        /// row; a failure here, such as a null pAudit, is logged and the rows come back without
        /// that link.
        /// </summary>
        public static EntityList<Model.EpsSignature> GetSignature(IdeaBlade.Persistence.PersistenceManager pPersMgr, Model.ReceiptCharge pAudit)
        {
            xTopazSignature f = new xTopazSignature(pPersMgr);
            f.ShowDialog();
            f.Dispose();
            try
            {
                decimal audit_id = pAudit.Id;
                foreach (Model.EpsSignature row in mReturn)
                {
                    row.ReceiptChargeId = audit_id;
                }
            }catch(Exception e){
                cDebug.log_Exception(e);
            }
            
            return mReturn;
        }

        private void sigPlusNET1_PenDown(object sender, EventArgs e)
        {

        }

        private void sigPlusNET1_PenUp(object sender, EventArgs e)
        {
            // Hotspots 0 and 1 exist only on the terms screens, and the signing setup clears the
            // list and adds 2 and 3, so the first two branches handle navigation and the last two
            // handle signing.
            if (sigPlusNET1.KeyPadQueryHotSpot(0) > 0)//  Ok key pressed
            {
                if (this.screen == 1)
                {
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 16, 45, 50, 15);        //  Clear Ok key area
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);        //  Clear area above box for topaz ink
                    Font fnt = new Font("Arial", 9, FontStyle.Regular);
                    // Words are packed into lines narrower than lcdX: each word is appended and
                    // measured, and a trailing space is kept only if it still fits. When a word
                    // overflows, the line built so far is written at height j, j moves down by one
                    // text height, and i-- retries the same word on the new line. For example, if
                    // "accept the " fits but "accept the terms" does not, "accept the " is written
                    // and "terms" starts the next line.
                    data2 = FrontEndV1_4.EpsClasses.cEpsSettings.sigPrompt_Terms2;
                    string[] sa = data2.Split(' ');
                    string line = "";
                    string workstring = "";
                    int j = 0;
                    int width;
                    for (int i = 0; i < sa.Length; i++)
                    {
                        workstring += sa[i];
                        width = sigPlusNET1.LCDStringWidth(fnt, workstring);
                        if (width < lcdX)
                        {
                            line = workstring;
                            workstring += " ";
                            width = sigPlusNET1.LCDStringWidth(fnt, workstring);
                            if (width < lcdX)
                            {
                                line = workstring;
                            }
                        }
                        else
                        {
                            int height = sigPlusNET1.LCDStringHeight(fnt, workstring);
                            sigPlusNET1.LCDWriteString(0, 2, 0, j, fnt, line);
                            workstring = "";
                            line = "";
                            j += (short)height;
                            i--;
                        }
                    }
                    // Writes the last partial line, which the loop never writes itself.
                    if (line != "")
                    {
                        sigPlusNET1.LCDWriteString(0, 2, 0, j, fnt, line);
                    }
                    sigPlusNET1.LCDWriteString(0, 2, 15, 45, fnt, "Continue");
                    sigPlusNET1.LCDWriteString(0, 2, 200, 45, fnt, "Back");
                    // The next Continue now opens the signing window.
                    screen = 2;
                }
                else if (this.screen == 2)
                {
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 16, 45, 50, 15);        //  Clear Ok key area
                    sigPlusNET1.LCDRefresh(2, 0, 0, 240, 64);        //  Clear area above box for topaz ink
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.KeyPadClearHotSpotList();
                    sigPlusNET1.KeyPadAddHotSpot(2, 1, 10, 5, 53, 17);    //  Clear key hot spot: Index = 2, Windows, XY = 10,5 and WH = 53,17
                    sigPlusNET1.KeyPadAddHotSpot(3, 1, 197, 5, 19, 17);    //  Ok key hot spot: Index = 3, Windows, XY = 197,5 and WH = 19,17
                    sigPlusNET1.LCDSetWindow(2, 22, 236, 40);            //  Set LCD window top left XY and bottom right XY
                    sigPlusNET1.SetSigWindow(1, 0, 22, 240, 40);        // Set signature window top left XY and bottom right XY
                    labelUserStatus.Text = "Waiting on Signature";

                }
                sigPlusNET1.SetLCDCaptureMode(2);
            }

            else if (sigPlusNET1.KeyPadQueryHotSpot(1) > 0)//  Cancel key pressed
            {
                // When sigPrompt_Terms2 is empty, screen 2 means the first terms page is showing,
                // so its Exit key must close the form instead of acting as Back.
                if (this.screen == 2 && FrontEndV1_4.EpsClasses.cEpsSettings.sigPrompt_Terms2 == "")
                    this.screen = 1;
                if (this.screen == 1)
                {
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 200, 45, 20, 15);    //  Clear Ok key area
                    sigPlusNET1.SetLCDCaptureMode(1);
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);    //  Clear area above box for topaz ink
                    sigPlusNET1.SetTabletState(0);
                    this.Close();
                }
                else if (this.screen == 2)
                {
                    // Back: redraws the first terms text with the same wrapping as Load and
                    // returns to screen 1.
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 200, 45, 25, 15);        //  Clear Ok key area
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);        //  Clear area above box for topaz ink
                    Font fnt = new Font("Arial", 9, FontStyle.Regular);
                    data = FrontEndV1_4.EpsClasses.cEpsSettings.sigPrompt_Terms;
                    string[] sa = data.Split(' ');
                    string line = "";
                    string workstring = "";
                    int j = 0;
                    int width;
                    for (int i = 0; i < sa.Length; i++)
                    {
                        workstring += sa[i];
                        width = sigPlusNET1.LCDStringWidth(fnt, workstring);
                        if (width < lcdX)
                        {
                            line = workstring;
                            workstring += " ";
                            width = sigPlusNET1.LCDStringWidth(fnt, workstring);
                            if (width < lcdX)
                            {
                                line = workstring;
                            }
                        }
                        else
                        {
                            int height = sigPlusNET1.LCDStringHeight(fnt, workstring);
                            sigPlusNET1.LCDWriteString(0, 2, 0, j, fnt, line);
                            workstring = "";
                            line = "";
                            j += (short)height;
                            i--;
                        }
                    }
                    if (line != "")
                    {
                        sigPlusNET1.LCDWriteString(0, 2, 0, j, fnt, line);
                    }
                    sigPlusNET1.LCDWriteString(0, 2, 15, 45, fnt, "Continue");
                    sigPlusNET1.LCDWriteString(0, 2, 200, 45, fnt, "Exit");
                    screen = 1;
                }
                sigPlusNET1.SetLCDCaptureMode(2);
            }
            else if (sigPlusNET1.KeyPadQueryHotSpot(2) > 0)//  Clear key pressed
            {
                // Clear wipes only the ink; the hotspots and the signing window stay as they are.
                sigPlusNET1.ClearSigWindow(1);
                sigPlusNET1.LCDRefresh(1, 10, 0, 53, 17);    //  Clear Sign Here message area
                sigPlusNET1.LCDRefresh(2, 0, 0, 240, 64);    //  Clear area above box for topaz ink
                sigPlusNET1.ClearTablet();
            }
            else if (sigPlusNET1.KeyPadQueryHotSpot(3) > 0)//  Ok button was pressed
            {
                sigPlusNET1.ClearSigWindow(1);
                labelUserStatus.Text = "Processing Signature";
                labelUserStatus.Refresh();
                // data2 is still empty here when the second terms screen was skipped, because Load
                // resets both texts.
                sigPlusNET1.SetSigCompressionMode(1);            //  Use bitmap data compression
                sigPlusNET1.AutoKeyStart();                    //  Use auto key signature to store a document hash in the signature
                sigPlusNET1.SetAutoKeyData(data);                //  Store the data previously entered at the beginning of the signing process
                sigPlusNET1.SetAutoKeyData(data2);                //  Store the data previously entered at the beginning of the signing process
                sigPlusNET1.AutoKeyFinish();
                sigPlusNET1.SetEncryptionMode(2);            //  Set bitmap and auto key data encryption
                sigPlusNET1.SetImageXSize(400);            //  Set signature bitmap image size
                sigPlusNET1.SetImageYSize(100);
                sigPlusNET1.SetImagePenWidth(8);            //  Set pen width of image to create more pixels per stroke
                sigPlusNET1.SetJustifyMode(5);            //  Set method for resizing signature within a specific sized rectangle
                Image imageBitmap = sigPlusNET1.GetSigImage();    //  Save generated model128 bitmap to an Image object
                // The image is 400 by 100, which matches the pX and pY stored on every chunk.
                string sigB64 = ImageToBase64(imageBitmap, System.Drawing.Imaging.ImageFormat.Jpeg);
                //  Convert image to a base64 encoded string
                BuildSignatureList(sigB64);
                sigPlusNET1.LCDRefresh(1, 210, 3, 14, 14);    //  Clear Ok key image
                // The chunk list is filled before this check, so after an empty pad it holds those
                // rows until a later Ok replaces them. When points exist, the pad shows the
                // completion text and the form closes.
                if (sigPlusNET1.NumberOfTabletPoints() > 0)
                {
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);
                    Font arialBoldFont = new Font("Arial", 9, FontStyle.Regular);
                    sigPlusNET1.LCDWriteString(0, 2, 35, 25, arialBoldFont, "Signature capture complete.");
                    // Sleep blocks the UI thread, so the form does not respond for these two
                    // seconds.
                    System.Threading.Thread.Sleep(2000);
                    this.Close();
                }
                else
                {
                    // With no points captured, the please graphic shows for 750 ms, then the ink
                    // is cleared and capture is set up again for another try.
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);    //  Clear area above box for topaz ink
                    sigPlusNET1.LCDSendGraphic(0, 2, 4, 20, please);
                    System.Threading.Thread.Sleep(750);
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(2, 0, 0, 240, 64);    //  Clear area above box for topaz ink
                    sigPlusNET1.SetLCDCaptureMode(2);
                }
            }
            // Runs after every pen lift, whichever branch was taken.
            sigPlusNET1.ClearSigWindow(1);
        }

        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            return EpsClasses.cEpsSignature.ImageToBase64(image, format);
        }

        public Image Base64ToImage(string base64String)
        {
            return EpsClasses.cEpsSignature.Base64ToImage(base64String);
        }

        /// <summary>
        /// Puts *TOPAZ* in front of the base64 text and cuts the result into pieces of at most 2500
        /// characters, one EpsSignature per piece, with PageId counting up from 1. For example,
        /// 6000 base64 characters become 6007 characters and three rows of 2500, 2500 and 1007. An
        /// empty input still gives one row that holds only the prefix.
        /// </summary>
        private void BuildSignatureList(string sigBase64)
        {
            var result = new EntityList<Model.EpsSignature>();
            
            try
            {
                string tempString = "*TOPAZ*" + sigBase64;
                int pX = Convert.ToInt32(400);
                int pY = Convert.ToInt32(100);
                int pageCnt = 0;
                List<string> printOutList = new List<string>();
                string signature = tempString;
                while (signature.Length > 0)
                {
                    pageCnt = pageCnt + 1;
                    if (signature.Length > 2500)
                    {
                        string strTemp = signature.Substring(0, 2500);
                        signature = signature.Substring(2500);

                        var sig = Model.EpsSignature.Create(Form1.mPersMgr,
                            cCompany.CompanyCode,
                            cCompany.currentInvGroupId,
                            strTemp,
                            pX, pY,
                            null,
                            DateTime.Now);
                        sig.PageId = pageCnt;

                        result.Add(sig);
                    }
                    else
                    {
                        string strTemp = signature;
                        signature = "";
                        var sig = Model.EpsSignature.Create(Form1.mPersMgr,
                            cCompany.CompanyCode,
                            cCompany.currentInvGroupId,
                            strTemp,
                            pX, pY,
                            null,
                            DateTime.Now);
                        sig.PageId = pageCnt;

                        result.Add(sig);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            // Runs even after a logged exception, so mReturn then gets whatever rows were built
            // before the failure.
            mReturn.ReplaceRange(result);
        }

        private void xTopazSignature_Load(object sender, EventArgs e)
        {
            try
            {
                data = "";
                data2 = "";
                labelUserStatus.Text = "Showing User Terms and Conditions";
                // The graphics are loaded again each time Load runs, and cmdStart_Click also runs
                // it.
                sign = new Bitmap(FrontEndV1_4.Properties.Resources.Sign);
                ok = new Bitmap(FrontEndV1_4.Properties.Resources.OK);
                clear = new Bitmap(FrontEndV1_4.Properties.Resources.CLEAR);
                please = new Bitmap(FrontEndV1_4.Properties.Resources.please);
                sigPlusNET1.SetTabletState(1);
                sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);
                sigPlusNET1.SetTranslateBitmapEnable(false);
                sigPlusNET1.LCDSendGraphic(1, 2, 0, 20, sign);
                sigPlusNET1.LCDSendGraphic(1, 2, 207, 4, ok);
                sigPlusNET1.LCDSendGraphic(1, 2, 15, 4, clear);

                lcdSize = sigPlusNET1.LCDGetLCDSize();        //  Returns LCD pixel width and height
                this.lcdX = (int)((lcdSize) & 0xFFFF);            //  LCD pixel width is stored in lower 16 bits
                this.lcdY = (int)(((lcdSize) >> 16) & 0xFFFF);    //  LCD pixel height is stored in upper 16 bits

                Font fnt = new Font("Arial", 9, FontStyle.Regular);
                data = FrontEndV1_4.EpsClasses.cEpsSettings.sigPrompt_Terms;
                // Same word-wrapping as in the pen-up handler, here for the first terms text.
                string[] sa = data.Split(' ');
                string line = "";
                string workstring = "";
                int j = 0;
                int width;
                for (int i = 0; i < sa.Length; i++)
                {
                    workstring += sa[i];
                    width = sigPlusNET1.LCDStringWidth(fnt, workstring);
                    if (width < lcdX)
                    {
                        line = workstring;
                        workstring += " ";
                        width = sigPlusNET1.LCDStringWidth(fnt, workstring);
                        if (width < lcdX)
                        {
                            line = workstring;
                        }
                    }
                    else
                    {
                        int height = sigPlusNET1.LCDStringHeight(fnt, workstring);
                        sigPlusNET1.LCDWriteString(0, 2, 0, j, fnt, line);
                        workstring = "";
                        line = "";
                        j += (short)height;
                        i--;
                    }
                }
                if (line != "")
                {
                    sigPlusNET1.LCDWriteString(0, 2, 0, j, fnt, line);
                }
                sigPlusNET1.LCDWriteString(0, 2, 15, 45, fnt, "Continue");
                sigPlusNET1.LCDWriteString(0, 2, 200, 45, fnt, "Exit");

                sigPlusNET1.KeyPadAddHotSpot(0, 1, 12, 40, 40, 15);    //  Ok key hot spot: Index = 0, Windows, XY = 12,40 and WH = 40,15
                sigPlusNET1.KeyPadAddHotSpot(1, 1, 195, 40, 20, 15);    //  Cancel key hot spot: Index = 1, Windows, XY = 195,40 and WH = 20,15
                sigPlusNET1.ClearTablet();

                // The LCD and signature windows stay at 1 by 1 on the terms screens; the screen 2
                // Ok branch widens them to the signing band from y 22 to 40.
                sigPlusNET1.LCDSetWindow(0, 0, 1, 1);
                sigPlusNET1.SetSigWindow(1, 0, 0, 1, 1);
                sigPlusNET1.SetLCDCaptureMode(2);
                this.screen = 1;
                if (FrontEndV1_4.EpsClasses.cEpsSettings.sigPrompt_Terms2 == "")
                    this.screen = 2;

            }
            catch
            {
                // Any failure while setting up the pad closes the form, and mReturn stays empty
                // from the constructor.
                this.Close();
            }
        }

        /// <summary>
        /// Restores the full 240 by 64 LCD and signature windows, drops all hotspots and turns the
        /// tablet off, whichever way the form closes.
        /// </summary>
        private void xTopazSignature_FormClosing(object sender, FormClosingEventArgs e)
        {
            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;

            sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);
            sigPlusNET1.LCDSetWindow(0, 0, 240, 64);
            sigPlusNET1.SetSigWindow(1, 0, 0, 240, 64);
            sigPlusNET1.KeyPadClearHotSpotList();

            end = DateTime.Now;
            end = DateTime.Now;
            sigPlusNET1.SetLCDCaptureMode(1);
            sigPlusNET1.SetTabletState(0);    //  Turn off display of sigPlusNET1 signature data
            end = DateTime.Now;
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            // Runs the whole setup again, which resets data, data2 and screen to the first terms
            // page.
            xTopazSignature_Load(new object(), new EventArgs());
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing from the form button also goes through FormClosing, and mReturn keeps
            // whatever the last Ok stored.
            this.Close();
        }
    }
}
