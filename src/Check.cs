/*
 * Validates form input before it is used. Each chkItem overload takes the text from a TextBox,
 * ComboBox or date picker, or a caller-supplied string for a Panel, and passes it to chkItemKyotu,
 * then moves focus back to the control when the check fails. chkItemKyotu runs the presence test
 * first, then the attribute tests in a fixed order, stops at the first failure and shows one
 * warning box that names the field through ItemName. Some attribute tests reread their lookup data
 * from files on every call: a symbol list for Hankaku and an XML range list for Moji and Zenkaku.
 * checkCityCode and chkKeyPress are separate helpers, one for code lookup and one for keystroke
 * filtering.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace 遺失物管理プログラム {

    static class Check {

        /// <summary>
        /// Selects which content rules chkItemKyotu applies. Date, Time and None match no
        /// attribute-specific case, so they get only the presence test and the byte-length limit.
        /// </summary>
        public enum InputAttribute {
            Moji,
            Zenkaku,
            HanNum,
            Hankaku,
            Tel,
            Date,
            Time,
            None
        }

        /// <summary>
        /// Hissu rejects input that is blank after trimming, NoInput rejects any non-blank input,
        /// and Other skips the presence test.
        /// </summary>
        public enum InputRequired {
            Hissu,
            NoInput,
            Other
        }

        /// <summary>
        /// Chooses the set of characters chkKeyPress allows. Backspace (0x08) is in every set.
        /// </summary>
        public enum KeyType {
            Num,
            Tel1,
            Tel2,
            AlphaNum,
        }

        /// <summary>
        /// Returns true when the box's text passes. On failure the warning has already been shown,
        /// and focus goes back to the box so the user can correct it.
        /// </summary>
        public static bool chkItem(TextBox txt, int aLen, Check.InputAttribute aAttr, Check.InputRequired aReq, int aErrPlaceNo) {
            bool result;

            result = chkItemKyotu(txt.Text, aLen, aAttr, aReq, aErrPlaceNo);

            if (!result) {
                txt.Focus();
            }

            return result;
        }

        public static bool chkItem(ComboBox cbo, int aLen, Check.InputAttribute aAttr, Check.InputRequired aReq, int aErrPlaceNo) {
            bool result;

            result = chkItemKyotu(cbo.Text, aLen, aAttr, aReq, aErrPlaceNo);

            if (!result) {
                cbo.Focus();
            }

            return result;
        }

        /// <summary>
        /// A Panel has no text of its own, so the caller passes the value in str and the panel only
        /// receives focus on failure.
        /// </summary>
        public static bool chkItem(Panel pnl, string str, int aLen, Check.InputAttribute aAttr, Check.InputRequired aReq, int aErrPlaceNo) {
            bool result;

            result = chkItemKyotu(str, aLen, aAttr, aReq, aErrPlaceNo);

            if (!result) {
                pnl.Focus();
            }

            return result;
        }

        public static bool chkItem(Metroit.Windows.Forms.MetDateTimePicker dtp, Check.InputAttribute aAttr, Check.InputRequired aReq, int aErrPlaceNo) {
            bool result;
            // The byte limit depends only on the attribute: 14 for Date and 8 for anything else.
            // It is compared against the picker's displayed Text in Shift_JIS bytes.
            int aLen = aAttr.Equals(Check.InputAttribute.Date) ? 14 : 8;

            result = chkItemKyotu(dtp.Text, aLen, aAttr, aReq, aErrPlaceNo);

            if (!result) {
                dtp.Focus();
            }

            return result;
        }

        /// <summary>
        /// Every step after the presence test is guarded by result, so only the first failure's
        /// message is kept and shown. Returns false once that warning has been displayed.
        /// </summary>
        private static bool chkItemKyotu(string aData, int aLen, Check.InputAttribute aAttr, Check.InputRequired aReq, int aErrPlaceNo) {
            string strMessage = string.Empty;
            string strTrimData = string.Empty;
            bool result = true;

            // The presence test uses the trimmed value, so whitespace-only input counts as blank.
            // The content checks below work on the untrimmed aData.
            strTrimData = aData.Trim();
            switch (aReq) {
                case InputRequired.Hissu:
                    if (strTrimData.Equals(string.Empty)) {                       
                        strMessage = "必須項目が入力されていません。";
                        result = false;
                    }
                    break;
                case InputRequired.NoInput:
                    if (!strTrimData.Equals(string.Empty)) {
                        strMessage = "入力不可項目です。";
                        result = false;
                    }
                    break;
            }

            // Content checks are skipped for an empty string, so an empty value that got past the
            // presence test passes.
            if (result && !aData.Equals(string.Empty)) {

                int len = aData.Length;
                // This is the Shift_JIS byte count: 1 per half-width character and 2 per
                // full-width one. Comparing it with the character count tells the widths apart.
                int byteSize = Converter.getByte(aData);

                switch (aAttr) {
                    case InputAttribute.Zenkaku:
                        // With every character full-width, bytes are twice the length. "ＡＢ" gives
                        // len 2 and byteSize 4 and passes, while "ＡB" gives 2 and 3 and fails.
                        if (len * 2 != byteSize) {
                            strMessage = "この欄は全角のみの入力です。入力値に全角と半角が混じっています。";
                            result = false;
                        }
                        break;
                    case InputAttribute.HanNum:
                    case InputAttribute.Hankaku:
                    case InputAttribute.Tel:
                        // With every character one byte, len equals byteSize. "03-1234" is 7
                        // characters and 7 bytes.
                        if (len != byteSize) {
                            strMessage = "この欄は半角のみの入力です。入力値に全角と半角が混じっています。";
                            result = false;
                        }
                        break;
                }

                // aLen is a byte limit, not a character limit. With aLen 10, five full-width
                // characters (10 bytes) pass and six (12 bytes) fail.
                if (result && byteSize > aLen) {
                    strMessage = "文字の長さが最大バイト数を超えています。";
                    result = false;
                }
                // 入力禁止入力チェック
                if (result && aAttr.Equals(InputAttribute.Hankaku)) {
                    if(!chkSign(aData)) {
                        strMessage = "入力不可な文字([\\,-」など)が含まれています。";
                        result = false;
                    }
                }
                if (result && (aAttr.Equals(InputAttribute.Moji) || aAttr.Equals(InputAttribute.Zenkaku))) {
                    if (!chkGaiji(aData)) {
                        strMessage = "外字が含まれています。";
                        result = false;
                    }
                }
                if (result && (aAttr.Equals(InputAttribute.HanNum) || aAttr.Equals(InputAttribute.Tel))) {
                    // For Tel, hyphens are removed first, so "03-1234-5678" is parsed as
                    // 0312345678. TryParse fails on an empty result and on values outside the long
                    // range.
                    string num = (aAttr.Equals(InputAttribute.Tel) ? strTrimData.Replace("-","") : strTrimData);
                    long tmpl;
                    if (!long.TryParse(num, out tmpl)) {
                        strMessage = "文字の種別が異なります。";
                        result = false;
                    }
                }
                if (result && aAttr.Equals(InputAttribute.Tel)) {
                    string num_t = strTrimData.Replace("-", "");
                    int len_t = num_t.Length;
                    // After hyphens are removed, exactly 10 or 11 digits are required.
                    // "03-1234-5678" has 10 and passes, "090-1234-5678" has 11 and passes, and
                    // "03-1234-567" has 9 and fails.
                    if(len_t != 10 && len_t != 11) { 
                        strMessage = "電話番号数字部は10桁以上11桁以内で入力してください。";
                        result = false;
                    }
                }
            }
            
            if (!result) {
                var sb = new System.Text.StringBuilder();
                // The error number doubles as the ID looked up in the item-name XML, so the
                // warning can show the field's label. An undefined ID shows the not-found
                // placeholder.
                var place = ItemName.GetItemName(aErrPlaceNo.ToString());
                sb.Append(aErrPlaceNo).Append("  ").Append(strMessage).Append(Environment.NewLine)
                    .Append("エラー場所　：　").Append(place).Append(Environment.NewLine)
                    .Append("入力値：　　").Append(aData);
                MessageBox.Show(sb.ToString(), Messages.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return result;
        }

        /// <summary>
        /// Reads the whole symbol file on each call and treats every character in it as forbidden.
        /// Returns false as soon as aData contains any one of them, including any line-break
        /// characters the file holds.
        /// </summary>
        private static bool chkSign(string aData) {

            StreamReader sr = new StreamReader(Constants.FILE_KIGOU);
            string kigou = sr.ReadToEnd();
            sr.Close();
            for (int i = 0; i < kigou.Length; i++) {
                if (aData.Contains(kigou.Substring(i, 1))) {
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Loads the range list from XML on each call. Returns false if any character's two-byte
        /// Shift_JIS code lies in any FROM–TO range; one-byte characters are never compared.
        /// </summary>
        private static bool chkGaiji(string aData) {

            // ファイル読み込む
            FileStream fs = new FileStream(Constants.FILE_GAIJI, FileMode.Open);
            System.Xml.Serialization.XmlSerializer sr = new System.Xml.Serialization.XmlSerializer(typeof(GaijiList));
            GaijiList list = (GaijiList)sr.Deserialize(fs);
            fs.Close();

            // 1文字づつ判定処理
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            for (int i = 0; i < aData.Length; i++) {
                byte[] bytes = enc.GetBytes(aData.Substring(i, 1));
                if (bytes.Length == 2) {
                    // The encoder emits the lead byte first. Swapping makes the little-endian
                    // ToUInt16 read the code as lead*256+trail: bytes 0x88, 0x9F become the value
                    // 0x889F, matching the hex order used in FROM and TO.
                    byte swap = bytes[0];
                    bytes[0] = bytes[1];
                    bytes[1] = swap;
                    UInt16 val = BitConverter.ToUInt16(bytes, 0);

                    foreach (Gaiji g in list.Gaijis) {
                        // FROM and TO are parsed as hex on every comparison, and both bounds are
                        // inclusive.
                        if (Convert.ToUInt16(g.FROM, 16) <= val && val <= Convert.ToUInt16(g.TO, 16)) {
                            return false;
                        }
                    }
                }
            }

            return true;

        }

        /// <summary>
        /// Reads the tab-separated Shift_JIS code file line by line. Returns true at the first line
        /// whose first field equals cityCode, and false when no line matches.
        /// </summary>
        public static bool checkCityCode(string cityCode)
         {
            var result = false;

            // conf/CityCode.txtにてすべての自治体コードをテーブルに登録し参照可能としている
            using (var parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(Constants.FILE_CITYCODE, System.Text.Encoding.GetEncoding("Shift_JIS"))) {
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters("\t");
                // 各フィールドが"で囲まれているものとして解析するか
                parser.HasFieldsEnclosedInQuotes = false;
                // フィールドの前後の空白文字を取り除くか設定
                parser.TrimWhiteSpace = false;

                while (!parser.EndOfData) {
                    var fields = parser.ReadFields();

                    // The match is exact and case-sensitive. Because whitespace is not trimmed, a
                    // field with padding will not match.
                    if (cityCode.Equals(fields[0])) {
                        return true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when the key is outside the allowed set for type, and false when the key is
        /// allowed.
        /// </summary>
        public static bool chkKeyPress(Object sender, KeyPressEventArgs e, KeyType type) {
            char key = e.KeyChar;

            switch (type)
            {
                case KeyType.Num:
                    if ('0' <= key && key <= '9' || key == 0x08) {
                        return false;
                    }
                    break;
                case KeyType.Tel1:
                    if ('0' <= key && key <= '9' || key == '-' || key == 0x08) {
                        return false;
                    }
                    break;
                case KeyType.Tel2:
                    if ('0' <= key && key <= '9' || key == '-' || key == ' ' || key == '(' || key == ')' || key == 0x08) {
                        return false;
                    }
                    break;
                case KeyType.AlphaNum:
                    if (('0' <= key && key <= '9') || ('A' <= key && key <= 'Z') || ('a' <= key && key <= 'z') || (key == 0x08)) {
                        return false;
                    }
                    break;
                // Any KeyType without a case of its own is allowed.
                default:
                    return false;
            }

            return true;
        }

    }

}
