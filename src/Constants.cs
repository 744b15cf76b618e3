/*
 * Gathers the program's shared constants in one static class: a date format, relative paths to
 * configuration files under the conf folder, two-digit category codes and sub-codes, four-digit
 * object codes, two day counts and an enum of form operation kinds. The paths start with .\ so
 * they resolve against the process's current working directory, which need not be the executable's
 * folder.
 */
namespace 遺失物管理プログラム {
    static class Constants {
        //書式
        public const string DTF_YYYYMMDD = "yyyy/MM/dd";

        //パスワード
        public const string SHEET_PASS = "ds43kjh";

        //記号文字列ファイル
        public const string FILE_KIGOU = @".\conf\Kigou.txt";
        //外字テーブル
        public const string FILE_GAIJI = @".\conf\Gaiji.xml";
        //品名マスタテーブル
        public const string FILE_ITEM = @".\conf\ItemName.xml";
        //メッセージテーブル
        public const string FILE_MESSAGE = @".\conf\Message.xml";
        //市町村コードファイル
        public const string FILE_CITYCODE = @".\conf\CityCode.txt";
        //休日ファイル
        public const string FILE_HOLIDAY = @".\conf\Holiday.txt";

        //区分名詞の種別
        public const string CODENM_ENTRY = "01";        //入力時
        /// <summary>
        /// Category codes are fixed two-digit strings, so "2" would not match "02" in a string
        /// comparison.
        /// </summary>
        public const string CODENM_OUTPUT = "02";       //出力時
        public const string CODENM_FINDPLACE = "03";    //拾得場所
        public const string CODENM_FINDER = "04";       //拾得者区分
        public const string CODENM_KENRIHOUKI = "05";   //権利放棄
        public const string CODENM_NMKOKUTI = "06";     //氏名告知
        public const string CODENM_VALUABLEOBJ = "07";  //有価証券
        public const string CODENM_RIYU = "08";         //返付理由
        public const string CODENM_SHORIYU1 = "09";     //処理
        public const string CODENM_WAY_BAISHO = "10";   //売却方法
        public const string CODENM_WAY_HENHIKI = "11";  //返付処理
        public const string CODENM_DELFLG = "12";       //削除フラグ
        public const string CODENM_AUTONOFLG = "13";    //遺失物区分
        public const string CODENM_OBJCODE = "14";      //自動採番書類
        public const string CODENM_LICENSE = "16";       //免許証権利者
        public const string CODENM_KBNCODE = "17";      //遺失物取扱区分
        public const string CODENM_MONEYONLY = "18";    //現金のみ
        public const string CODENM_COLOR = "19";        //色情報
        /// <summary>
        /// Sub-codes overlap: CODESUB_COMMON01 and CODESUB_BAIKYAKU are both "01", so a value check
        /// cannot tell which constant was meant.
        /// </summary>
        public const string CODESUB_COMMON00 = "00";
        public const string CODESUB_COMMON01 = "01";
        public const string CODESUB_BAIKYAKU = "01";    //売却
        public const string CODESUB_SHOBUN = "02";      //処分

        //区分名詞の種別が14(自動採番書類)時のコードサブ
        public const string OBJCODE_MONEY = "1001";
        public const string OBJCODE_LICENSE = "3401";

        public const int ADD_DAY_T = 7;
        public const int ADD_DAY_H = 14;

        // フォーム操作の区分
        public enum EntrySousaKbn {
            /// <summary>
            /// Members take the values 0 to 6 in declaration order, so inserting or reordering them
            /// changes any stored or cast numeric value.
            /// </summary>
            Henkan,
            Baikyaku,
            Shobun,
            HenHiki,
            Kizoku,
            Shusei,
            Delete
        }
    }
}
