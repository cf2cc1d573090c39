/*
 * Tells whether the clipboard holds an XML document from producer CYVELIA for program
 * Praticus-37/08 and, when it does, stores in the static fileNameInClipboard a path in the temp
 * folder built from a file name read from that document. CheckClipBoardContent reads the clipboard
 * through Windows Forms, which requires an STA thread. fileNameInClipboard keeps its previous
 * value whenever the check fails, so it only reflects the current clipboard right after a true
 * result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Praticus.Converter2011
{
    internal sealed class ClipBoardManager
    {
        public ClipBoardManager()
        {
        }
        #region Statics
        public static string fileNameInClipboard = string.Empty;
        /// <summary>
        /// Returns true only for XML whose root has producer "CYVELIA", program "Praticus-37/08"
        /// and version "6.00a" or "7.00".
        /// </summary>
        public static bool CheckClipBoardContent()
        {
            bool isAValidCyveliaSoftwareFile = false;

            IDataObject clipDataObj = Clipboard.GetDataObject();

            if (clipDataObj == null)
            {
                isAValidCyveliaSoftwareFile = false;
            }
            else
            {
                // Only the first listed format is checked; unless System.String comes first, the
                // result is false and the data is never read.
                if (clipDataObj.GetFormats().Length == 0 || !clipDataObj.GetFormats()[0].Equals("System.String"))
                {
                    isAValidCyveliaSoftwareFile = false;
                }
                else
                {
                    isAValidCyveliaSoftwareFile = true;
                    string sData = clipDataObj.GetData("System.String") as string;
                    // A cheap substring test rules out unrelated text before any attempt to parse
                    // it as XML.
                    if (sData.Contains("CYVELIA") && sData.Contains("Praticus-37/08"))
                    {

                        XmlDocument document = new XmlDocument();
                        try
                        {
                            // From here the checks below set the result, and any exception from
                            // parsing or from a missing child node ends in the catch, which
                            // returns false.
                            isAValidCyveliaSoftwareFile = false;

                            document.InnerXml = sData;

                            // Navigation is positional: ChildNodes[1] expects the root element
                            // after one leading node such as the XML declaration, and the root's
                            // children 0, 2, 3 and 4 are read as producer, program name, version
                            // and file name.
                            XmlNode nodeProducer = document.ChildNodes[1].ChildNodes[0];
                            if (nodeProducer.InnerText == "CYVELIA")
                            {
                                XmlNode nodeProgramName = document.ChildNodes[1].ChildNodes[2];
                                if (nodeProgramName.InnerText.Equals("Praticus-37/08"))
                                {
                                    isAValidCyveliaSoftwareFile = true;
                                }

                                XmlNode nodeVersion = document.ChildNodes[1].ChildNodes[3];

                                // Only versions 6.00a and 7.00 are accepted; any other version
                                // text gives false.
                                if (nodeVersion.InnerText == "6.00a" ||
                                        nodeVersion.InnerText == "7.00")
                                {
                                    isAValidCyveliaSoftwareFile = true;
                                }
                                else
                                {
                                    isAValidCyveliaSoftwareFile = false;
                                }

                                if (isAValidCyveliaSoftwareFile == true)
                                {
                                    XmlNode nodeFileName = document.ChildNodes[1].ChildNodes[4];

                                    // The file name from child 4 is combined with the temp folder
                                    // path, and only this branch updates the static field.
                                    fileNameInClipboard = Path.Combine(Path.GetTempPath(), nodeFileName.InnerText);
                                }
                            }
                            else
                            {
                                isAValidCyveliaSoftwareFile = false;
                            }
                        }
                        catch
                        {
                            isAValidCyveliaSoftwareFile = false;
                        }
                    }
                    else isAValidCyveliaSoftwareFile = false;
                }
            }
            return isAValidCyveliaSoftwareFile;
        }
        #endregion
    }

}
