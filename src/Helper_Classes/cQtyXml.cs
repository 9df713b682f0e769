/*
 * Turns lists of quantity updates into XML text with XmlSerializer and back, and keeps a pending
 * list in one fixed local file. Writing puts every update into a single RealTimeInvQtyUpdate
 * group, stamps it with the company code, wraps it in a RealTimeXml root and hands the text to
 * cXmlOutput.OutputXmlSlim. Reading loads the whole file, deletes it, deserializes it and flattens
 * every group back into one list. Failures become an empty list, an empty string or null instead
 * of being thrown, except in the RealTimeXml overload of ConvertToString.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace FrontEndV1_4.Helper_Classes
{
    class cQtyXml
    {
        private static string fileFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DaldaRix") + Path.DirectorySeparatorChar;
        private static string fileName = "QtyUpdateList_POS.xml";

        /// <summary>
        /// Parses XML text into a RealTimeXml. On any failure it shows the message and stack trace
        /// in a DevExpress message box and returns null instead of throwing.
        /// </summary>
        public static RealTimeXml ConvertToObject(string xml)
        {
            RealTimeXml update = null;
            StringReader reader = null;
            XmlTextReader xmlReader = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(RealTimeXml));
                reader = new StringReader(xml);
                xmlReader = new XmlTextReader(reader);
                return (RealTimeXml)serializer.Deserialize(xmlReader);
            }
            catch (Exception ex)
            {
                string msg = string.Format("Error During Convert. Message: {0}, StackTrace: {1}", ex.Message, ex.StackTrace);
                DevExpress.XtraEditors.XtraMessageBox.Show(msg);
                update = null;
            }
            finally
            {
                // This runs on both the return path and the exception path, so both readers are
                // closed either way.
                if (reader != null) reader.Close();
                if (xmlReader != null) xmlReader.Close();
            }
            // Only reached after the catch has run, so the result here is always null.
            return update;
        }

        public static string ConvertToString(List<RealTimeQtyUpdate> qtyUpdateList)
        {
            String outString = "";
            try
            {
                RealTimeXml outXml = new RealTimeXml();
                // All updates go into one group, so the document always holds exactly one
                // RealTimeInvQtyUpdate, even for an empty list.
                outXml.InvQtyUpdate = new RealTimeInvQtyUpdate[1];
                RealTimeInvQtyUpdate invQty = new RealTimeInvQtyUpdate();
                invQty.CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
                invQty.QtyUpdate = new RealTimeQtyUpdate[qtyUpdateList.Count];
                for (int i = 0; i < qtyUpdateList.Count; i++)
                {
                    invQty.QtyUpdate[i] = qtyUpdateList[i];
                }
                outXml.InvQtyUpdate[0] = invQty;
                // Calls the RealTimeXml overload. An exception there, or a null list above, is
                // logged and leaves the empty string as the result.
                outString = ConvertToString(outXml);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return outString;
        }

        /// <summary>
        /// Serializes without a try, so errors reach the caller; the list overload catches them.
        /// </summary>
        public static String ConvertToString(RealTimeXml xml)
        {
            String outString = "";
            StringWriter stringWriter = new StringWriter();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(RealTimeXml));
            xmlSerializer.Serialize(stringWriter, xml);
            outString = stringWriter.ToString();
            return outString;
        }

        public static List<RealTimeQtyUpdate> ReadQtyUpdateFromFile()
        {
            List<RealTimeQtyUpdate> updateList = new List<RealTimeQtyUpdate>();
            try
            {
                String fullPath = fileFolder + fileName;
                if (File.Exists(fullPath))
                {
                    FileStream fileStream = new FileStream(fullPath, FileMode.Open, FileAccess.Read);
                    StreamReader streamReader = new StreamReader(fileStream);
                    string inputXml = streamReader.ReadToEnd();
                    fileStream.Flush();
                    streamReader.Close();
                    fileStream.Close();
                    // The file is deleted as soon as its text is read and before parsing, so each
                    // saved list is handed out at most once, even when its contents cannot be
                    // parsed.
                    File.Delete(fullPath);
                    // ConvertToObject returns null on bad XML. The member access below then
                    // throws, the catch logs it, and the returned list stays empty.
                    RealTimeXml input = cQtyXml.ConvertToObject(inputXml);
                    if (input.InvQtyUpdate != null)
                    {
                        // Flattens every group's QtyUpdate array into one list, skipping null
                        // groups and null arrays.
                        foreach (RealTimeInvQtyUpdate xmlInvQtyUpdate in input.InvQtyUpdate)
                        {
                            if (xmlInvQtyUpdate.QtyUpdate != null)
                            {
                                foreach (RealTimeQtyUpdate xmlQtyUpdate in xmlInvQtyUpdate.QtyUpdate)
                                {
                                    updateList.Add(xmlQtyUpdate);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return updateList;
        }

        private static string XmlToString(XmlDocument xml)
        {
            String outString = "";
            StringWriter stringWriter = new StringWriter();
            XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter);
            xmlTextWriter.Formatting = Formatting.Indented;
            xml.WriteTo(xmlTextWriter);
            outString = stringWriter.ToString();
            return outString;
        }

        public static void WriteQtyUpdateToFile(List<RealTimeQtyUpdate> qtyUpdateList)
        {
            try
            {
                string xml = cQtyXml.ConvertToString(qtyUpdateList);
                string fullPath = fileFolder + fileName;
                cXmlOutput.OutputXmlSlim(xml, fullPath, false);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }

}
