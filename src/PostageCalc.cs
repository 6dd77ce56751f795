/*
 * Computes shipping charges for auction listings from price tables loaded once from a Shift_JIS
 * data file, and renders them as HTML or mail text. CvsToInt fills the static tables, and the
 * lookup and listing methods only read them, so it must run first or every charge reads as 0.
 * Per-carrier area functions turn a prefecture dropdown index (0–46, with 47 for 市内) into a table
 * area index. Lookups sort the two area indexes, so only cells whose first index is not greater
 * than the last are read. The listing builders fill placeholder templates through FormatReplace,
 * either one line per area or one block per distinct charge.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace auction_support
{
	/// <summary>
	/// All members are static. The tables below are process-wide state that CvsToInt overwrites in
	/// place and the cost methods only read; a second load writes over earlier values but does not
	/// clear cells that a shorter file leaves untouched.
	/// </summary>
	public class PostageCalc
	{
		/// <summary>
		/// yupackの送料計算用データ
		/// </summary>
		public static int[,,] YupackCostData = new int[13, 7, 13];


		/// <summary>
		/// Size-row indexes for YupackCostData, whose shape is 13 origin areas × 7 size rows × 13
		/// destination areas. Yupack and YupackCost compare the size dropdown index against these
		/// and use the matching value as the second array index, so the dropdown order must match
		/// the row order of each block in the data file.
		/// </summary>
		private const int YUPACK_SIZE_60  = 0;
		private const int YUPACK_SIZE_80  = 1;
		private const int YUPACK_SIZE_100 = 2;
		private const int YUPACK_SIZE_120 = 3;
		private const int YUPACK_SIZE_140 = 4;
		private const int YUPACK_SIZE_160 = 5;
		private const int YUPACK_SIZE_170 = 6;


		/// <summary>
		/// Yahoo yupackの送料計算用データ
		/// </summary>
		public static int[,] YahooYupackCostData = new int[5,10];

		/// <summary>
		/// Yahoo yupackの送料計算用地域データ
		/// </summary>
		public static int[,] YahooYupackAreaData = new int[47,47];

		/// <summary>
		/// yamatoの送料計算用データ
		/// </summary>
		public static int[,,] yamato_data = new int[12, 6, 12];

		/// <summary>
		/// Six labels for the six size rows of yamato_data, whose shape is 12 origin areas × 6 size
		/// rows × 12 destination areas; the loader wraps to the next origin block after six rows.
		/// </summary>
		private const int YAMATO_SIZE_60  = 0;
		private const int YAMATO_SIZE_80  = 1;
		private const int YAMATO_SIZE_100 = 2;
		private const int YAMATO_SIZE_120 = 3;
		private const int YAMATO_SIZE_140 = 4;
		private const int YAMATO_SIZE_160 = 5;


		/// <summary>
		/// 日通の送料計算用データ
		/// </summary>
		public static int[,,] nittsu_data = new int[9, 6, 9];


		/// <summary>
		/// Labels for the six size rows of nittsu_data, shaped 9 origin areas × 6 size rows × 9
		/// destination areas to match the nine areas of NittsuAreaCheck.
		/// </summary>
		private const int NITTSU_SIZE_60  = 0;
		private const int NITTSU_SIZE_80  = 1;
		private const int NITTSU_SIZE_100 = 2;
		private const int NITTSU_SIZE_120 = 3;
		private const int NITTSU_SIZE_140 = 4;
		private const int NITTSU_SIZE_170 = 5;


		/// <summary>
		/// sagawaの送料計算用データ
		/// </summary>
		public static int[,,] sagawa_data = new int[13, 19, 13];


		/// <summary>
		/// sagawa_data is 13 areas × 19 size rows × 13 areas. SAGAWA_SIZE_260 (value 10) is both
		/// the upper bound of the large-parcel branch in GenTakuhai and SagawaCost and the row
		/// those methods select for a size index of 10.
		/// </summary>
		private const int SAGAWA_SIZE_60  = 0;
		private const int SAGAWA_SIZE_80  = 1;
		private const int SAGAWA_SIZE_100 = 2;
		private const int SAGAWA_SIZE_140 = 3;
		private const int SAGAWA_SIZE_160 = 4;
		private const int SAGAWA_SIZE_170 = 5;
		private const int SAGAWA_SIZE_180 = 6;
		private const int SAGAWA_SIZE_200 = 7;
		private const int SAGAWA_SIZE_220 = 8;
		private const int SAGAWA_SIZE_240 = 9;
		private const int SAGAWA_SIZE_260 = 10;
		private const int SAGAWA_SIZE_280 = 11;
		private const int SAGAWA_SIZE_300 = 12;
		private const int SAGAWA_SIZE_350 = 13;
		private const int SAGAWA_SIZE_400 = 14;
		private const int SAGAWA_SIZE_450 = 15;
		private const int SAGAWA_SIZE_500 = 16;
		private const int SAGAWA_SIZE_550 = 17;
		private const int SAGAWA_SIZE_600 = 18;


		/// <summary>
		/// seinoの送料計算用データ
		/// </summary>
		public static int[,,] seino_data = new int[11, 5, 11];


		/// <summary>
		/// Four labels for seino_data. The table allows five rows per block, but the loader wraps
		/// its row counter after four, so only rows 0–3 of each origin block are filled, matching
		/// the four size tiers used by GenTakuhai and SeinoCost.
		/// </summary>
		private const int SEINO_SIZE_P = 0;
		private const int SEINO_SIZE_S = 1;
		private const int SEINO_SIZE_M = 2;
		private const int SEINO_SIZE_L = 3;


		/// <summary>
		/// fukutsuの送料計算用データ
		/// </summary>
		public static int[,,] fukutsu_data = new int[12, 6, 12];


		/// <summary>
		/// Labels for the six size rows of fukutsu_data, shaped 12 × 6 × 12 to match the twelve
		/// areas returned by FukutsuAreaCheck.
		/// </summary>
		private const int FUKUTSU_SIZE_60  = 0;
		private const int FUKUTSU_SIZE_90  = 1;
		private const int FUKUTSU_SIZE_100 = 2;
		private const int FUKUTSU_SIZE_120 = 3;
		private const int FUKUTSU_SIZE_140 = 4;
		private const int FUKUTSU_SIZE_160 = 5;


		/// <summary>
		/// hakoの送料計算用データ
		/// </summary>
		public static int[,,] hako_data = new int[13, 6, 13];


		/// <summary>
		/// Six labels for the six size rows of hako_data, shaped 13 × 6 × 13. In both area
		/// dimensions, index 0 is the 県内 (same-prefecture) entry and 1–12 are the regions from
		/// HakoAreaCheck.
		/// </summary>
		private const int HAKO_SIZE_2K  = 0;
		private const int HAKO_SIZE_5K  = 1;
		private const int HAKO_SIZE_10K = 2;
		private const int HAKO_SIZE_15K = 3;
		private const int HAKO_SIZE_20K = 4;
		private const int HAKO_SIZE_25K = 5;


		/// <summary>
		/// yousayYupackの送料計算用データ
		/// </summary>
		public static int[,] YousayYupackCostData = new int[5,12];

		/// <summary>
		/// okurimasuYupackの送料計算用データ
		/// </summary>
		public static int[,] OkurimasuYupackCostData = new int[5,12];


		// html mail　それぞれの入札者の送料データ
		private const string Const_HTML_PrefFormat  = "・%AREA<br>　　=&gt; %COST円<br>";
		/// <summary>
		/// Default templates, used when the caller passes an empty string. %AREA receives the area
		/// label, %PREF the comma list of member prefectures and %COST the formatted charge; the
		/// Pref variant has no %PREF and serves the sender's own-prefecture line in Yupack.
		/// </summary>
		private const string Const_HTML_Format      = "・%AREA地区 (%PREF)<br>　　=&gt; %COST円<br>";
		/// <summary>
		/// Cost-grouped layout: CostCost opens a block with its charge, CostPrefArea or
		/// CostAreaFormat lists each member, and CostEnd closes the block. The HTML set carries no
		/// %TOTAL because only the mail branches compute a total.
		/// </summary>
		private const string Const_HTML_CostCostFormat = "＜%COST円の地域＞<br>";
		private const string Const_HTML_CostPrefAreaFormat = "　・%AREA<br>";
		private const string Const_HTML_CostAreaFormat     = "　・%AREA地区 (%PREF)<br>";
		private const string Const_HTML_CostEndFormat  = "<br>";

		/// <summary>
		/// The mail variants use %5COST and %5TOTAL, which FormatReplace left-pads with spaces to
		/// five characters so columns line up. For example, a charge of 800 becomes two spaces
		/// followed by 800.
		/// </summary>
		private const string Const_Mail_PrefFormat  = "　・%AREA\r\n　  　　=> %5COST円 : お支払い総額は %5TOTAL円です。\r\n\r\n";
		private const string Const_Mail_Format      = "　・%AREA地区 (%PREF)\r\n　  　　=> %5COST円 : お支払い総額は %5TOTAL円です。\r\n\r\n";
		private const string Const_Mail_CostCostFormat = "　　＜%COST円の地域＞ : お支払い総額は %5TOTAL円です。\r\n";
		private const string Const_Mail_CostPrefAreaFormat = "　　　・%AREA\r\n";
		private const string Const_Mail_CostAreaFormat     = "　　　・%AREA地区 (%PREF)\r\n";
		private const string Const_Mail_CostEndFormat  = "\r\n";

		/// <summary>
		/// Defaults for YahooYupack: the header for each zone, the number of prefecture names per
		/// line (a decimal string parsed with int.Parse), the indent written after each header and
		/// wrap, and the zone footer.
		/// </summary>
		private const string Const_HTML_YahooCostFormat  = "＜%COST円の地域＞<br>";
		private const string Const_HTML_YahooPrefNum  = "8";
		private const string Const_HTML_YahooPrefSpace  = "　";
		private const string Const_HTML_YahooEndFormat  = "<br>";

		/// <summary>
		/// Mail counterparts of the YahooYupack defaults. The indent is three full-width spaces,
		/// and the header shows the buyer's total padded to five characters.
		/// </summary>
		private const string Const_Mail_YahooCostFormat  = "　　＜%COST円の地域＞ : お支払い総額は %5TOTAL円です。\r\n";
		private const string Const_Mail_YahooPrefNum  = "8";
		private const string Const_Mail_YahooPrefSpace  = "　　　";
		private const string Const_Mail_YahooEndFormat  = "\r\n";

		/// <summary>
		/// string.Format patterns for charges and totals. {0:#,0} groups thousands with the current
		/// culture's separator, so 12345 becomes 12,345 where that separator is a comma; {0} prints
		/// the bare integer.
		/// </summary>
		public const string Const_CostFormat_Div   = "{0:#,0}"; // 〜 3桁毎に「,」でコンマ
		public const string Const_CostFormat_NoDiv = "{0}";     // "" 何も付けない


		public PostageCalc()
		{
		}


		/// <summary>
		/// 送料データをCSVファイルから読み込み、送料計算用に格納する
		/// </summary>
		/// <returns>true: 成功, false: 失敗(ファイルない or ファイル書式不正)</returns>
		public static Boolean CvsToInt()
		{
			// Reads the data file line by line as a small state machine. A backtick marker line
			// selects which table receives the following rows (nFile), data rows are split on
			// commas and stored, and a `end_data line returns to the idle state. Any validation
			// failure shows a message box and returns false, and values stored before the failure
			// stay in the tables.
			StreamReader sr;

			// 送料データ
			string CsvFilePath = System.Windows.Forms.Application.StartupPath + @"\data_file\送料データ.dat";

			string sLine;
			string[] sAry;
			string sErrorMsg = "";

			// nFile is the active section (0 means none). nArrayLineID counts rows within an
			// origin block, or is the row itself for two-dimensional tables. nArrayMaxLine counts
			// completed blocks and becomes the first index. nLine is the 1-based physical line
			// number quoted in error messages.
			int nFile = 0;
			int nArrayLineID = 0;
			int nLine = 0;
			int nArrayMaxLine = 0;

			// Code page 932 is the Windows Japanese (Shift_JIS) encoding, so the file's Japanese
			// labels decode correctly. Any failure to open the file, not only a missing one, lands
			// in this catch and is reported as a missing file.
			try {
				// CSVファイルOpen
				sr = new StreamReader(CsvFilePath,System.Text.Encoding.GetEncoding(932));

			} catch {
				MessageBox.Show("送料データファイルが見つかりません。\n" + CsvFilePath + " があるか確認してください。", "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				return false;

			}

			// The finally below closes the reader on every exit from this block, including the
			// return false statements inside the validation branches. Only FormatException is
			// caught, so any other exception still closes the reader and then propagates to the
			// caller.
			try {
				while(true) {
					sLine = sr.ReadLine(); //CSVファイル 1行読み込み
					nLine++;
					if( sLine == null ) {   // EOF
						break;
					}
					// The length test also keeps Substring from throwing on lines shorter than two
					// characters; longer lines that start with // are skipped as comments.
					if ( sLine.Length > 2 &&
						 sLine.Substring(0,2) == "//" ) {	// コメント
						continue;
					}
					// Marker lines must match exactly, with the leading backtick and no trailing
					// spaces. Selecting a section does not reset the row counters; only `end_data
					// does. Each section must therefore be closed with `end_data before the next
					// marker, or its rows continue from the previous section's block and row.
					if ( sLine == "`yupack_cdata" ) {
						nFile = 1;

					} else if ( sLine == "`yamato_cdata" ) {
						nFile = 3;

					} else if ( sLine == "`nittsu_cdata" ) {
						nFile = 4;

					} else if ( sLine == "`sagawa_cdata" ) {
						nFile = 5;

					} else if ( sLine == "`yahoo_yupack_cdata" ) {
						nFile = 6;

					} else if ( sLine == "`yahoo_yupack_adata" ) {
						nFile = 7;

					} else if ( sLine == "`seino_cdata" ) {
						nFile = 8;

					} else if ( sLine == "`fukutsu_cdata" ) {
						nFile = 9;

					} else if ( sLine == "`yousay_yupack25_cdata") {
						nFile = 10;

					} else if ( sLine == "`okurimasu_yupack_cdata") {
						nFile = 11;

					} else if ( sLine == "`hako_cdata") {
						nFile = 12;

					} else if ( sLine == "`end_data") {
						// Resetting both counters here lets the next section start writing at
						// block 0, row 0.
						nFile = 0;
						nArrayLineID   = 0;
						nArrayMaxLine  = 0;

					} else {
						// Blank lines are skipped in every state, so they may separate blocks
						// freely inside a section.
						if ( sLine == "" ) {
							continue;
						}
						// Data lines that appear outside any section are read but ignored.
						if ( nFile != 0 ) {
							// 配列に格納
							sAry = sLine.Split(',');
							for ( int i=0; i < (sAry.Length - 1); i++) {

								if ( nFile == 1 ) { // yupack
									// The field-count and block-count checks sit inside the column
									// loop, so they run before the row's first value is stored; a
									// rejected row writes nothing to the table.
									if ( sAry.Length != 14 ) {
										sErrorMsg = "yupack_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n14項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									// nArrayMaxLine is the origin block. With seven rows per block
									// it reaches 13 after the 91st data row, so a 92nd row fails
									// here. Example: the 10th data row has zero-based index 9 =
									// 1×7 + 2, so it lands in block 1, row 2.
									if ( nArrayMaxLine > 12 ) {
										sErrorMsg = "yupack_cdataの行数が13項目*7サイズ区分を超えています。\n13項目*7サイズ区分になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									// Convert.ToInt32 throws FormatException for a non-numeric
									// field, which the outer catch reports with nLine. Zero and
									// negative numbers are accepted and stored unchanged.
									YupackCostData[ nArrayMaxLine, nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 3 ) { // yamato
									if ( sAry.Length != 13 ) {
										sErrorMsg = "yamato_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n13項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									// yamato rows carry 13 fields, giving 12 destination values.
									// With six rows per block and 12 blocks, the section holds 72
									// data rows.
									if ( nArrayMaxLine > 11 ) {
										sErrorMsg = "yamato_cdataの行数が12項目*6サイズ区分を超えています。\n12項目*6サイズ区分になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									yamato_data[ nArrayMaxLine, nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 4 ) { // nittsu
									if ( sAry.Length != 10 ) {
										sErrorMsg = "nittsu_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n10項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									// nittsu rows carry 10 fields, giving 9 destination values; 9
									// blocks of 6 rows make 54 data rows.
									if ( nArrayMaxLine > 8 ) {
										sErrorMsg = "nittsu_cdataの行数が9項目*6サイズ区分を超えています。\n9項目*6サイズ区分になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									nittsu_data[ nArrayMaxLine, nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 5 ) { // sagawa
									if ( sAry.Length !=14 ) {
										sErrorMsg = "sagawa_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n14項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									// sagawa rows carry 14 fields, giving 13 values. Each origin
									// block has 19 size rows, so 13 blocks make 247 data rows.
									if ( nArrayMaxLine > 12 ) {
										sErrorMsg = "sagawa_cdataの行数が13項目*19サイズ区分を超えています。\n13項目*19サイズ区分になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									sagawa_data[ nArrayMaxLine, nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 6 ) { // yahoo yupack
									if ( sAry.Length != 11 ) {
										sErrorMsg = "yahoo_yupack_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n11項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									// Two-dimensional tables are indexed by nArrayLineID alone.
									// The row is the zone and each column a weight index: an
									// 11-field row yields 10 weight columns, and only zone rows
									// 0–4 are accepted.
									if ( nArrayLineID > 4 ) {
										sErrorMsg = "yahoo_yupack_cdataの行数が5行を超えています。\n5行になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									YahooYupackCostData[ nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 7 ) { // yupack area
									// The 47×47 zone table takes one row per prefecture in
									// dropdown order, each with 47 zone values after the label.
									// Its section has no entry in the wrap test below, so
									// nArrayLineID simply counts 0–46.
									if ( sAry.Length != 48 ) {
										sErrorMsg = "yupack_adataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n48項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									if ( nArrayLineID > 46 ) {
										sErrorMsg = "yupack_adataの行数が47行を超えています。\n47行になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									YahooYupackAreaData[ nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 8 ) { // seino
									// seino rows carry 12 fields, giving 11 values. Because the
									// wrap test ends a block after four rows, 11 blocks make 44
									// data rows.
									if ( sAry.Length != 12 ) {
										sErrorMsg = "seino_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n12項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									if ( nArrayMaxLine > 10 ) {
										sErrorMsg = "seino_cdataの行項目数が11項目*4サイズ区分を超えています。\n11項目*4サイズ区分になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									seino_data[ nArrayMaxLine, nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 9 ) { // fukutsu
									// fukutsu rows carry 13 fields, giving 12 values; 12 blocks of
									// 6 rows make 72 data rows.
									if ( sAry.Length != 13 ) {
										sErrorMsg = "fukutsu_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n13項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									if ( nArrayMaxLine > 11 ) {
										sErrorMsg = "fukutsu_cdataの行数が12項目*6サイズ区分を超えています。\n12項目*6サイズ区分になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									fukutsu_data[ nArrayMaxLine, nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 10 ) { // yousay yupack
									// A zone row of 13 fields gives 12 weight columns, indexes
									// 0–11, which YahooYupackCost and YahooYupack read for corp 2.
									if ( sAry.Length != 13 ) {
										sErrorMsg = "yousay_yupack25_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n13項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									if ( nArrayLineID > 4 ) {
										sErrorMsg = "yousay_yupack25_cdataの行数が5行を超えています。\n5行になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									YousayYupackCostData[ nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 11 ) { // okurimasu yupack
									// Same shape as the yousay table, 5 zones × 12 weights; it is
									// read for corp 1.
									if ( sAry.Length != 13 ) {
										sErrorMsg = "okurimasu_yupack_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n13項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									if ( nArrayLineID > 4 ) {
										sErrorMsg = "okurimasu_yupack_cdataの行数が5行を超えています。\n5行になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									OkurimasuYupackCostData[ nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								} else if ( nFile == 12 ) { // hako
									// hako rows carry 14 fields, giving 13 values with area 0
									// first. Six size rows per block and 13 blocks make 78 data
									// rows.
									if ( sAry.Length != 14 ) {
										sErrorMsg = "hako_cdataの１行のデータ項目数が" + sAry.Length.ToString() +"項目となっています。\n14項目になるように記述してください。（" + nLine.ToString() +"行目)";
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									if ( nArrayMaxLine > 12 ) {
										sErrorMsg = "fukutsu_cdataの行数が13項目*6サイズ区分を超えています。\n13項目*6サイズ区分になるように記述してください。" ;
										MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
										return false;
									}
									hako_data[ nArrayMaxLine, nArrayLineID, i ] = Convert.ToInt32( sAry[ i + 1 ] );

								}
							}
							// 行データ改行
							nArrayLineID++;

							// When the row counter reaches a three-dimensional table's
							// rows-per-block count, it wraps to 0 and the block counter advances,
							// so writes move on to the next origin area. These counts fix how many
							// rows form one block: 7 for yupack, 6 for yamato, nittsu, fukutsu and
							// hako, 19 for sagawa and 4 for seino.
							if ( (nFile == 1 && nArrayLineID == 7) ||		// yupack
								 (nFile == 3 && nArrayLineID == 6) ||		// yamato
								 (nFile == 4 && nArrayLineID == 6) ||		// nittsu
								 (nFile == 5 && nArrayLineID == 19) ||		// sagawa
								 (nFile == 6 && nArrayLineID == 7) ||		// yahoo_yupack
								 (nFile == 8 && nArrayLineID == 4) ||		// seino
								 (nFile == 9 && nArrayLineID == 6) ||		// fukutsu
								 (nFile == 10 && nArrayLineID == 9) ||	// yousay yupackback
								 (nFile == 11 && nArrayLineID == 9) ||	// okurimasu yupackback
								 (nFile == 12 && nArrayLineID == 6) ) {	// hako
								nArrayLineID = 0;
								nArrayMaxLine++;
							}
						}
					}
				}
			} catch ( FormatException ) {
				// Only the physical line is known here, not the column, so the message points the
				// user to that line.
				sErrorMsg = "送料データファイルに数値でない項目があります。\n数値になるように記述してください。（" + nLine.ToString() +"行目)";
				MessageBox.Show(sErrorMsg, "初期化処理 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			} finally {
				// CSVファイルClose
				sr.Close();
			}


			// Reached only at end of file with every row accepted. A file that leaves out a
			// section still returns true, and that table keeps its previous contents, which are
			// all zeros on the first load.
			return true;
		}

		/// <summary>
		/// 宅急便の県名の配列を返す
		/// </summary>
		/// <param name="pre_data">県のプルダウンインデックス</param>
		/// <returns>県名</returns>
		public static string PrefectureName(int pre_data)
		{
			// Maps the prefecture dropdown index to a name without the 都, 府 or 県 suffix: 0 is 北海道,
			// 46 is 沖縄, and 47 is the extra entry 市内. Any other value returns an empty string.
			// Yupack, GenHako and YahooYupack use these names both as display text and as search
			// keys in their member lists, so the spelling here must match those lists.
			string prefecture = "";

			switch(pre_data) {
				case 0:
					prefecture = "北海道";
					break;
				case 1:
					prefecture = "青森";
					break;
				case 2:
					prefecture = "岩手";
					break;
				case 3:
					prefecture = "秋田";
					break;
				case 4:
					prefecture = "山形";
					break;
				case 5:
					prefecture = "宮城";
					break;
				case 6:
					prefecture = "福島";
					break;
				case 7:
					prefecture = "新潟";
					break;
				case 8:
					prefecture = "茨城";
					break;
				case 9:
					prefecture = "栃木";
					break;
				case 10:
					prefecture = "群馬";
					break;
				case 11:
					prefecture = "埼玉";
					break;
				case 12:
					prefecture = "千葉";
					break;
				case 13:
					prefecture = "東京";
					break;
				case 14:
					prefecture = "神奈川";
					break;
				case 15:
					prefecture = "山梨";
					break;
				case 16:
					prefecture = "長野";
					break;
				case 17:
					prefecture = "富山";
					break;
				case 18:
					prefecture = "石川";
					break;
				case 19:
					prefecture = "福井";
					break;
				case 20:
					prefecture = "静岡";
					break;
				case 21:
					prefecture = "愛知";
					break;
				case 22:
					prefecture = "岐阜";
					break;
				case 23:
					prefecture = "三重";
					break;
				case 24:
					prefecture = "滋賀";
					break;
				case 25:
					prefecture = "京都";
					break;
				case 26:
					prefecture = "大阪";
					break;
				case 27:
					prefecture = "兵庫";
					break;
				case 28:
					prefecture = "奈良";
					break;
				case 29:
					prefecture = "和歌山";
					break;
				case 30:
					prefecture = "鳥取";
					break;
				case 31:
					prefecture = "岡山";
					break;
				case 32:
					prefecture = "島根";
					break;
				case 33:
					prefecture = "広島";
					break;
				case 34:
					prefecture = "山口";
					break;
				case 35:
					prefecture = "香川";
					break;
				case 36:
					prefecture = "徳島";
					break;
				case 37:
					prefecture = "愛媛";
					break;
				case 38:
					prefecture = "高知";
					break;
				case 39:
					prefecture = "福岡";
					break;
				case 40:
					prefecture = "佐賀";
					break;
				case 41:
					prefecture = "大分";
					break;
				case 42:
					prefecture = "熊本";
					break;
				case 43:
					prefecture = "長崎";
					break;
				case 44:
					prefecture = "宮崎";
					break;
				case 45:
					prefecture = "鹿児島";
					break;
				case 46:
					prefecture = "沖縄";
					break;
				case 47:
					prefecture = "市内";
					break;
			}
			return prefecture;
		}

		/// <summary>
		/// yupack 地域の判定
		/// </summary>
		/// <param name="index">県名プルダウンインデックス</param>
		/// <returns>送料配列のインデックス（0:北海道、1:東北、2:関東、3:東京、4:南関東、5:信越、6:北陸、7:東海、8:近畿、9:中国、10:四国、11:九州、12:沖縄）</returns>
		public static int YupackAreaCheck(int index)
		{
			// Groups the 47 prefecture indexes into the 13 areas of YupackCostData. 東京 forms area
			// 3 alone, and 神奈川 with 山梨 form area 4. Index 47 (市内) and any out-of-range value fall
			// to the default 0, the same as 北海道, so YupackCost handles 47 itself after calling
			// this.
			int ret;

			// エリア変数表
			/*
				0 : 北海道
				1 : 東北
				2 : 関東
				3 : 東京
				4 : 南関東
				5 : 信越
				6 : 北陸
				7 : 東海
				8 : 近畿
				9 : 中国
				10 : 四国
				11 : 九州
				12 : 沖縄
			*/
			switch (index) {
				case 0:  // 北海道
					ret = 0;
					break;
				case 1: // 青森
				case 2: // 岩手
				case 3: // 秋田
				case 4: // 山形
				case 5: // 宮城
				case 6: // 福島
					ret = 1;
					break;
				case 8:  // 茨城
				case 9:  // 栃木
				case 10: // 群馬
				case 11: // 埼玉
				case 12: // 千葉
					ret = 2;
					break;
				case 13: // 東京
					ret = 3;
					break;
				case 14: // 神奈川
				case 15: // 山梨
					ret = 4;
					break;
				// 新潟 is index 7 but joins 長野 (16) in area 5, so area order does not follow index
				// order. Grouping is by case label only, and the order of the labels has no
				// effect.
				case 7: // 新潟
				case 16: // 長野
					ret = 5;
					break;
				case 17: // 富山
				case 18: // 石川
				case 19: // 福井
					ret = 6;
					break;
				case 20: // 静岡
				case 21: // 愛知
				case 22: // 岐阜
				case 23: // 三重
					ret = 7;
					break;
				case 24: // 滋賀
				case 25: // 京都
				case 26: // 大阪
				case 27: // 兵庫
				case 28: // 奈良
				case 29: // 和歌山
					ret = 8;
					break;
				case 30: // 鳥取
				case 31: // 岡山
				case 32: // 島根
				case 33: // 広島
				case 34: // 山口
					ret = 9;
					break;
				case 35: // 香川
				case 36: // 徳島
				case 38: // 高知
				case 37: // 愛媛
					ret = 10;
					break;
				case 39: // 福岡
				case 40: // 佐賀
				case 43: // 長崎
				case 42: // 熊本
				case 41: // 大分
				case 44: // 宮崎
				case 45: // 鹿児島
					ret = 11;
					break;
				case 46: // 沖縄
					ret = 12;
					break;
				default:
					ret = 0;
					break;
			}
			return ret;
		}

		/// <summary>
		/// 地域の判定(クロネコ用)
		/// </summary>
		/// <param name="index">県名プルダウンインデックス</param>
		/// <returns>送料配列のインデックス（0:北海道、1:北東北、2:南東北、3:関東、4:信越、5:中部、6:北陸、7:関西、8:中国、9:四国、10:九州、11:沖縄、99:市内）</returns>
		public static int YamatoAreaCheck(int index)
		{
			// Maps prefecture indexes to the 12 areas of yamato_data. 北東北 (青森, 岩手, 秋田) and 南東北
			// (山形, 宮城, 福島) become areas 1 and 2, and 関東 takes in 東京, 神奈川 and 山梨. Unknown values
			// return 0.
			int ret;

			// エリア変数表
			/*
				0 : 北海道
				1 : 北東北
				2 : 南東北
				3 : 関東
				4 : 信越
				5 : 中部
				6 : 北陸
				7 : 関西
				8 : 中国
				9 : 四国
				10 : 九州
				11 : 沖縄
				99 : 市内
			*/
			switch (index) {
				case 0:  // 北海道
					ret = 0;
					break;
				case 1: // 青森
				case 3: // 秋田
				case 2: // 岩手
					ret = 1;
					break;
				case 4: // 山形
				case 5: // 宮城
				case 6: // 福島
					ret = 2;
					break;
				case 8:  // 茨城
				case 9:  // 栃木
				case 10: // 群馬
				case 11: // 埼玉
				case 12: // 千葉
				case 13: // 東京
				case 14: // 神奈川
				case 15: // 山梨
					ret = 3;
					break;
				case 7: // 新潟
				case 16: // 長野
					ret = 4;
					break;
				case 21: // 愛知
				case 23: // 三重
				case 22: // 岐阜
				case 20: // 静岡
					ret = 5;
					break;
				case 17: // 富山
				case 18: // 石川
				case 19: // 福井
					ret = 6;
					break;
				case 26: // 大阪
				case 28: // 奈良
				case 29: // 和歌山
				case 27: // 兵庫
				case 24: // 滋賀
				case 25: // 京都
					ret = 7;
					break;
				case 30: // 鳥取
				case 31: // 岡山
				case 32: // 島根
				case 33: // 広島
				case 34: // 山口
					ret = 8;
					break;
				case 35: // 香川
				case 36: // 徳島
				case 38: // 高知
				case 37: // 愛媛
					ret = 9;
					break;
				case 39: // 福岡
				case 40: // 佐賀
				case 43: // 長崎
				case 42: // 熊本
				case 41: // 大分
				case 44: // 宮崎
				case 45: // 鹿児島
					ret = 10;
					break;
				case 46: // 沖縄
					ret = 11;
					break;
				// 99 lies outside every table, so it must not reach an array index. In the *Cost
				// methods, the same value passed as SendTo means the sender's own area.
				case 47:
					ret = 99;
					break;
				default:
					ret = 0;
					break;
			}
			return ret;
		}

		/// <summary>
		/// 地域の判定(日通用)
		/// </summary>
		/// <param name="index">県名プルダウンインデックス</param>
		/// <returns>送料配列のインデックス（0:北海道、1:東北、2:関東・信越、3:中部・北陸、4:関西、5:中国、6:四国、7:九州、8:沖縄、99:市内）</returns>
		public static int NittsuAreaCheck(int index)
		{
			// A coarser nine-area grouping for nittsu_data: 新潟 and 長野 join 関東 as area 2, and 北陸
			// joins 中部 as area 3. As in YamatoAreaCheck, 47 gives 99 and unknown values give 0.
			int ret;

			// エリア変数表
			/*
				0 : 北海道
				1 : 東北
				2 : 関東・信越
				3 : 中部・北陸
				4 : 関西
				5 : 中国
				6 : 四国
				7 : 九州
				8 : 沖縄
				99 : 市内
			*/
			switch (index) {
				case 0:  // 北海道
					ret = 0;
					break;
				case 1: // 青森
				case 2: // 岩手
				case 3: // 秋田
				case 4: // 山形
				case 5: // 宮城
				case 6: // 福島
					ret = 1;
					break;
				case 7: // 新潟
				case 8:  // 茨城
				case 9:  // 栃木
				case 10: // 群馬
				case 11: // 埼玉
				case 12: // 千葉
				case 13: // 東京
				case 14: // 神奈川
				case 15: // 山梨
				case 16: // 長野
					ret = 2;
					break;
				case 17: // 富山
				case 18: // 石川
				case 19: // 福井
				case 20: // 静岡
				case 21: // 愛知
				case 22: // 岐阜
				case 23: // 三重
					ret = 3;
					break;
				case 26: // 大阪
				case 28: // 奈良
				case 29: // 和歌山
				case 27: // 兵庫
				case 24: // 滋賀
				case 25: // 京都
					ret = 4;
					break;
				case 30: // 鳥取
				case 31: // 岡山
				case 32: // 島根
				case 33: // 広島
				case 34: // 山口
					ret = 5;
					break;
				case 35: // 香川
				case 36: // 徳島
				case 38: // 高知
				case 37: // 愛媛
					ret = 6;
					break;
				case 39: // 福岡
				case 40: // 佐賀
				case 43: // 長崎
				case 42: // 熊本
				case 41: // 大分
				case 44: // 宮崎
				case 45: // 鹿児島
					ret = 7;
					break;
				case 46: // 沖縄
					ret = 8;
					break;
				case 47:
					ret = 99;
					break;
				default:
					ret = 0;
					break;
			}
			return ret;
		}

		/// <summary>
		/// 地域の判定(佐川用)
		/// </summary>
		/// <param name="index">県名プルダウンインデックス</param>
		/// <returns>送料配列のインデックス（0:北海道、1:北東北、2:南東北、3:関東、4:信越、5:東海、6:北陸、7:関西、8:中国、9:四国、10:北九州、11:南九州、12:沖縄、99:市内）</returns>
		public static int SagawaAreaCheck(int index)
		{
			// Thirteen areas for sagawa_data, with 九州 split in two: 福岡, 佐賀, 大分 and 長崎 form area
			// 10, and 熊本, 宮崎 and 鹿児島 form area 11, which puts 沖縄 at 12. SagawaCost relies on 沖縄
			// being the highest area, so a sorted pair ending in 12 means one end is 沖縄.
			int ret;

			// エリア変数表
			/*
				0 : 北海道
				1 : 北東北
				2 : 南東北
				3 : 関東
				4 : 信越
				5 : 東海
				6 : 北陸
				7 : 関西
				8 : 中国
				9 : 四国
				10 : 北九州
				11 : 南九州
				12 : 沖縄
				99 : 市内
			*/
			switch (index) {
				case 0:  // 北海道
					ret = 0;
					break;
				case 1: // 青森
				case 3: // 秋田
				case 2: // 岩手
					ret = 1;
					break;
				case 4: // 山形
				case 5: // 宮城
				case 6: // 福島
					ret = 2;
					break;
				case 8:  // 茨城
				case 9:  // 栃木
				case 10: // 群馬
				case 11: // 埼玉
				case 12: // 千葉
				case 13: // 東京
				case 14: // 神奈川
				case 15: // 山梨
					ret = 3;
					break;
				case 7: // 新潟
				case 16: // 長野
					ret = 4;
					break;
				case 21: // 愛知
				case 23: // 三重
				case 22: // 岐阜
				case 20: // 静岡
					ret = 5;
					break;
				case 17: // 富山
				case 18: // 石川
				case 19: // 福井
					ret = 6;
					break;
				case 26: // 大阪
				case 28: // 奈良
				case 29: // 和歌山
				case 27: // 兵庫
				case 24: // 滋賀
				case 25: // 京都
					ret = 7;
					break;
				case 30: // 鳥取
				case 31: // 岡山
				case 32: // 島根
				case 33: // 広島
				case 34: // 山口
					ret = 8;
					break;
				case 35: // 香川
				case 36: // 徳島
				case 38: // 高知
				case 37: // 愛媛
					ret = 9;
					break;
				case 39: // 福岡
				case 40: // 佐賀
				case 41: // 大分
				case 43: // 長崎
					ret = 10;
					break;
				case 42: // 熊本
				case 44: // 宮崎
				case 45: // 鹿児島
					ret = 11;
					break;
				case 46: // 沖縄
					ret = 12;
					break;
				case 47:
					ret = 99;
					break;
				default:
					ret = 0;
					break;
			}
			return ret;
		}

		/// <summary>
		/// 地域の判定(西濃用)
		/// </summary>
		/// <param name="index">県名プルダウンインデックス</param>
		/// <returns>送料配列のインデックス（0:北海道、1:北東北、2:南東北、3:関東、4:中部、5:近畿、6:中国、7:四国、8:北九州、9:南九州、10:沖縄、99:市内）</returns>
		public static int SeinoAreaCheck(int index)
		{
			// Eleven areas for seino_data. 新潟 joins 関東 (3) while 長野 joins 中部 with 北陸 (4), 九州
			// splits as in SagawaAreaCheck, and 沖縄 is 10. 47 gives 99 and unknown values give 0.
			int ret;

			// エリア変数表
			/*
				0 : 北海道
				1 : 北東北
				2 : 南東北
				3 : 関東
				4 : 中部
				5 : 近畿
				6 : 中国
				7 : 四国
				8 : 北九州
				9 : 南九州
				10 : 沖縄
				99 : 市内
			*/
			switch (index) {
				case 0:  // 北海道
					ret = 0;
					break;
				case 1: // 青森
				case 3: // 秋田
				case 2: // 岩手
					ret = 1;
					break;
				case 4: // 山形
				case 5: // 宮城
				case 6: // 福島
					ret = 2;
					break;
				case 7: // 新潟
				case 8:  // 茨城
				case 9:  // 栃木
				case 10: // 群馬
				case 11: // 埼玉
				case 12: // 千葉
				case 13: // 東京
				case 14: // 神奈川
				case 15: // 山梨
					ret = 3;
					break;

				case 21: // 愛知
				case 23: // 三重
				case 22: // 岐阜
				case 20: // 静岡
				case 16: // 長野
				case 17: // 富山
				case 18: // 石川
				case 19: // 福井
					ret = 4;
					break;
				case 26: // 大阪
				case 28: // 奈良
				case 29: // 和歌山
				case 27: // 兵庫
				case 24: // 滋賀
				case 25: // 京都
					ret = 5;
					break;
				case 30: // 鳥取
				case 31: // 岡山
				case 32: // 島根
				case 33: // 広島
				case 34: // 山口
					ret = 6;
					break;
				case 35: // 香川
				case 36: // 徳島
				case 38: // 高知
				case 37: // 愛媛
					ret = 7;
					break;
				case 39: // 福岡
				case 40: // 佐賀
				case 43: // 長崎
				case 41: // 大分
					ret = 8;
					break;
				case 42: // 熊本
				case 44: // 宮崎
				case 45: // 鹿児島
					ret = 9;
					break;
				case 46: // 沖縄
					ret = 10;
					break;
				case 47:
					ret = 99;
					break;
				default:
					ret = 0;
					break;
			}
			return ret;
		}

		/// <summary>
		/// 地域の判定(福通用)
		/// </summary>
		/// <param name="index">県名プルダウンインデックス</param>
		/// <returns>送料配列のインデックス（0:北海道、1:北東北、2:南東北、3:関東、4:信越、5:中部、6:北陸、7:関西、8:中国、9:四国、10:九州、11:沖縄、99:市内）</returns>
		public static int FukutsuAreaCheck(int index)
		{
			// Returns the same area as YamatoAreaCheck for every input. fukutsu_data is read
			// through this function, so its 12-area block order must follow this numbering.
			int ret;

			// エリア変数表
			/*
				0 : 北海道
				1 : 北東北
				2 : 南東北
				3 : 関東
				4 : 信越
				5 : 中部
				6 : 北陸
				7 : 関西
				8 : 中国
				9 : 四国
				10 : 九州
				11 : 沖縄
				99 : 市内
			*/
			switch (index) {
				case 0:  // 北海道
					ret = 0;
					break;
				case 1: // 青森
				case 3: // 秋田
				case 2: // 岩手
					ret = 1;
					break;
				case 4: // 山形
				case 5: // 宮城
				case 6: // 福島
					ret = 2;
					break;
				case 8:  // 茨城
				case 9:  // 栃木
				case 10: // 群馬
				case 11: // 埼玉
				case 12: // 千葉
				case 13: // 東京
				case 14: // 神奈川
				case 15: // 山梨
					ret = 3;
					break;
				case 7: // 新潟
				case 16: // 長野
					ret = 4;
					break;
				case 21: // 愛知
				case 23: // 三重
				case 22: // 岐阜
				case 20: // 静岡
					ret = 5;
					break;
				case 17: // 富山
				case 18: // 石川
				case 19: // 福井
					ret = 6;
					break;
				case 26: // 大阪
				case 28: // 奈良
				case 29: // 和歌山
				case 27: // 兵庫
				case 24: // 滋賀
				case 25: // 京都
					ret = 7;
					break;
				case 30: // 鳥取
				case 31: // 岡山
				case 32: // 島根
				case 33: // 広島
				case 34: // 山口
					ret = 8;
					break;
				case 35: // 香川
				case 36: // 徳島
				case 38: // 高知
				case 37: // 愛媛
					ret = 9;
					break;
				case 39: // 福岡
				case 40: // 佐賀
				case 43: // 長崎
				case 42: // 熊本
				case 41: // 大分
				case 44: // 宮崎
				case 45: // 鹿児島
					ret = 10;
					break;
				case 46: // 沖縄
					ret = 11;
					break;
				case 47:
					ret = 99;
					break;
				default:
					ret = 0;
					break;
			}
			return ret;
		}

		/// <summary>
		/// 地域の判定(箱代)
		/// </summary>
		/// <param name="index">県名プルダウンインデックス</param>
		/// <returns>送料配列のインデックス（0:県内、1:北海道、2:北東北、3:南東北、4:関東、5:信越、6:中部、7:北陸、8:関西、9:中国、10:四国、11:九州、12:沖縄、99:市内）</returns>
		public static int HakoAreaCheck(int index)
		{
			// Shifts the yamato-style grouping up by one for hako_data, so 北海道 is 1 and 沖縄 is 12,
			// leaving area 0 for 県内. Only the default branch returns 0; HakoCost sets the
			// destination to 0 itself when origin and destination match. Example: 千葉 (12) maps to
			// 4, so a 千葉-to-千葉 lookup reads hako_data[0, size, 4].
			int ret;

			// エリア変数表
			/*
				0 : 県内
				1 : 北海道
				2 : 北東北
				3 : 南東北
				4 : 関東
				5 : 信越
				6 : 中部
				7 : 北陸
				8 : 関西
				9 : 中国
				10 : 四国
				11 : 九州
				12 : 沖縄
				99 : 市内
			*/
			switch (index) {
				case 0:  // 北海道
					ret = 1;
					break;
				case 1: // 青森
				case 3: // 秋田
				case 2: // 岩手
					ret = 2;
					break;
				case 4: // 山形
				case 5: // 宮城
				case 6: // 福島
					ret = 3;
					break;
				case 8:  // 茨城
				case 9:  // 栃木
				case 10: // 群馬
				case 11: // 埼玉
				case 12: // 千葉
				case 13: // 東京
				case 14: // 神奈川
				case 15: // 山梨
					ret = 4;
					break;
				case 7: // 新潟
				case 16: // 長野
					ret = 5;
					break;
				case 21: // 愛知
				case 23: // 三重
				case 22: // 岐阜
				case 20: // 静岡
					ret = 6;
					break;
				case 17: // 富山
				case 18: // 石川
				case 19: // 福井
					ret = 7;
					break;
				case 26: // 大阪
				case 28: // 奈良
				case 29: // 和歌山
				case 27: // 兵庫
				case 24: // 滋賀
				case 25: // 京都
					ret = 8;
					break;
				case 30: // 鳥取
				case 31: // 岡山
				case 32: // 島根
				case 33: // 広島
				case 34: // 山口
					ret = 9;
					break;
				case 35: // 香川
				case 36: // 徳島
				case 38: // 高知
				case 37: // 愛媛
					ret = 10;
					break;
				case 39: // 福岡
				case 40: // 佐賀
				case 43: // 長崎
				case 42: // 熊本
				case 41: // 大分
				case 44: // 宮崎
				case 45: // 鹿児島
					ret = 11;
					break;
				case 46: // 沖縄
					ret = 12;
					break;
				case 47:
					ret = 99;
					break;
				default:
					ret = 0;
					break;
			}
			return ret;
		}

		/// <summary>
		/// フォーマットの置き換えを行う
		/// </summary>
		/// <param name="Format">置き換える元の文字列</param>
		/// <param name="Area">置き換える文字列(%AREA)</param>
		/// <param name="Pref">置き換える文字列(%PREF)</param>
		/// <param name="Cost">置き換える文字列(%COST)</param>
		/// <param name="Total">置き換える文字列(%TOTAL)</param>
		/// <remarks>フォーマットの置き換えを行う</remarks>
		/// <returns>置き換え後の文字列</returns>
		public static string FormatReplace(string Format, string Area, string Pref, string Cost, string Total)
		{
			// Fills a template by plain string replacement of %AREA, %PREF, the cost token and the
			// total token, in that order. A width may be written between % and the word, as in
			// %5COST. The first such token found sets the width, the value is left-padded with
			// spaces to that width, and that exact token text is then replaced everywhere; values
			// longer than the width are left whole.
			string ret;
			string sFmt_Cost    = "%COST";	// 送料(%COST+数値が置き換え対象)
			string sFmt_Total   = "%TOTAL"; // 税込送料

			string sFmt_Area    = "%AREA";
			string sFmt_Pref    = "%PREF";

			int nSearchWordSum = 0;
			int nSpaceSum      = 0;
			int i = 0;

			Match m;

			//%COST置換ワードが%数値COSTとなっているか
			if ( Regex.IsMatch(Format, "%\\d+COST") ) {
				// Example: with %5COST and a Cost of "1,200" (five characters), the padding loop
				// runs 5 − 5 = 0 times. With "800" it runs twice, giving two spaces followed by
				// 800.
				m = Regex.Match(Format, "(%(\\d+)COST)");

				sFmt_Cost  = m.Groups[1].ToString();
				nSearchWordSum = Convert.ToInt32( m.Groups[2].ToString() );
				nSpaceSum = Cost.Length;

				for(i=0; i<(nSearchWordSum - nSpaceSum); i++) {
					Cost = " " + Cost;
				}

			}

			//%TOTAL置換ワードが%数値TOTALとなっているか
			if ( Regex.IsMatch(Format, "%\\d+TOTAL") ) {
				// %TOTAL is handled the same way and reuses nSearchWordSum and nSpaceSum. Without
				// a width, the bare %TOTAL token is replaced unpadded.
				m = Regex.Match(Format, "(%(\\d+)TOTAL)");

				sFmt_Total  = m.Groups[1].ToString();
				nSearchWordSum = Convert.ToInt32( m.Groups[2].ToString() );
				nSpaceSum = Total.Length;

				for(i=0; i<(nSearchWordSum - nSpaceSum); i++) {
					Total = " " + Total;
				}

			}

			// Callers pass empty strings for tokens a template does not use, so a leftover token
			// in a header or footer is removed rather than printed.
			ret = Format;
			ret = ret.Replace(sFmt_Area, Area);
			ret = ret.Replace(sFmt_Pref, Pref);
			ret = ret.Replace(sFmt_Cost, Cost);
			ret = ret.Replace(sFmt_Total, Total);

			return ret;
		}

		/// <summary>
		/// yupackの地域データを作成する
		/// </summary>
		/// <param name="bid_price">入札価格</param>
		/// <param name="add_price">エクスポートへの支払い手数料</param>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_yupack_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="html">ヘルフィールドで表示する内容を変更する</param>
		/// <param name="FormatNum">表示数 "0":入札者単位 上記以外:地域単位</param>
		/// <param name="yahoo_yupack">true:yahooyu_pack利用</param>
		/// <param name="HTML_PrefFormat">HTML / PrefFormat</param>
		/// <param name="HTML_Format">HTML / Format</param>
		/// <param name="HTML_CostCostFormat">HTML / CostCostFormat</param>
		/// <param name="HTML_CostPrefAreaFormat">HTML / CostPrefAreaFormat</param>
		/// <param name="HTML_CostAreaFormat">HTML / CostAreaFormat</param>
		/// <param name="HTML_CostEndFormat">HTML / CostEndFormat</param>
		/// <param name="Mail_PrefFormat">Mail / PrefFormat</param>
		/// <param name="Mail_Format">Mail / Format</param>
		/// <param name="Mail_CostCostFormat">Mail / CostCostFormat</param>
		/// <param name="Mail_CostPrefAreaFormat">Mail / CostPrefAreaFormat</param>
		/// <param name="Mail_CostAreaFormat">Mail / CostAreaFormat</param>
		/// <param name="Mail_CostEndFormat">Mail / CostEndFormat</param>
		/// <param name="CostFormatDiv">送料表示の３桁毎区切りの可否</param>
		/// <returns>yupackの地域データ文字列</returns>
		public static string Yupack( int bid_price, int add_price, bool chkbox_carry, int cmbbox_yupack_size, int cmbbox_from_send, int html, string FormatNum, bool yahoo_yupack,
									 string HTML_PrefFormat, string HTML_Format, string HTML_CostCostFormat, string HTML_CostPrefAreaFormat, string HTML_CostAreaFormat, string HTML_CostEndFormat,
									 string Mail_PrefFormat, string Mail_Format, string Mail_CostCostFormat, string Mail_CostPrefAreaFormat, string Mail_CostAreaFormat, string Mail_CostEndFormat, bool CostFormatDiv)
		{
			// Builds the yupack listing for one parcel size from the sender's prefecture. It fills
			// 14 slots: slot 0 is the sender's own prefecture and slots 1–13 are yupack areas
			// 0–12, each with a label (prefecture[]) and a member list (city[]). It then prints
			// one line per slot when FormatNum is "0", or otherwise one block per distinct charge.
			// A default trailer is added only when no custom template of the chosen kind was
			// given.
			int data = 0;
			string ret = "";
			string from_pref = "";
			string format = "";
			string r_area = "";
			string r_pref = "";
			string r_cost = "";
			string r_total = "";

			// std_chk / std_chk_mail は指定のフォーマットが設定されているかのチェックに使用 (HTML / Mail)
			bool std_chk = false;
			bool std_chk_mail = false;

			string costFmt;
			int[] FromTo = new int[ 2 ];
			// Slot arrays hold 14 entries: index 0 for the sender's prefecture plus one per yupack
			// area. area_cost2 is a sorted copy used only by the grouped layout.
			int[] area_cost = new int[ 14 ];
			int[] area_cost2 = new int[ 14 ];
			string[] prefecture = new string[ 14 ];
			string[] city = new string[ 14 ];

			// Slot 0 uses the sender's prefecture name as both label and member list, which suits
			// the Pref templates that print only %AREA.
			prefecture[ 0 ] = PrefectureName(cmbbox_from_send);
			prefecture[ 1 ] = "北海道";
			prefecture[ 2 ] = "東北";
			prefecture[ 3 ] = "関東";
			prefecture[ 4 ] = "東京";
			prefecture[ 5 ] = "南関東";
			prefecture[ 6 ] = "信越";
			prefecture[ 7 ] = "北陸";
			prefecture[ 8 ] = "東海";
			prefecture[ 9 ] = "近畿";
			prefecture[ 10 ] = "中国";
			prefecture[ 11 ] = "四国";
			prefecture[ 12 ] = "九州";
			prefecture[ 13 ] = "沖縄";

			city[ 0 ] = PrefectureName(cmbbox_from_send);
			city[ 1 ] = "北海道";
			// Member lists are searched by name below to drop the sender's prefecture, so their
			// spelling must match PrefectureName.
			city[ 2 ] = "青森,岩手,宮城,秋田,山形,福島";
			city[ 3 ] = "茨城,栃木,群馬,埼玉,千葉";
			city[ 4 ] = "東京";
			city[ 5 ] = "神奈川,山梨";
			city[ 6 ] = "新潟,長野";
			city[ 7 ] = "富山,石川,福井";
			city[ 8 ] = "岐阜,静岡,愛知,三重";
			city[ 9 ] = "滋賀,京都,大阪,兵庫,奈良,和歌山";
			city[ 10 ] = "鳥取,島根,岡山,広島,山口";
			city[ 11 ] = "徳島,香川,愛媛,高知";
			city[ 12 ] = "福岡,佐賀,長崎,熊本,大分,宮崎,鹿児島";
			city[ 13 ] = "沖縄";


			// Each empty template falls back to its default, and any non-empty one marks that
			// output kind as customised, which suppresses the extra trailer appended near the end.
			// Setting just one of the six templates is enough to suppress it.
			if (HTML_PrefFormat == "") {
				HTML_PrefFormat = Const_HTML_PrefFormat;
			} else {
				std_chk = true;
			}
			if (HTML_Format == "") {
				HTML_Format = Const_HTML_Format;
			} else {
				std_chk = true;
			}
			if (HTML_CostCostFormat == "") {
				HTML_CostCostFormat = Const_HTML_CostCostFormat;
			} else {
				std_chk = true;
			}
			if (HTML_CostPrefAreaFormat == "") {
				HTML_CostPrefAreaFormat = Const_HTML_CostPrefAreaFormat;
			} else {
				std_chk = true;
			}
			if (HTML_CostAreaFormat == "") {
				HTML_CostAreaFormat = Const_HTML_CostAreaFormat;
			} else {
				std_chk = true;
			}
			if (HTML_CostEndFormat == "") {
				HTML_CostEndFormat = Const_HTML_CostEndFormat;
			} else {
				std_chk = true;
			}

			if (Mail_PrefFormat == "") {
				Mail_PrefFormat = Const_Mail_PrefFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_Format == "") {
				Mail_Format = Const_Mail_Format;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostCostFormat == "") {
				Mail_CostCostFormat = Const_Mail_CostCostFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostPrefAreaFormat == "") {
				Mail_CostPrefAreaFormat = Const_Mail_CostPrefAreaFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostAreaFormat == "") {
				Mail_CostAreaFormat = Const_Mail_CostAreaFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostEndFormat == "") {
				Mail_CostEndFormat = Const_Mail_CostEndFormat;
			} else {
				std_chk_mail = true;
			}

			// CostFormatDiv selects comma grouping for every charge and total produced in this
			// call.
			if (CostFormatDiv) {
				costFmt = Const_CostFormat_Div;
			} else {
				costFmt = Const_CostFormat_NoDiv;
			}

			// Size index to row: the seven constants map indexes 0–6 to rows 0–6, and any other
			// index, including a negative one, uses row 6, the last row.
			if ( cmbbox_yupack_size == YUPACK_SIZE_60 ) {
				data = 0;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_80 ) {
				data = 1;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_100 ) {
				data = 2;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_120 ) {
				data = 3;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_140 ) {
				data = 4;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_160 ) {
				data = 5;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_170 ) {
				data = 6;

			} else {
				data = 6;
			}


			// 送料金額の取得
			for ( int i=0; i <= 13; i++ ) {
				// Slot 0 reads the fixed cell [0, size, 0] whatever the sender, so the
				// own-prefecture charge comes from that one cell of the data file.
				if ( i == 0) {
					FromTo[ 0 ] = 0;
					FromTo[ 1 ] = 0;
				} else {
					// The other slots pair the sender's area with area i−1 and sort the pair so
					// the smaller index comes first. Example: sender 福岡 (area 11) with slot 4
					// (area 3, 東京) gives [11, 3], which sorts to [3, 11] and reads
					// YupackCostData[3, size, 11].
					FromTo[ 0 ] = YupackAreaCheck( cmbbox_from_send );
					FromTo[ 1 ] = ( i - 1 );
					Array.Sort( FromTo );
				}

				area_cost[ i ] = YupackCostData[ FromTo[0], data, FromTo[ 1 ] ];

				// 持込み割引き
				if ( chkbox_carry == true ) {
					// Carry-in takes 100 off every slot, slot 0 included, before slot 0 may be
					// hidden below.
					area_cost[ i ] -= 100;
				}
			}

			// 北海道, 東京 and 沖縄 each form an area of their own, so their area line already covers the
			// sender. Slot 0 is set to −1, which both layouts skip, and it is written after the
			// discount so the marker stays exactly −1.
			switch ( cmbbox_from_send ) {
				case 0:  // 北海道
				case 13:  // 東京
				case 46:  // 沖縄
					area_cost[0] = -1;
					break;
				default:
					break;
			}


			// 各地域の県名から発送元の県を除く
			for ( int j = 1; j <= 13; j++ ) {
				// Removes the sender's prefecture from each multi-prefecture member list, so area
				// lines list only the other prefectures. Slots 1, 4 and 13 hold a single
				// prefecture and are skipped; removing it would leave an empty string, and the
				// character checks below would throw.
				switch ( j ) {
					case 1:  // 北海道
					case 4:  // 東京
					case 13: // 沖縄
						break;
					default:
						// Strips 県 and 府 and shortens 東京都 to 東京, so the name matches the bare
						// spelling used in the lists.
						from_pref = PostageCalc.PrefectureName( cmbbox_from_send );
						from_pref = from_pref.Replace("県", "");
						from_pref = from_pref.Replace("東京都", "東京");
						from_pref = from_pref.Replace("府", "");

						// Removal can leave a doubled, leading or trailing comma, which the next
						// three steps collapse or trim. Example: sender 埼玉 turns 茨城,栃木,群馬,埼玉,千葉
						// into 茨城,栃木,群馬,,千葉 and then 茨城,栃木,群馬,千葉; sender 茨城 leaves a leading comma
						// that the last step cuts.
						city[ j ] = city[ j ].Replace(from_pref, "");

						city[ j ] = city[ j ].Replace(",,", ",");
						if ( city[ j ][city[ j ].Length-1] == ',' ) {
							city[ j ] = city[ j ].Substring(0, city[ j ].Length-1);
						}
						if ( city[ j ][0] == ',' ) {
							city[ j ] = city[ j ].Substring(1,  city[ j ].Length-1);
						}
						break;
				}
			}

			// Per-slot layout: slots marked −1 are left out, slot 0 uses the Pref template, and
			// the others use the area template. The mail total is bid_price + charge + add_price,
			// for example 3,000 + 800 + 50 = 3,850; HTML output leaves %TOTAL empty.
			if ( FormatNum == "0" ) {
				for ( int i = 0; i <= 13; i++ ) {
					if ( area_cost[ i ] != -1 ) {
						if ( html == 1 ) {
							if ( i == 0 ) {
								format    = HTML_PrefFormat;
							} else {
								format    = HTML_Format;
							}
							r_area  = prefecture[ i ];
							r_pref  = city[ i ];
							r_cost  = string.Format( costFmt, area_cost[ i ] );
							r_total = "";

						} else {
							if ( i == 0 ) {
								format    = Mail_PrefFormat;
							} else {
								format    = Mail_Format;
							}
							r_area  = prefecture[ i ];
							r_pref  = city[ i ];
							r_cost  = string.Format( costFmt, area_cost[ i ] );
							r_total = string.Format( costFmt, (bid_price + area_cost[ i ] + add_price) );
						}

						ret += PostageCalc.FormatReplace(format, r_area, r_pref, r_cost, r_total);
					}
				}

			} else {
				// Grouped layout: keep holds the last charge that opened a block, so each distinct
				// value in the sorted copy opens exactly one block. keep starts at 0, so a charge
				// of 0 never opens a block, and −1 is filtered explicitly.
				int keep = 0;

				for ( int i=0; i <= 13; i++ ) {
					// The copy keeps area_cost in slot order, so the inner loop can still match
					// charges back to their slots after sorting.
					area_cost2[ i ] = area_cost[ i ];
				}

				// Sorting ascending puts any −1 first and orders the blocks from the lowest charge
				// to the highest.
				Array.Sort( area_cost2 );

				for ( int i = 0; i <= 13; i++ ) {
					if ( area_cost2[ i ] != keep && area_cost2[ i ] != -1 ) {

						if ( html == 1 ) {
							format  = HTML_CostCostFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = "";

						} else {
							format  = Mail_CostCostFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = string.Format( costFmt, (bid_price + area_cost2[ i ] + add_price) );
						}

						// The block header receives empty %AREA and %PREF, so only the charge and,
						// for mail, the total appear.
						ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);


						// Scans the unsorted slots and lists every slot whose charge equals this
						// block's value, in slot order; slot 0 uses the PrefArea template.
						// Example: if slots 2 and 5 both cost 1,000, the 1,000 block lists 東北 and
						// then 南関東.
						for ( int j=0; j <= 13; j++ ) {
							if ( area_cost2[ i ] == area_cost[ j ] ) {

								if ( html == 1 ) {
									if ( j == 0 ) {
										format  = HTML_CostPrefAreaFormat;
									} else {
										format  = HTML_CostAreaFormat;
									}
									r_cost = string.Format( costFmt, area_cost[ j ] );
									r_total = "";

								} else {
									if ( j == 0 ) {
										format  = Mail_CostPrefAreaFormat;
									} else {
										format  = Mail_CostAreaFormat;
									}
									r_cost = string.Format( costFmt, area_cost[ j ] );
									r_total = string.Format( costFmt, (bid_price + area_cost[ j ] + add_price) );
								}

								// Each member line receives the slot's label and member list, so a
								// custom area template can show both.
								ret += PostageCalc.FormatReplace(format, prefecture[ j ], city[ j ], r_cost, r_total);
							}
						}

						// The closing template also receives the block's charge and total, so a
						// custom end line may repeat them.
						if ( html == 1 ) {
							format  = HTML_CostEndFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = "";

						} else {
							format  = Mail_CostEndFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = string.Format( costFmt, (bid_price + area_cost2[ i ] + add_price) );
						}

						ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);

						keep = area_cost2[ i ];
					}
				}
			}

			// The default trailer is added only when every template of the chosen kind was left
			// empty. An html value other than 0 or 1 gets neither trailer, although the body above
			// treats it as mail.
			if ( html == 1 && std_chk == false ) {
				ret += Const_HTML_CostEndFormat;
			}
			if ( html == 0 && std_chk_mail == false ) {
				ret += Const_Mail_CostEndFormat;
			}

			// Templates typed into a settings field may contain the four characters backslash r
			// backslash n; each such sequence becomes a real CR LF.
			ret = ret.Replace("\\r\\n", "\r\n");

			return ret;
		}

		/// <summary>
		/// yupackの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_yupack_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="cmbbox_to_send">発送先の県のプルダウンのインデックス</param>
		/// <returns>送料金額</returns>
		public static string YupackCost( Boolean chkbox_carry, int cmbbox_yupack_size, int cmbbox_from_send, int cmbbox_to_send )
		{
			// Returns a single yupack charge between two prefecture indexes as a plain decimal
			// string without grouping. Unlike Yupack, an unrecognised size index falls back to row
			// 0. When sender and buyer pick the same prefecture, or the buyer picks 市内 (47), it
			// reads the fixed cell [0, size, 0], the same cell Yupack uses for slot 0.
			int size = 0;
			int[] FromTo = new int[ 2 ];
			int cost;

			if ( cmbbox_yupack_size == YUPACK_SIZE_60 ) {
				size = 0;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_80 ) {
				size = 1;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_100 ) {
				size = 2;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_120 ) {
				size = 3;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_140 ) {
				size = 4;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_160 ) {
				size = 5;

			} else if ( cmbbox_yupack_size == YUPACK_SIZE_170 ) {
				size = 6;

			} else {
				size = 0;
			}

			// Example: 大阪 (26, area 8) to 北海道 (0, area 0) sorts to [0, 8] and reads
			// YupackCostData[0, size, 8].
			FromTo[ 0 ] = YupackAreaCheck( cmbbox_from_send );
			FromTo[ 1 ] = YupackAreaCheck( cmbbox_to_send );
			Array.Sort( FromTo );

			// This check comes after the sort and replaces both indexes, so a buyer index of 47,
			// which YupackAreaCheck maps to 0, still ends up at [0, 0].
			if ( cmbbox_from_send == cmbbox_to_send || cmbbox_to_send == 47) {
				FromTo[ 0 ] = 0;
				FromTo[ 1 ] = 0;
			}

			cost = YupackCostData[ FromTo[ 0 ], size, FromTo[ 1 ] ];

			// 持込み割引き
			if ( chkbox_carry == true ) {
				cost -= 100;
			}

			return cost.ToString();

		}

		/// <summary>
		/// Yahooeyupackの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="corp">会社{ 0: yahoo, 1: okurimasu, 2: yousay }</param>
		/// <param name="cmbbox_weight">Yahooeyupackのサイズ</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="cmbbox_to_send">発送先の県のプルダウンのインデックス</param>
		/// <returns>送料金額（String）</returns>
		public static string YahooYupackCost(int corp, int cmbbox_weight, int cmbbox_from_send, int cmbbox_to_send)
		{
			// Looks up a charge in two steps: YahooYupackAreaData gives a zone (0–4) for the pair
			// of prefecture indexes, and a corp-specific table gives the charge for that zone and
			// weight index. corp 0 reads YahooYupackCostData (weights 0–9), corp 1
			// OkurimasuYupackCostData and corp 2 YousayYupackCostData (weights 0–11). Any other
			// corp or an out-of-range weight returns "99999", and no area function is involved.
			int[] FromTo = new int[2];
			int cost, PureArea;

			FromTo[0] = cmbbox_from_send;
			FromTo[1] = cmbbox_to_send;
			// Sorting means only cells with row ≤ column are read here and in YahooYupack, so only
			// that half of the zone table is consulted. Example: 沖縄 (46) to 北海道 (0) reads [0, 46].
			Array.Sort(FromTo);

			if (corp == 0) {
				if (cmbbox_weight < 10) {
					// A buyer index of 47 (市内) skips the zone table and uses zone 0.
					if ( cmbbox_to_send == 47) {
						PureArea = 0;
					} else {
						PureArea = YahooYupackAreaData[ FromTo[ 0 ], FromTo[ 1 ] ];
					}



					cost = YahooYupackCostData[PureArea, cmbbox_weight];

				} else {
					cost = 99999;
				}

			} else {
				if (cmbbox_weight < 12) {
					if ( cmbbox_to_send == 47) {
						PureArea = 0;
					} else {
						PureArea = YahooYupackAreaData[ FromTo[ 0 ], FromTo[ 1 ] ];
					}

					if (corp == 1) {
						cost = OkurimasuYupackCostData[PureArea, cmbbox_weight];

					} else if (corp == 2) {
						cost = YousayYupackCostData[PureArea, cmbbox_weight];

					} else {
						cost = 99999;
					}

				} else {
					cost = 99999;
				}
			}

			return cost.ToString();
		}

		/// <summary>
		/// エクスポートの送料地域データを作成する
		/// </summary>
		/// <param name="Exporter">対象エクスポーター[0 YAMATO, 1 NITTSU, 2 SAGAWA, 3 SEINO, 4 FUKUTSU, 5 HAKO]</param>
		/// <param name="bid_price">入札価格</param>
		/// <param name="add_price">エクスポートへの支払い手数料</param>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_deliver_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_deliver_weight">重量選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="html">ヘルフィールドで表示する内容を変更する</param>
		/// <param name="FormatNum">表示数 "0":入札者単位 上記以外:地域単位</param>
		/// <param name="HTML_Format">HTML / Format</param>
		/// <param name="HTML_CostCostFormat">HTML / CostCostFormat</param>
		/// <param name="HTML_CostAreaFormat">HTML / CostAreaFormat</param>
		/// <param name="HTML_CostEndFormat">HTML / CostEndFormat</param>
		/// <param name="Mail_Format">Mail / Format</param>
		/// <param name="Mail_CostCostFormat">Mail / CostCostFormat</param>
		/// <param name="Mail_CostAreaFormat">Mail / CostAreaFormat</param>
		/// <param name="Mail_CostEndFormat">Mail / CostEndFormat</param>
		/// <param name="CostFormatDiv">送料表示の３桁毎区切りの可否</param>
		/// <returns>エクスポートの地域データ文字列</returns>
		public static string GenTakuhai( int Exporter, int bid_price, int add_price, bool chkbox_carry, int cmbbox_deliver_size, int cmbbox_deliver_weight, int cmbbox_from_send, int html, string FormatNum,
									     string HTML_Format, string HTML_CostCostFormat, string HTML_CostAreaFormat, string HTML_CostEndFormat,
									     string Mail_Format, string Mail_CostCostFormat, string Mail_CostAreaFormat, string Mail_CostEndFormat, bool CostFormatDiv)
		{
			// Builds the area listing for the carrier selected by Exporter. Each branch sets the
			// last area index (fromToMax), the sender's area through that carrier's area function,
			// the labels, the member lists and the size row. The shared loop then reads one charge
			// per destination area from the matching table, and the same two layouts as Yupack
			// print them, without a separate own-prefecture line.
			string ret = "";
			string format = "";
			string r_area = "";
			string r_pref = "";
			string r_cost = "";
			string r_total = "";

			// std_chk / std_chk_mail は指定のフォーマットが設定されているかのチェックに使用 (HTML / Mail)
			bool std_chk = false;
			bool std_chk_mail = false;

			string costFmt;

			int size = 0;
			int fromToMax = 0;
			int fromArea = 0;
			int[] FromTo = new int[ 2 ];
			// The arrays hold 13 entries, the largest area count (sagawa). Branches with fewer
			// areas leave the tail unused, and the grouped layout pads it with 99999.
			int[] area_cost = new int[ 13 ];
			int[] area_cost2 = new int[ 13 ];
			string[] prefecture = new string[ 13 ];
			string[] city = new string[ 13 ];

			// A surcharge added to every sagawa charge for the heavier weight bands; it stays 0
			// for the other exporters.
			int plusCost = 0;

			// Same fallback and customisation flags as in Yupack, over four templates per kind,
			// since there is no own-prefecture template here.
			if (HTML_Format == "") {
				HTML_Format = Const_HTML_Format;
			} else {
				std_chk = true;
			}
			if (HTML_CostCostFormat == "") {
				HTML_CostCostFormat = Const_HTML_CostCostFormat;
			} else {
				std_chk = true;
			}
			if (HTML_CostAreaFormat == "") {
				HTML_CostAreaFormat = Const_HTML_CostAreaFormat;
			} else {
				std_chk = true;
			}
			if (HTML_CostEndFormat == "") {
				HTML_CostEndFormat = Const_HTML_CostEndFormat;
			} else {
				std_chk = true;
			}

			if (Mail_Format == "") {
				Mail_Format = Const_Mail_Format;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostCostFormat == "") {
				Mail_CostCostFormat = Const_Mail_CostCostFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostAreaFormat == "") {
				Mail_CostAreaFormat = Const_Mail_CostAreaFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostEndFormat == "") {
				Mail_CostEndFormat = Const_Mail_CostEndFormat;
			} else {
				std_chk_mail = true;
			}

			if (CostFormatDiv) {
				costFmt = Const_CostFormat_Div;
			} else {
				costFmt = Const_CostFormat_NoDiv;
			}

			if ( Exporter == 0 ) {
				fromToMax = 11;
				fromArea = PostageCalc.YamatoAreaCheck( cmbbox_from_send );

				prefecture[ 0 ] = "北海道";
				prefecture[ 1 ] = "北東北";
				prefecture[ 2 ] = "南東北";
				prefecture[ 3 ] = "関東";
				prefecture[ 4 ] = "信越";
				prefecture[ 5 ] = "中部";
				prefecture[ 6 ] = "北陸";
				prefecture[ 7 ] = "関西";
				prefecture[ 8 ] = "中国";
				prefecture[ 9 ] = "四国";
				prefecture[ 10 ] = "九州";
				prefecture[ 11 ] = "沖縄";

				city[ 0 ] = "北海道";
				city[ 1 ] = "青森,秋田,岩手";
				city[ 2 ] = "宮城,山形,福島";
				city[ 3 ] = "茨城,栃木,群馬,埼玉,千葉,東京,神奈川,山梨";
				city[ 4 ] = "長野,新潟";
				city[ 5 ] = "静岡,愛知,岐阜,三重";
				city[ 6 ] = "富山,石川,福井";
				city[ 7 ] = "京都,滋賀,奈良,和歌山,大阪,兵庫";
				city[ 8 ] = "岡山,広島,山口,鳥取,島根";
				city[ 9 ] = "香川,徳島,高知,愛媛";
				city[ 10 ] = "福岡,佐賀,長崎,熊本,大分,宮崎,鹿児島";
				city[ 11 ] = "沖縄";

				// The size row is the first tier n where both the size index and the weight index
				// are ≤ n, so the larger of the two decides. Example: size index 1 with weight
				// index 3 fails tiers 0–2 and lands on row 3. Anything past 5 uses row 5.
				if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
					size = 0;

				} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
					size = 1;

				} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
					size = 2;

				} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
					size = 3;

				} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
					size = 4;

				} else if ( cmbbox_deliver_size <= 5 && cmbbox_deliver_weight <= 5 ) {
					size = 5;

				} else {
					size = 5;
				}

			} else if ( Exporter == 1 ) {
				fromToMax = 8;
				fromArea = PostageCalc.NittsuAreaCheck( cmbbox_from_send );

				prefecture[ 0 ] = "北海道";
				prefecture[ 1 ] = "東北";
				prefecture[ 2 ] = "関東・信越";
				prefecture[ 3 ] = "中部・北陸";
				prefecture[ 4 ] = "関西";
				prefecture[ 5 ] = "中国";
				prefecture[ 6 ] = "四国";
				prefecture[ 7 ] = "九州";
				prefecture[ 8 ] = "沖縄";

				city[ 0 ] = "北海道";
				city[ 1 ] = "青森,秋田,岩手,宮城,山形,福島";
				city[ 2 ] = "長野,新潟,茨城,栃木,群馬,埼玉,千葉,東京,神奈川,山梨";
				city[ 3 ] = "富山,石川,福井,静岡,愛知,岐阜,三重";
				city[ 4 ] = "京都,滋賀,奈良,和歌山,大阪,兵庫";
				city[ 5 ] = "岡山,広島,山口,鳥取,島根";
				city[ 6 ] = "香川,徳島,高知,愛媛";
				city[ 7 ] = "福岡,佐賀,長崎,熊本,大分,宮崎,鹿児島";
				city[ 8 ] = "沖縄";

				if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
					size = 0;

				} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
					size = 1;

				} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
					size = 2;

				} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
					size = 3;

				} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
					size = 4;

				} else if ( cmbbox_deliver_size <= 5 && cmbbox_deliver_weight <= 5 ) {
					size = 5;

				} else {
					size = 5;
				}

			} else if ( Exporter == 2 ) {
				// Sagawa starts with all 13 areas; the large-parcel branch below may lower
				// fromToMax to 11.
				fromToMax = 12;
				fromArea = PostageCalc.SagawaAreaCheck( cmbbox_from_send );

				prefecture[ 0 ] = "北海道";
				prefecture[ 1 ] = "北東北";
				prefecture[ 2 ] = "南東北";
				prefecture[ 3 ] = "関東";
				prefecture[ 4 ] = "信越";
				prefecture[ 5 ] = "東海";
				prefecture[ 6 ] = "北陸";
				prefecture[ 7 ] = "関西";
				prefecture[ 8 ] = "中国";
				prefecture[ 9 ] = "四国";
				prefecture[ 10 ] = "北九州";
				prefecture[ 11 ] = "南九州";
				prefecture[ 12 ] = "沖縄";

				city[ 0 ] = "北海道";
				city[ 1 ] = "青森,秋田,岩手";
				city[ 2 ] = "山形,宮城,福島";
				city[ 3 ] = "東京,千葉,神奈川,埼玉,茨城,群馬,栃木,山梨";
				city[ 4 ] = "新潟,長野";
				city[ 5 ] = "愛知,三重,岐阜,静岡";
				city[ 6 ] = "石川,福井,富山";
				city[ 7 ] = "大阪,奈良,和歌山,兵庫,京都,滋賀";
				city[ 8 ] = "広島,岡山,島根,山口,鳥取";
				city[ 9 ] = "香川,愛媛,高知,徳島";
				city[ 10 ] = "福岡,佐賀,大分,長崎";
				city[ 11 ] = "熊本,宮崎,鹿児島";
				city[ 12 ] = "沖縄";

				if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
					size = 0;

				} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
					size = 1;

				} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
					size = 2;

				} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
					size = 3;

				} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
					size = 4;

				} else if ( cmbbox_deliver_size <= SAGAWA_SIZE_260 && cmbbox_deliver_weight <= 6 ) {
					// Large-parcel branch, reached when tiers 0–4 fail but the size index is ≤ 10
					// and the weight index ≤ 6. Area 12 (沖縄) is dropped from the listing, and the
					// row comes from the size index alone: 5 for indexes up to 5, then the index
					// itself up to 10. The weight index only sets plusCost: 0 up to 4, 270 for 5,
					// 540 for 6. Example: size 2 with weight 5 gives row 5 plus 270.
					fromToMax = 11;

					if ( cmbbox_deliver_size <= 5 ) {
						size = 5;

					} else if ( cmbbox_deliver_size <= 6 ) {
						size = 6;

					} else if ( cmbbox_deliver_size <= 7 ) {
						size = 7;

					} else if ( cmbbox_deliver_size <= 8 ) {
						size = 8;

					} else if ( cmbbox_deliver_size <= 9 ) {
						size = 9;

					} else if ( cmbbox_deliver_size <= SAGAWA_SIZE_260 ) {
						size = SAGAWA_SIZE_260;
					}

					if ( cmbbox_deliver_weight <= 4 ) {
						plusCost = 0;

					} else if ( cmbbox_deliver_weight <= 5 ) {
						plusCost = 270;

					} else if ( cmbbox_deliver_weight <= 6 ) {
						plusCost = 540;
					}
				}

			} else if ( Exporter == 3 ) {
				// Seino has four size rows, so the tier test stops at 3 and anything larger uses
				// row 3.
				fromToMax = 9;
				fromArea = PostageCalc.SeinoAreaCheck( cmbbox_from_send );

				prefecture[ 0 ] = "北海道";
				prefecture[ 1 ] = "北東北";
				prefecture[ 2 ] = "南東北";
				prefecture[ 3 ] = "関東";
				prefecture[ 4 ] = "中部";
				prefecture[ 5 ] = "近畿";
				prefecture[ 6 ] = "中国";
				prefecture[ 7 ] = "四国";
				prefecture[ 8 ] = "北九州";
				prefecture[ 9 ] = "南九州";
				prefecture[ 10 ] = "沖縄";

				city[ 0 ] = "北海道";
				city[ 1 ] = "青森,秋田,岩手";
				city[ 2 ] = "宮城,山形,福島";
				city[ 3 ] = "新潟,茨城,栃木,群馬,埼玉,千葉,東京,神奈川,山梨";
				city[ 4 ] = "長野,静岡,愛知,岐阜,三重,富山,石川,福井";
				city[ 5 ] = "滋賀,京都,奈良,大阪,和歌山,兵庫";
				city[ 6 ] = "鳥取,岡山,島根,広島,山口";
				city[ 7 ] = "香川,徳島,愛媛,高知";
				city[ 8 ] = "福岡,佐賀,長崎,大分";
				city[ 9 ] = "熊本,宮崎,鹿児島";
				city[ 10 ] = "沖縄";

				if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
					size = 0;

				} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
					size = 1;

				} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
					size = 2;

				} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
					size = 3;

				} else {
					size = 3;
				}

			} else if ( Exporter == 4 ) {
				// Fukutsu uses 12 areas (0–11) with the yamato-style labels and the same six-tier
				// size rule.
				fromToMax = 10;
				fromArea = PostageCalc.FukutsuAreaCheck( cmbbox_from_send );

				prefecture[ 0 ] = "北海道";
				prefecture[ 1 ] = "北東北";
				prefecture[ 2 ] = "南東北";
				prefecture[ 3 ] = "関東";
				prefecture[ 4 ] = "信越";
				prefecture[ 5 ] = "中部";
				prefecture[ 6 ] = "北陸";
				prefecture[ 7 ] = "関西";
				prefecture[ 8 ] = "中国";
				prefecture[ 9 ] = "四国";
				prefecture[ 10 ] = "九州";
				prefecture[ 11 ] = "沖縄";

				city[ 0 ] = "北海道";
				city[ 1 ] = "青森,秋田,岩手";
				city[ 2 ] = "宮城,山形,福島";
				city[ 3 ] = "茨城,栃木,群馬,埼玉,千葉,東京,神奈川,山梨";
				city[ 4 ] = "長野,新潟";
				city[ 5 ] = "静岡,愛知,岐阜,三重";
				city[ 6 ] = "富山,石川,福井";
				city[ 7 ] = "京都,滋賀,奈良,和歌山,大阪,兵庫";
				city[ 8 ] = "岡山,広島,山口,鳥取,島根";
				city[ 9 ] = "香川,徳島,高知,愛媛";
				city[ 10 ] = "福岡,佐賀,長崎,熊本,大分,宮崎,鹿児島";
				city[ 11 ] = "沖縄";

				if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
					size = 0;

				} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
					size = 1;

				} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
					size = 2;

				} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
					size = 3;

				} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
					size = 4;

				} else if ( cmbbox_deliver_size <= 5 && cmbbox_deliver_weight <= 5 ) {
					size = 5;

				} else {
					size = 5;
				}

			}

			// 送料金額の取得
			for ( int i=0; i <= fromToMax; i++ ) {
				// Each destination area i is paired with the sender's area and sorted, as in
				// Yupack. Example for yamato: sender 宮城 (area 2) to 関東 (3) reads yamato_data[2,
				// size, 3], and to 北海道 (0) reads [0, size, 2].
				FromTo[ 0 ] = fromArea;
				FromTo[ 1 ] = i;
				Array.Sort( FromTo );

				if ( Exporter == 0 ) {
					area_cost[ i ] = yamato_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

				} else if ( Exporter == 1 ) {
					area_cost[ i ] = nittsu_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

				} else if ( Exporter == 2 ) {
					// The sagawa surcharge is added to the table value before the carry-in
					// discount below.
					area_cost[ i ] = sagawa_data[ FromTo[ 0 ], size, FromTo[ 1 ] ] + plusCost;

				} else if ( Exporter == 3 ) {
					area_cost[ i ] = seino_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

				} else if ( Exporter == 4 ) {
					area_cost[ i ] = fukutsu_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

				} else if ( Exporter == 5 ) {
					area_cost[ i ] = hako_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];
				}

				// キャリー割引き
				if ( Exporter == 0 || Exporter == 1 ||
					 Exporter == 2 || Exporter == 3 ) {
					// Carry-in takes 100 off for exporters 0–3 only, and only when the charge is
					// non-zero, so a 0 cell stays 0.
					if ( chkbox_carry == true && area_cost[ i ] != 0 ) {
						area_cost[ i ] -= 100;
					}
				}
			}


			// Per-area layout: one line per area from 0 to fromToMax using the area template;
			// every area is printed, including a charge of 0.
			if ( FormatNum == "0" ) {
				for ( int i = 0; i <= fromToMax; i++ ) {
					if ( html == 1 ) {
						format  = HTML_Format;
						r_area  = prefecture[ i ];
						r_pref  = city[ i ];
						r_cost  = string.Format( costFmt, area_cost[ i ] );
						r_total = "";

					} else {
						format  = Mail_Format;
						r_area  = prefecture[ i ];
						r_pref  = city[ i ];
						r_cost  = string.Format( costFmt, area_cost[ i ] );
						r_total = string.Format( costFmt, (bid_price + area_cost[ i ] + add_price) );
					}

					ret += PostageCalc.FormatReplace(format, r_area, r_pref, r_cost, r_total);
				}

			} else {
				int keep = 0;

				for ( int i=0; i <= fromToMax; i++ ) {
					area_cost2[ i ] = area_cost[ i ];
				}
				// Slots past fromToMax are filled with 99999, so after sorting they sit at the
				// end. The loop over 0 to fromToMax then visits only the real charges, as long as
				// every real charge is below 99999. Example for nittsu (fromToMax 8): slots 9–12
				// become 99999.
				for ( int i=(fromToMax+1); i < 13; i++ ) {
					area_cost2[ i ] = 99999;
				}
				Array.Sort( area_cost2 );

				for ( int i = 0; i <= fromToMax; i++ ) {
					// As in Yupack, keep starts at 0, so areas with a charge of 0 open no block
					// and are not listed in this layout.
					if ( area_cost2[ i ] != keep ) {
						if ( html == 1 ) {
							format  = HTML_CostCostFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = "";

						} else {
							format  = Mail_CostCostFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = string.Format( costFmt, (bid_price + area_cost2[ i ] + add_price) );
						}

						ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);

						// Lists every area carrying this charge, in area order. There is no
						// own-prefecture slot, so the area template is used throughout.
						for ( int j=0; j <= fromToMax; j++ ) {
							if ( area_cost2[ i ] == area_cost[ j ] ) {
								if ( html == 1 ) {
									format  = HTML_CostAreaFormat;
									r_cost = string.Format( costFmt, area_cost[ j ] );
									r_total = "";

								} else {
									format  = Mail_CostAreaFormat;
									r_cost = string.Format( costFmt, area_cost[ j ] );
									r_total = string.Format( costFmt, (bid_price + area_cost[ j ] + add_price) );
								}
								ret += PostageCalc.FormatReplace(format, prefecture[ j ], city[ j ], r_cost, r_total);
							}
						}

						if ( html == 1 ) {
							format  = HTML_CostEndFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = "";

						} else {
							format  = Mail_CostEndFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = string.Format( costFmt, (bid_price + area_cost2[ i ] + add_price) );
						}

						ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);

						keep = area_cost2[ i ];
					}
				}
			}

			if ( html == 1 && std_chk == false ) {
				ret += Const_HTML_CostEndFormat;
			}
			if ( html == 0 && std_chk_mail == false ) {
				ret += Const_Mail_CostEndFormat;
			}

			// Converts literal backslash r backslash n sequences from user templates into CR LF,
			// as in Yupack.
			ret = ret.Replace("\\r\\n", "\r\n");


			return ret;
		}
		/// <summary>
		/// エクスポートの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_deliver_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_deliver_weight">重量選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="SendTo">発送先インデックス（直接指定がなければ、元のインデックスを入れる）</param>
		/// <returns>送料金額</returns>
		public static string YamatoCost( Boolean chkbox_carry, int cmbbox_deliver_size, int cmbbox_deliver_weight, int cmbbox_from_send, int SendTo)
		{
			// Returns a single yamato charge between the sender's prefecture and a destination
			// given as an area index (SendTo), not a prefecture index. SendTo 99 means the
			// sender's own area. The size row follows the same tier rule as GenTakuhai, and
			// carry-in takes 100 off any non-zero cell.
			int size = 0;
			int[] FromTo = new int[ 2 ];
			int cost;

			if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
				size = 0;

			} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
				size = 1;

			} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
				size = 2;

			} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
				size = 3;

			} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
				size = 4;

			} else if ( cmbbox_deliver_size <= 5 && cmbbox_deliver_weight <= 5 ) {
				size = 5;

			} else {
				size = 5;
			}

			FromTo[ 0 ] = YamatoAreaCheck( cmbbox_from_send );

			// Example: sender 愛知 (area 5) with SendTo 99 reads yamato_data[5, size, 5]; with
			// SendTo 3 the pair sorts to [3, 5].
			if ( SendTo == 99 ) {
				FromTo[ 1 ] = FromTo[ 0 ];
			} else {
				FromTo[ 1 ] = SendTo;
			}
			Array.Sort( FromTo );

			cost = yamato_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

			// キャリー割引き
			if ( chkbox_carry == true && cost != 0 ) {
				cost -= 100;
			}


			return cost.ToString();
		}

		/// <summary>
		/// エクスポートの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_deliver_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_deliver_weight">重量選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="SendTo">発送先インデックス（直接指定がなければ、元のインデックスを入れる）</param>
		/// <returns>送料金額</returns>
		public static string NittsuCost( Boolean chkbox_carry, int cmbbox_deliver_size, int cmbbox_deliver_weight, int cmbbox_from_send, int SendTo)
		{
			// Same procedure as YamatoCost over nittsu_data, so SendTo must be one of the nine
			// NittsuAreaCheck areas (0–8) or 99.
			int size = 0;
			int[] FromTo = new int[ 2 ];
			int cost;

			if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
				size = 0;

			} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
				size = 1;

			} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
				size = 2;

			} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
				size = 3;

			} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
				size = 4;

			} else if ( cmbbox_deliver_size <= 5 && cmbbox_deliver_weight <= 5 ) {
				size = 5;

			} else {
				size = 5;
			}

			// SendTo values are carrier-specific area indexes. 新潟 (index 7), for example, is area
			// 2 here but area 4 in yamato_data.
			FromTo[ 0 ] = NittsuAreaCheck( cmbbox_from_send );

			if ( SendTo == 99 ) {
				FromTo[ 1 ] = FromTo[ 0 ];
			} else {
				FromTo[ 1 ] = SendTo;
			}
			Array.Sort( FromTo );

			cost = nittsu_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

			// キャリー割引き
			if ( chkbox_carry == true && cost != 0 ) {
				cost -= 100;
			}


			return cost.ToString();
		}

		/// <summary>
		/// エクスポートの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_deliver_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_deliver_weight">重量選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="SendTo">発送先インデックス（直接指定がなければ、元のインデックスを入れる）</param>
		/// <returns>送料金額</returns>
		public static string SagawaCost( Boolean chkbox_carry, int cmbbox_deliver_size, int cmbbox_deliver_weight, int cmbbox_from_send, int SendTo)
		{
			// Returns a single sagawa charge by destination area index, using the same
			// large-parcel branch and surcharge as GenTakuhai. Unlike GenTakuhai, this method
			// keeps area 12 and returns 999999 instead when 沖縄 is involved with an oversized or
			// heavy parcel.
			int size = 0;
			int[] FromTo = new int[ 2 ];
			int cost;
			int plusCost = 0;

			if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
				size = 0;

			} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
				size = 1;

			} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
				size = 2;

			} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
				size = 3;

			} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
				size = 4;

			} else if ( cmbbox_deliver_size <= SAGAWA_SIZE_260 && cmbbox_deliver_weight <= 6 ) {
// サイズ  27〜260cm / 重量  17kg以上〜25kgまで			

				if ( cmbbox_deliver_size <= 5 && cmbbox_deliver_weight <= 6 ) {
					size = 5;

				} else if ( cmbbox_deliver_size <= 6 && cmbbox_deliver_weight <= 6 ) {
					size = 6;

				} else if ( cmbbox_deliver_size <= 7 && cmbbox_deliver_weight <= 6 ) {
					size = 7;

				} else if ( cmbbox_deliver_size <= 8 && cmbbox_deliver_weight <= 6 ) {
					size = 8;

				} else if ( cmbbox_deliver_size <= 9 && cmbbox_deliver_weight <= 6 ) {
					size = 9;

				} else if ( cmbbox_deliver_size <= SAGAWA_SIZE_260 && cmbbox_deliver_weight <= 6 ) {
					size = SAGAWA_SIZE_260;
				}

				// Weight index 5 adds 270 and weight index 6 adds 540 to the table value. Example:
				// size index 8 with weight index 6 gives row 8 plus 540.
				if ( cmbbox_deliver_weight <= 4 ) {
					plusCost = 0;

				} else if ( cmbbox_deliver_weight <= 5 ) {
					plusCost = 270;

				} else if ( cmbbox_deliver_weight <= 6 ) {
					plusCost = 540;
				}
			}

			FromTo[ 0 ] = SagawaAreaCheck( cmbbox_from_send );

			if ( SendTo == 99 ) {
				FromTo[ 1 ] = FromTo[ 0 ];
			} else {
				FromTo[ 1 ] = SendTo;
			}
			Array.Sort( FromTo );

			cost = sagawa_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

			// 沖縄宛は大きいサイズ・重い重量の扱いなし
			if ( FromTo[ 1 ] == 12 &&
				 ( cmbbox_deliver_size > 4 || cmbbox_deliver_weight > 4 ) ) {
				// After sorting, FromTo[1] is 12 exactly when either end is 沖縄, since 12 is the
				// highest sagawa area. A size or weight index above 4 then yields 999999 with no
				// surcharge or discount; otherwise plusCost is added first and the 100 discount
				// applies to the sum.
				cost = 999999;
			} else {
				cost += plusCost;

				// キャリー割引き
				if ( chkbox_carry == true && cost != 0 ) {
					cost -= 100;
				}
			}


			return cost.ToString();
		}

		/// <summary>
		/// エクスポートの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_deliver_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_deliver_weight">重量選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="SendTo">発送先インデックス（直接指定がなければ、元のインデックスを入れる）</param>
		/// <returns>送料金額</returns>
		public static string SeinoCost( Boolean chkbox_carry, int cmbbox_deliver_size, int cmbbox_deliver_weight, int cmbbox_from_send, int SendTo)
		{
			// Same procedure as YamatoCost over seino_data, with only four size tiers (0–3), so
			// anything past tier 3 uses row 3. SendTo must be a SeinoAreaCheck area (0–10) or 99.
			int size = 0;
			int[] FromTo = new int[ 2 ];
			int cost;

			if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
				size = 0;

			} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
				size = 1;

			} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
				size = 2;

			} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
				size = 3;

			} else {
				size = 3;
			}

			FromTo[ 0 ] = SeinoAreaCheck( cmbbox_from_send );

			if ( SendTo == 99 ) {
				FromTo[ 1 ] = FromTo[ 0 ];
			} else {
				FromTo[ 1 ] = SendTo;
			}
			Array.Sort( FromTo );

			cost = seino_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

			// キャリー割引き
			if ( chkbox_carry == true && cost != 0 ) {
				cost -= 100;
			}


			return cost.ToString();
		}

		/// <summary>
		/// エクスポートの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="chkbox_carry">持ち込み割引</param>
		/// <param name="cmbbox_deliver_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_deliver_weight">重量選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="SendTo">発送先インデックス（直接指定がなければ、元のインデックスを入れる）</param>
		/// <returns>送料金額</returns>
		public static string FukutsuCost( Boolean chkbox_carry, int cmbbox_deliver_size, int cmbbox_deliver_weight, int cmbbox_from_send, int SendTo)
		{
			// Same area and size lookup as YamatoCost over fukutsu_data and FukutsuAreaCheck; the
			// cell is returned as stored.
			int size = 0;
			int[] FromTo = new int[ 2 ];
			int cost;

			if ( cmbbox_deliver_size <= 0 && cmbbox_deliver_weight <= 0 ) {
				size = 0;

			} else if ( cmbbox_deliver_size <= 1 && cmbbox_deliver_weight <= 1 ) {
				size = 1;

			} else if ( cmbbox_deliver_size <= 2 && cmbbox_deliver_weight <= 2 ) {
				size = 2;

			} else if ( cmbbox_deliver_size <= 3 && cmbbox_deliver_weight <= 3 ) {
				size = 3;

			} else if ( cmbbox_deliver_size <= 4 && cmbbox_deliver_weight <= 4 ) {
				size = 4;

			} else if ( cmbbox_deliver_size <= 5 && cmbbox_deliver_weight <= 5 ) {
				size = 5;

			} else {
				size = 5;
			}

			FromTo[ 0 ] = FukutsuAreaCheck( cmbbox_from_send );

			if ( SendTo == 99 ) {
				FromTo[ 1 ] = FromTo[ 0 ];
			} else {
				FromTo[ 1 ] = SendTo;
			}
			Array.Sort( FromTo );

			cost = fukutsu_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];


			return cost.ToString();
		}

		/// <summary>
		/// エクスポートの送料地域データを作成する
		/// </summary>
		/// <param name="bid_price">入札価格</param>
		/// <param name="add_price">エクスポートへの支払い手数料</param>
		/// <param name="cmbbox_size">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="cmbbox_to_send">発送先の県のプルダウンのインデックス</param>
		/// <param name="html">ヘルフィールドで表示する内容を変更する</param>
		/// <param name="FormatNum">表示数 "0":入札者単位 上記以外:地域単位</param>
		/// <param name="HTML_Format">HTML / Format</param>
		/// <param name="HTML_CostCostFormat">HTML / CostCostFormat</param>
		/// <param name="HTML_CostAreaFormat">HTML / CostAreaFormat</param>
		/// <param name="HTML_CostEndFormat">HTML / CostEndFormat</param>
		/// <param name="Mail_Format">Mail / Format</param>
		/// <param name="Mail_CostCostFormat">Mail / CostCostFormat</param>
		/// <param name="Mail_CostAreaFormat">Mail / CostAreaFormat</param>
		/// <param name="Mail_CostEndFormat">Mail / CostEndFormat</param>
		/// <param name="CostFormatDiv">送料表示の３桁毎区切りの可否</param>
		/// <returns>エクスポートの地域データ文字列</returns>
		public static string GenHako( int bid_price, int add_price, int cmbbox_size, int cmbbox_from_send, int cmbbox_to_send, int html, string FormatNum,
									  string HTML_Format, string HTML_CostCostFormat, string HTML_CostAreaFormat, string HTML_CostEndFormat,
									  string Mail_Format, string Mail_CostCostFormat, string Mail_CostAreaFormat, string Mail_CostEndFormat, bool CostFormatDiv)
		{
			// Builds the box-price listing from hako_data for the sender's prefecture across all
			// 13 hako areas, where area 0 is 県内 and 1–12 are the regions. The size row comes from
			// cmbbox_size alone. Member lists have the sender's prefecture removed, and for a 北海道
			// or 沖縄 sender the 県内 entry is not printed, because that prefecture is already its own
			// area.
			string ret = "";
			string format = "";
			string r_area = "";
			string r_pref = "";
			string r_cost = "";
			string r_total = "";

			// std_chk / std_chk_mail は指定のフォーマットが設定されているかのチェックに使用 (HTML / Mail)
			bool std_chk = false;
			bool std_chk_mail = false;

			string costFmt;

			int size = 0;
			int fromToMax = 0;
			int fromArea = 0;
			int[] FromTo = new int[ 2 ];
			int[] area_cost = new int[ 13 ];
			int[] area_cost2 = new int[ 13 ];
			string[] prefecture = new string[ 13 ];
			string[] city = new string[ 13 ];
			string From;

			if (HTML_Format == "") {
				HTML_Format = Const_HTML_Format;
			} else {
				std_chk = true;
			}
			if (HTML_CostCostFormat == "") {
				HTML_CostCostFormat = Const_HTML_CostCostFormat;
			} else {
				std_chk = true;
			}
			if (HTML_CostAreaFormat == "") {
				HTML_CostAreaFormat = Const_HTML_CostAreaFormat;
			} else {
				std_chk = true;
			}
			if (HTML_CostEndFormat == "") {
				HTML_CostEndFormat = Const_HTML_CostEndFormat;
			} else {
				std_chk = true;
			}

			if (Mail_Format == "") {
				Mail_Format = Const_Mail_Format;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostCostFormat == "") {
				Mail_CostCostFormat = Const_Mail_CostCostFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostAreaFormat == "") {
				Mail_CostAreaFormat = Const_Mail_CostAreaFormat;
			} else {
				std_chk_mail = true;
			}
			if (Mail_CostEndFormat == "") {
				Mail_CostEndFormat = Const_Mail_CostEndFormat;
			} else {
				std_chk_mail = true;
			}

			if (CostFormatDiv) {
				costFmt = Const_CostFormat_Div;
			} else {
				costFmt = Const_CostFormat_NoDiv;
			}

			// HakoAreaCheck never returns 0 for a real prefecture, so for i = 0 the loop's pair
			// sorts to [0, fromArea] and reads the 県内 row. Example: sender 大阪 (area 8) reads
			// hako_data[0, size, 8] for i = 0 and [4, size, 8] for i = 4.
			fromToMax = 12;
			From = PostageCalc.PrefectureName( cmbbox_from_send );
			fromArea = PostageCalc.HakoAreaCheck( cmbbox_from_send );

			// 地域名
			/*
			 県内:県名
			 北海道:北海道
			 北東北:青森,岩手,秋田
			 南東北:山形,宮城,福島
			 関東:東京,埼玉,神奈川,栃木,群馬,茨城,千葉,山梨
			 信越:新潟,長野
			 中部:愛知,静岡,岐阜,三重
			 北陸:富山,石川,福井
			 関西:大阪,京都,兵庫,和歌山,奈良,滋賀
			 中国:鳥取,島根,岡山,広島,山口
			 四国:徳島,香川,愛媛,高知
			 九州:福岡,大分,宮崎,熊本,佐賀,長崎,鹿児島
			 沖縄:沖縄
			*/
			prefecture[ 0 ] = "県内";
			prefecture[ 1 ] = "北海道";
			prefecture[ 2 ] = "北東北";
			prefecture[ 3 ] = "南東北";
			prefecture[ 4 ] = "関東";
			prefecture[ 5 ] = "信越";
			prefecture[ 6 ] = "中部";
			prefecture[ 7 ] = "北陸";
			prefecture[ 8 ] = "関西";
			prefecture[ 9 ] = "中国";
			prefecture[ 10 ] = "四国";
			prefecture[ 11 ] = "九州";
			prefecture[ 12 ] = "沖縄";

			// 地域内置き換え文字
			city[ 0 ] = From;
			// Every list ends with a comma, so the sender can be removed as name plus comma
			// without touching a neighbour, and the loop below then drops the final character.
			city[ 1 ] = "北海道,";
			city[ 2 ] = "青森,秋田,岩手,";
			city[ 3 ] = "山形,宮城,福島,";
			city[ 4 ] = "東京,千葉,神奈川,埼玉,茨城,群馬,栃木,山梨,";
			city[ 5 ] = "新潟,長野,";
			city[ 6 ] = "愛知,三重,岐阜,静岡,";
			city[ 7 ] = "石川,福井,富山,";
			city[ 8 ] = "大阪,奈良,和歌山,兵庫,京都,滋賀,";
			city[ 9 ] = "広島,岡山,島根,山口,鳥取,";
			city[ 10 ] = "香川,愛媛,高知,徳島,";
			city[ 11 ] = "福岡,佐賀,大分,長崎,熊本,宮崎,鹿児島,";
			city[ 12 ] = "沖縄,";

			for ( int i=1; i <= fromToMax; i++ ) {
				// Example: sender 千葉 turns 東京,千葉,神奈川,埼玉,茨城,群馬,栃木,山梨, into 東京,神奈川,埼玉,茨城,群馬,栃木,山梨,
				// and the trailing comma is then cut. 北海道 and 沖縄 are not removed, since their
				// lists hold only themselves: removal would leave an empty string and Substring
				// would throw.
				if ( From != "北海道" && From != "沖縄" ) {
					city[ i ] = city[ i ].Replace(From + ",", "" );
				}
				city[ i ] = city[ i ].Substring( 0, city[ i ].Length - 1 );
			}

			// Size row from the size index alone: indexes 0–4 map to themselves and anything above
			// 4 uses row 5.
			if ( cmbbox_size <= 0 ) {
				size = 0;

			} else if ( cmbbox_size <= 1 ) {
				size = 1;

			} else if ( cmbbox_size <= 2 ) {
				size = 2;

			} else if ( cmbbox_size <= 3 ) {
				size = 3;

			} else if ( cmbbox_size <= 4 ) {
				size = 4;

			} else {
				size = 5;
			}

			// 送料金額の取得
			for ( int i=0; i <= fromToMax; i++ ) {
				FromTo[ 0 ] = fromArea;
				FromTo[ 1 ] = i;
				Array.Sort( FromTo );

				// Box prices take no carry-in discount; each table value is used as stored.
				area_cost[ i ] = hako_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];
			}

			// The 県内 line (i = 0) is printed unless the sender is 北海道 or 沖縄. All other areas are
			// printed, zero charges included.
			if ( FormatNum == "0" ) {
				for ( int i = 0; i <= fromToMax; i++ ) {
					if ( html == 1 ) {
						format  = HTML_Format;
						r_area  = prefecture[ i ];
						r_pref  = city[ i ];
						r_cost  = string.Format( costFmt, area_cost[ i ] );
						r_total = "";

					} else {
						format  = Mail_Format;
						r_area  = prefecture[ i ];
						r_pref  = city[ i ];
						r_cost  = string.Format( costFmt, area_cost[ i ] );
						r_total = string.Format( costFmt, (bid_price + area_cost[ i ] + add_price) );
					}

					if ( i != 0 || (From != "北海道" && From != "沖縄")) {
						ret += PostageCalc.FormatReplace(format, r_area, r_pref, r_cost, r_total);
					}
				}

			} else {
				int keep = 0;

				for ( int i=0; i <= fromToMax; i++ ) {
					area_cost2[ i ] = area_cost[ i ];
				}
				// With fromToMax fixed at 12, this padding loop has no slots to fill, so the
				// sorted copy holds exactly the 13 charges.
				for ( int i=(fromToMax+1); i < 13; i++ ) {
					area_cost2[ i ] = 99999;
				}
				Array.Sort( area_cost2 );

				for ( int i = 0; i <= fromToMax; i++ ) {
					// keep starts at 0 here too, so a charge of 0 opens no block in the grouped
					// layout.
					if ( area_cost2[ i ] != keep ) {
						if ( html == 1 ) {
							format  = HTML_CostCostFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = "";

						} else {
							format  = Mail_CostCostFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = string.Format( costFmt, (bid_price + area_cost2[ i ] + add_price) );
						}

						ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);

						for ( int j=0; j <= fromToMax; j++ ) {
							if ( area_cost2[ i ] == area_cost[ j ] ) {
								if ( html == 1 ) {
									format  = HTML_CostAreaFormat;
									r_cost = string.Format( costFmt, area_cost[ j ] );
									r_total = "";

								} else {
									format  = Mail_CostAreaFormat;
									r_cost = string.Format( costFmt, area_cost[ j ] );
									r_total = string.Format( costFmt, (bid_price + area_cost[ j ] + add_price) );
								}

								// The same 北海道 and 沖縄 filter keeps the 県内 entry out of the grouped
								// member lines.
								if ( j != 0 || (From != "北海道" && From != "沖縄")) {
									ret += PostageCalc.FormatReplace(format, prefecture[ j ], city[ j ], r_cost, r_total);
								}
							}
						}

						if ( html == 1 ) {
							format  = HTML_CostEndFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = "";

						} else {
							format  = Mail_CostEndFormat;
							r_cost  = string.Format( costFmt, area_cost2[ i ] );
							r_total = string.Format( costFmt, (bid_price + area_cost2[ i ] + add_price) );
						}

						ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);

						keep = area_cost2[ i ];
					}
				}
			}

			if ( html == 1 && std_chk == false ) {
				ret += Const_HTML_CostEndFormat;
			}
			if ( html == 0 && std_chk_mail == false ) {
				ret += Const_Mail_CostEndFormat;
			}

			ret = ret.Replace("\\r\\n", "\r\n");

			return ret;
		}

		/// <summary>
		/// エクスポートの送料金額を地域ごとに算出する
		/// </summary>
		/// <param name="cmbboxYahooYupackSize">サイズ選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="cmbbox_to_send">発送先の県のプルダウンのインデックス</param>
		/// <returns>送料金額</returns>
		public static string HakoCost( int cmbboxYahooYupackSize, int cmbbox_from_send, int cmbbox_to_send )
		{
			// Returns a single box price between two prefecture indexes, with the same size rule
			// as GenHako: 0–4 map to themselves and anything else uses row 5.
			int size = 0;
			int[] FromTo = new int[ 2 ];
			int cost;

			if ( cmbboxYahooYupackSize <= 0 ) {
				size = 0;

			} else if ( cmbboxYahooYupackSize <= 1 ) {
				size = 1;

			} else if ( cmbboxYahooYupackSize <= 2 ) {
				size = 2;

			} else if ( cmbboxYahooYupackSize <= 3 ) {
				size = 3;

			} else if ( cmbboxYahooYupackSize <= 4 ) {
				size = 4;

			} else {
				size = 5;
			}

			FromTo[ 0 ] = HakoAreaCheck( cmbbox_from_send );
			FromTo[ 1 ] = HakoAreaCheck( cmbbox_to_send );

			// The destination becomes area 0 (県内) when both indexes match or the buyer picks 市内
			// (47), and the pair is sorted after this substitution. Example: 千葉 to 千葉 gives [4,
			// 0], which sorts to [0, 4] and reads hako_data[0, size, 4].
			if ( cmbbox_from_send == cmbbox_to_send || cmbbox_to_send == 47) {
				FromTo[ 1 ] = 0;
			}

			Array.Sort( FromTo );

			cost = hako_data[ FromTo[ 0 ], size, FromTo[ 1 ] ];

			return cost.ToString();
		}

		/// <summary>
		/// Yahoo ゆうパック データ文字列を取得
		/// </summary>
		/// <param name="corp">業者</param>
		/// <param name="bid_price">入札価格</param>
		/// <param name="add_price">エクスポートへの支払い手数料</param>
		/// <param name="chkbox_city_price_view">市内送料を表示する</param>
		/// <param name="txt_city">市内送料に表示する市町村の名称</param>
		/// <param name="cmbbox_weight">重量選択プルダウンのインデックス</param>
		/// <param name="cmbbox_from_send">発送元の県のプルダウンのインデックス</param>
		/// <param name="html">ヘルフィールドで表示する内容を変更する</param>
		/// <param name="HTML_YahooCostFormat">HTML / YahooCostFormat</param>
		/// <param name="HTML_YahooPrefNum">HTML / YahooPrefNum</param>
		/// <param name="HTML_YahooPrefSpace">HTML / YahooPrefSpace</param>
		/// <param name="HTML_YahooEndFormat">HTML / YahooEndFormat</param>
		/// <param name="Mail_YahooCostFormat">Mail / YahooCostFormat</param>
		/// <param name="Mail_YahooPrefNum">Mail / YahooPrefNum</param>
		/// <param name="Mail_YahooPrefSpace">Mail / YahooPrefSpace</param>
		/// <param name="Mail_YahooEndFormat">Mail / YahooEndFormat</param>
		/// <param name="CostFormatDiv">送料表示の３桁毎区切りの可否</param>
		/// <returns>データ文字列</returns>
		public static string YahooYupack( int corp, int bid_price, int add_price, bool chkbox_city_price_view, string txt_city, int cmbbox_weight, int cmbbox_from_send, int html,
										  string HTML_YahooCostFormat, string HTML_YahooPrefNum, string HTML_YahooPrefSpace, string HTML_YahooEndFormat,
										  string Mail_YahooCostFormat, string Mail_YahooPrefNum, string Mail_YahooPrefSpace, string Mail_YahooEndFormat, bool CostFormatDiv )
		{
			// Builds the zone listing from the YahooYupack* tables. An optional 市内 block comes
			// from zone 0, then one block per zone 1–4 names every prefecture whose zone with the
			// sender equals that zone, wrapping after a set number of names. corp selects the
			// charge table as in YahooYupackCost (0, 1 or 2), and any other value prints 99999.
			// There is no choice between per-area and grouped layouts here.
			string ret = "";
			int i, j, sum, max, sett, cost;
			string format = "";
			string r_cost = "";
			string r_total = "";
			string r_space = "";
			string r_end = "";
			string costFmt;
			int[] FromTo = new int[ 2 ];

			// A weight index one past the last column is pulled back to the last column: 10
			// becomes 9 for corp 0, and 12 becomes 11 for the other corps.
			if (corp == 0 && cmbbox_weight == 10) {
				cmbbox_weight = 9;

			} else if (corp != 0 && cmbbox_weight == 12) {
				cmbbox_weight = 11;
			}

			// Empty strings fall back to the defaults, except the two indent values, which fall
			// back only on "-1". An empty indent is kept and gives no indentation, and no
			// customisation flag is tracked here.
			if (HTML_YahooCostFormat == "") {
				HTML_YahooCostFormat = Const_HTML_YahooCostFormat;
			}
			if (HTML_YahooPrefNum == "") {
				HTML_YahooPrefNum = Const_HTML_YahooPrefNum;
			}
			if (HTML_YahooPrefSpace == "-1") {
				HTML_YahooPrefSpace = Const_HTML_YahooPrefSpace;
			}
			if (HTML_YahooEndFormat == "") {
				HTML_YahooEndFormat = Const_HTML_YahooEndFormat;
			}
			
			if (Mail_YahooCostFormat == "") {
				Mail_YahooCostFormat = Const_Mail_YahooCostFormat;
			}
			if (Mail_YahooPrefNum == "") {
				Mail_YahooPrefNum = Const_Mail_YahooPrefNum;
			}
			if (Mail_YahooPrefSpace == "-1") {
				Mail_YahooPrefSpace = Const_Mail_YahooPrefSpace;
			}
			if (Mail_YahooEndFormat == "") {
				Mail_YahooEndFormat = Const_Mail_YahooEndFormat;
			}

			if (CostFormatDiv) {
				costFmt = Const_CostFormat_Div;
			} else {
				costFmt = Const_CostFormat_NoDiv;
			}

			// The per-line name count must parse as an integer, or int.Parse throws. max is one
			// less because the wrap test compares sett before incrementing it: with the default 8,
			// max is 7 and a break follows every eighth name. A count of 0 makes max −1, which
			// sett never equals, so names never wrap.
			if (html == 1) {
				max = int.Parse(HTML_YahooPrefNum) - 1;
			} else {
				max = int.Parse(Mail_YahooPrefNum) - 1;
			}

			// 市内送料表示用
			if (chkbox_city_price_view) {
				
				// The 市内 block reads zone 0 of the chosen table. It prints the header, the indent,
				// the caller's txt_city text and a line break, then appends the end format as
				// given, without placeholder substitution.
				if (corp == 0) {
					cost = YahooYupackCostData[ 0, cmbbox_weight ];

				} else if (corp == 1) {
					cost = OkurimasuYupackCostData[ 0, cmbbox_weight ];

				} else if (corp == 2) {
					cost = YousayYupackCostData[ 0, cmbbox_weight ];

				} else {
					cost = 99999;
				}
				
				if (html == 1) {
					format  = HTML_YahooCostFormat;
					r_cost  = string.Format( costFmt, cost );
					r_total = "";
					r_space = HTML_YahooPrefSpace;
					r_end   = HTML_YahooEndFormat;

				} else {
					format = Mail_YahooCostFormat;
					r_cost  = string.Format( costFmt, cost );
					r_total = string.Format( costFmt, (bid_price + add_price + cost) );
					r_space = Mail_YahooPrefSpace;
					r_end   = Mail_YahooEndFormat;
				}

				ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);
				ret += r_space;
				ret += txt_city;
				// The line break after the town name is always the built-in <br> or CR LF,
				// independent of the custom end format that follows.
				if (html == 1) {
					ret += Const_HTML_YahooEndFormat;
				} else {
					ret += "\r\n";
				}
				ret += r_end;
			}

			// 取得データから、指定の重量と地域を連列する
			// max=8 of 「青森県,岩手県,秋田県,山形県,宮城県,福島県,東京都」 と各県が繋がっており、８個になると「<BR><spc>」で改行しつつ字下げが入る
			for ( i=1; i <= 4; i++ ) {

				// Zones 1–4 each get a header with that zone's charge; for mail the header also
				// shows the buyer's total, bid_price + add_price + charge.
				if (corp == 0) {
					cost = YahooYupackCostData[ i, cmbbox_weight ];
				} else if (corp == 1) {
					cost = OkurimasuYupackCostData[ i, cmbbox_weight ];
				} else if (corp == 2) {
					cost = YousayYupackCostData[ i, cmbbox_weight ];
				} else {
					cost = 99999;
				}

				if (html == 1) {
					format  = HTML_YahooCostFormat;
					r_cost  = string.Format( costFmt, cost );
					r_total = "";
					r_space = HTML_YahooPrefSpace;

				} else {
					format = Mail_YahooCostFormat;
					r_cost  = string.Format( costFmt, cost );
					r_total = string.Format( costFmt, (bid_price + add_price + cost) );
					r_space = Mail_YahooPrefSpace;
				}

				ret += PostageCalc.FormatReplace(format, "", "", r_cost, r_total);
				ret += r_space;

				// The first pass counts the prefectures in this zone, so the second pass knows
				// which name is last and leaves out the comma after it. Each pair is sorted before
				// the lookup, as in YahooYupackCost.
				sum = 0;
				for ( j=0; j <= 46; j++ ) {
					FromTo[ 0 ] = cmbbox_from_send;
					FromTo[ 1 ] = j;
					Array.Sort( FromTo );

					if ( YahooYupackAreaData[ FromTo[ 0 ], FromTo[ 1 ] ] == i ) {
						sum++;
					}
				}

				j = 0;
				sett = 0;
				for ( j=0; j <= 46; j++ ) {
					FromTo[ 0 ] = cmbbox_from_send;
					FromTo[ 1 ] = j;
					Array.Sort( FromTo );

					if ( YahooYupackAreaData[ FromTo[ 0 ], FromTo[ 1 ] ] == i ) {
						// Names come from PrefectureName in index order, with a comma after every
						// name except the last one in the zone.
						ret += PostageCalc.PrefectureName( j );

						sum--;

						if ( sum != 0 ) {
							ret += ",";
						}

						// sett counts names on the current line. When its old value equals max, a
						// break and the indent start a new line and the count restarts. Example
						// with max 7: names 1–8 fill one line, and the break follows the comma
						// after the 8th name.
						if ( sett++ == max ) {
							if ( html == 1 ) {
								ret += "<br>";
								ret += HTML_YahooPrefSpace;
							} else {
								ret += "\r\n";
								ret += Mail_YahooPrefSpace;

							}

							sett = 0;
						}
					}
				}

				// Closes a partly filled line. If the last name already triggered a wrap, sett is
				// 0 and no second break is added, although the indent from that wrap remains.
				if ( sett != 0 ) {
					if ( html == 1 ) {
						ret += "<br>";
					} else {
						ret += "\r\n";
					}
				}

				// The end format goes through FormatReplace with empty values, so any tokens it
				// contains are removed.
				if (html == 1) {
					ret += PostageCalc.FormatReplace(HTML_YahooEndFormat, "", "", "", "");
				} else {
					ret += PostageCalc.FormatReplace(Mail_YahooEndFormat, "", "", "", "");
				}
			}

			// Mail output always ends with one more CR LF; HTML output adds nothing here.
			if (html == 0)
			{
				ret += Const_Mail_YahooEndFormat;
			}

			// Turns literal backslash r backslash n sequences from user templates into CR LF, as
			// the other builders do.
			ret = ret.Replace("\\r\\n", "\r\n");

			return ret;
		}
	}
}
