/*
 * Holds fixed values for three printed Excel forms: template path, output file name pattern, sheet
 * name and A1-style cell addresses. PR003 gives column letters plus a start row and row step for a
 * row-per-record list instead of fixed cells.
 */
namespace 遺失物管理プログラム
{
	public class PR001
	{
		/// <summary>
		/// A relative path, so it resolves against the process's current working directory.
		/// </summary>
		public const string TEMP_FILE = @".\template\PR001_預り書.xls";
		/// <summary>
		/// Has two composite-format placeholders, while the PR002 and PR003 patterns have one each.
		/// </summary>
		public const string OUT_FILE  = "預り書_{0}_{1}.xls";
		public const string SHEET_NAME = "預り書";
		public const string A1_AUTONO       = "A3";

		public const string A1_TOTALMONEY   = "B8";
	
		public const string A1_DTYPE        = "B10";
		public const string A1_DTOKU        = "B11";

		public const string A1_SBIKO        = "G45";

		public const string A1_KOUFU        = "B47";


		public const string A1_SHISETSUNM   = "C50";
		public const string A1_SHISETSUADD  = "C51";

		public const string A1_SENYUNM      = "C52";
		public const string A1_SENYUYAKU    = "C53";

		public const string A1_AZUKARI      = "A58";
		public const string A1_SYUTOKUADD   = "A60";
		public const string A1_SYUTOKUNM    = "A61";


		public const string A1_UKETUKENM    = "F62";
		public const string A1_UKETUKEYAKU  = "F63";

		/// <summary>
		/// Parallel arrays of ten entries each, where each STOKUS cell is the row below its STYPES
		/// cell and pairs advance three rows, e.g. B15/B16, then B18/B19, up to B42/B43.
		/// </summary>
		public static string[] A1_STYPES = {"B15", "B18", "B21", "B24", "B27", "B30", "B33", "B36", "B39", "B42"};
		public static string[] A1_STOKUS = {"B16", "B19", "B22", "B25", "B28", "B31", "B34", "B37", "B40", "B43"};
	}

	public class PR002
	{
		public const string TEMP_FILE = @".\template\PR002_電磁的記録媒体提出票.xls";
		public const string OUT_FILE  = "電磁的記録媒体提出票_{0}.xls";
		public const string SHEET_NAME = "電磁的記録媒体提出票";

		public const string A1_LAW       = "G7";		//遺失物法第

		public const string A1_SENDD     = "J12";		//提出日
		public const string A1_SENDNM    = "D15";		//事業所名

		public const string A1_SENDERNM  = "H20";		//提出者

		public const string A1_SENDERADD = "H25";		//提出者所属

		public const string A1_RECORD    = "F31";		//記録媒体の種類

		public const string A1_APPENDED  = "F39";		//本票に添付
	}


	public class PR003
	{
		public const string TEMP_FILE = @".\template\PR003_拾得物件一覧簿.xls";
		public const string OUT_FILE  = "拾得物件一覧簿_{0}.xls";
		public const string SHEET_NAME = "拾得物件一覧簿";

		// 出力列指定
		public const string COL_AUTONO = "A";
		public const string COL_TYPES  = "B";
		public const string COL_FINDD  = "C";
		public const string COL_FINDP  = "D";

		/// <summary>
		/// With a step of 1, consecutive records take consecutive rows starting at row 4, across
		/// columns A to D.
		/// </summary>
		public const int IDX_START = 4;
		public const int ROW_STEP  = 1;
	}
}
