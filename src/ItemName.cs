/*
 * Looks up display text by ID in the item XML file, rereading the file on every call. getElement
 * turns literal \n sequences into real line breaks and fills {0}-style placeholders from args. An
 * unknown ID returns the NOT_FOUND text, and any load or format error is logged and also yields
 * that text.
 */
using System;
using System.Xml;

namespace 遺失物管理プログラム {
    static class ItemName {

        private static string NOT_FOUND = "(項目名未定義)";

        /// <summary>
        /// A single argument is wrapped in an array. With no argument, the text is returned without
        /// String.Format, so braces in it stay as written.
        /// </summary>
        public static string GetItemName(string id, string arg = null) {
            if (arg == null) {
                return GetItemName(id, new string[0]);
            }
            else {
                return GetItemName(id, new string[] { arg });
            }
        }

        public static string GetItemName(string id, string[] args) {
            string value = NOT_FOUND;

            XmlElement elm = getElement(id, args);
            if (elm != null) {
                value = elm.InnerText;
            }

            return value;
        }

        private static XmlElement getElement(string id, string[] args) {

            XmlDocument doc = new XmlDocument();
            // With no resolver, any external entities or DTDs the file refers to are not fetched.
            doc.XmlResolver = null;

            XmlElement retElm = null;

            try {

                doc.Load(Constants.FILE_ITEM);

                XmlElement root = doc.DocumentElement;
                foreach (XmlNode node in root.ChildNodes) {
                    if (node.NodeType == XmlNodeType.Element) {
                        // The loop has no break, so if an ID appears more than once, the last
                        // matching element wins.
                        if (id.Equals(((XmlElement)node).GetAttribute(("ID")))) {
                            retElm = (XmlElement)node;
                        }
                    }
                }

                if (retElm != null) {
                    string txt = retElm.InnerText.Replace("\\n", Environment.NewLine);
                    if (args.Length != 0) {
                        // Text "Row {0}" with args {"3"} becomes "Row 3". A placeholder index
                        // beyond args throws FormatException, which the catch below turns into
                        // NOT_FOUND.
                        txt = String.Format(txt, args);
                    }
                    // The result is written into the in-memory element only; the file is never
                    // saved.
                    retElm.InnerText = txt;
                }
            } catch (Exception ex) {
                Logger.LogFatal(ex.GetType().FullName + " : " + ex.Message + Environment.NewLine + ex.StackTrace);
                retElm = doc.CreateElement("Item");
                retElm.InnerText = NOT_FOUND;
                retElm.SetAttribute("ID", "-1");
                retElm.SetAttribute("NAME", "Unknown");

            }

            return retElm;

        }

    }

}
