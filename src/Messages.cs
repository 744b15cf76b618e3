/*
 * Looks up message text by ID in the XML message definition file, fills its placeholders from the
 * given arguments, and either returns the text or shows it in a message box titled with the
 * assembly title. Each call reloads and searches the file through getElement. The matching
 * element's BTN and ICON attributes choose the buttons and icon, and ShowMessage turns the user's
 * answer into a bool. If loading, parsing or formatting fails, a built-in fallback element is
 * used, so callers still get text and ShowMessage returns false.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
namespace 遺失物管理プログラム
{
    static class  Messages
    {
        public const string E000 = "E000";

        /// <summary>
        /// Wraps arg in a one-element array, or passes an empty array when arg is null, in which
        /// case getElement skips String.Format entirely.
        /// </summary>
        public static bool ShowMessage(String id, String arg = null)
        {
            return (arg == null) ? ShowMessage(id, new string[0]) : ShowMessage(id, new string[] { arg });
        }

        /// <summary>
        /// ret starts true and becomes false in two cases: the element's ICON is "X", or the dialog
        /// result is anything other than OK or Yes. For example, BTN "1" with the user clicking No
        /// returns false. With ICON "X", even clicking OK returns false, so callers can treat the
        /// fallback error dialog as a failure.
        /// </summary>
        public static bool ShowMessage(String id, String[] args)
        {
            bool ret = true;
            var dlgRet = DialogResult.OK;

            string message;
            MessageBoxButtons btns;
            MessageBoxIcon icon;
            message = MESSAGE_NOT_FOUND;
            btns = MessageBoxButtons.OK;
            icon = MessageBoxIcon.None;

            var element = getElement(id, args);
            if (element != null)
            {
                message = element.InnerText;

                switch (element.GetAttribute("BTN"))
                {
                    case "0":
                        btns = MessageBoxButtons.OK;
                        break;
                    case "1":
                        btns = MessageBoxButtons.YesNo;
                        break;
                    default:
                        break;
                }

                switch (element.GetAttribute("ICON"))
                {
                    case "E":
                        icon = MessageBoxIcon.Error;
                        break;
                    case "W":
                        icon = MessageBoxIcon.Warning;
                        break;
                    case "Q":
                        icon = MessageBoxIcon.Question;
                        break;
                    case "I":
                        icon = MessageBoxIcon.Information;
                        break;
                    case "X":
                        icon = MessageBoxIcon.Error;
                        ret = false;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                btns = MessageBoxButtons.OK;
                icon = MessageBoxIcon.None;
                ret = true;
            }

            // The ID is always appended in parentheses, so text "Done" with id "I001" is shown as
            // "Done(I001)".
            dlgRet = MessageBox.Show( message + "(" + id + ")", CAPTION, btns, icon);

            switch (dlgRet)
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Yes:
                    break;
                default:
                    ret = false;
                    break;
            }

            return ret;
        }

        public static string GetMessage(String id, string arg = null)
        {
            return (arg == null) ? GetMessage(id, new string[0]) : GetMessage(id, new string[] { arg });
        }

        public static string GetMessage(String id, string[] args)
        {
            string message = MESSAGE_NOT_FOUND;

            var element = getElement(id, args);
            if (element != null)
            {
                message = element.InnerText;
            }

            return message;
        }

        // メッセージを取得
        private static XmlElement getElement(String id, String[] args)
        {

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            XmlElement element = null;
            try
            {
                doc.Load(Constants.FILE_MESSAGE);
                XmlElement root = doc.DocumentElement;
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element )
                    {
                        // Non-element children such as comments are skipped. If several elements
                        // share the ID, each later match overwrites the earlier one, so the last
                        // one in document order is used.
                        if(id.Equals(((XmlElement)node).GetAttribute("ID")))
                            element = (XmlElement)node;
                    }
                }
                if (element != null)
                {
                    // Literal backslash-n sequences in the file become real line breaks first.
                    // String.Format then fills {0}, {1} and so on, so "{0} not found" with args
                    // ["X"] becomes "X not found". A placeholder index beyond args.Length throws
                    // FormatException, which the catch below turns into the fallback element.
                    string text = element.InnerText.Replace("\\n", Environment.NewLine);
                    if (args.Length > 0)
                    {
                        text = String.Format( text, args);
                    }
                    // The result is written back into the element so callers read it from
                    // InnerText. The document exists only for this call, so the file on disk is
                    // not changed.
                    element.InnerText = text;
                }

            }
            catch (Exception ex)
            {
                // A missing ID is not an exception; it leaves element null. Only load, parse or
                // format errors reach this handler. It logs the error and builds a fallback with
                // BTN "0" and ICON "X", which ShowMessage displays as an error and reports as
                // false.
                Logger.LogFatal(ex.GetType().FullName + " : " + ex.Message + Environment.NewLine + ex.StackTrace);
                element = doc.CreateElement("message");
                element.InnerText = "(メッセージ定義ファイル異常)";
                element.SetAttribute("BTN", "0");
                element.SetAttribute("ICON", "X");
            }

            return element;
        }



        /// <summary>
        /// Evaluated once when the class initializes. The assembly must declare an
        /// AssemblyTitleAttribute; otherwise the cast yields null and reading Title fails during
        /// type initialization.
        /// </summary>
        public static string CAPTION = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(
            Assembly.GetExecutingAssembly(),
            typeof(AssemblyTitleAttribute))).Title;

        /// <summary>
        /// Returned by GetMessage, or shown by ShowMessage, when no element carries the requested
        /// ID.
        /// </summary>
        private static string MESSAGE_NOT_FOUND = "(メッセージ未定義)";
    }
}
