/*
 * Tests PostageCalc directly. CvsToInt loads 送料データ.dat into static price tables, the cost methods
 * look prices up by size index and area, and GenHako builds an HTML area list. Cell reads expected
 * prices from the same file, so the checks compare the loaded tables with the file rather than
 * with fixed amounts. The tables are static and shared between tests, so the loading test empties
 * them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace auction_support.Tests
{
	public class PostageTests
	{
		/// <summary>
		/// This one path is used both for reading expected prices and for moving the file aside.
		/// </summary>
		private static string DataFile { get { return Path.Combine(Path.Combine(Ui.Dir, "data_file"), "送料データ.dat"); } }

		// 送料データ.dat の section の block 番目の区分 (rows 行ずつ) の row 行目、col 列目の金額をファイルから読む
		private static string Cell(string section, int rows, int block, int row, int col)
		{
			int n = 0;
			bool inside = false;
			foreach (string line in File.ReadAllLines(DataFile, Ui.Sjis))
			{
				if (line == "`" + section) { inside = true; continue; }
				if (!inside || line == "" || line.StartsWith("//")) continue;
				if (n++ == block * rows + row) return line.Split(',')[col + 1];
			}
			// If the section or line is not found, this throws with the section name as the
			// message.
			throw new InvalidOperationException(section);
		}

		[Fact]
		public void ShippedDataLoadsAndLookupsGiveTheFilesPrices()
		{
			// 前のテストで読んだ値が残らないように空にしてから読む
			Array.Clear(PostageCalc.YupackCostData, 0, PostageCalc.YupackCostData.Length);
			Array.Clear(PostageCalc.yamato_data, 0, PostageCalc.yamato_data.Length);
			Array.Clear(PostageCalc.sagawa_data, 0, PostageCalc.sagawa_data.Length);
			Array.Clear(PostageCalc.seino_data, 0, PostageCalc.seino_data.Length);
			Array.Clear(PostageCalc.fukutsu_data, 0, PostageCalc.fukutsu_data.Length);
			Array.Clear(PostageCalc.hako_data, 0, PostageCalc.hako_data.Length);
			Assert.True(PostageCalc.CvsToInt());

			// 県: 0 北海道, 13 東京, 26 大阪, 45 鹿児島, 46 沖縄。ファイルの区分と列は各社の地域番号
			// ゆうパック 80サイズ 東京→北海道 (地域 3 と 0)、持込みは 100 円引き
			Assert.Equal(Cell("yupack_cdata", 7, 0, 1, 3), PostageCalc.YupackCost(false, 1, 13, 0));
			Assert.Equal((int.Parse(Cell("yupack_cdata", 7, 0, 1, 3)) - 100).ToString(), PostageCalc.YupackCost(true, 1, 13, 0));
			// ヤマト 80サイズ 東京→北海道 (関東 3, 北海道 0)
			Assert.Equal(Cell("yamato_cdata", 6, 0, 1, 3), PostageCalc.YamatoCost(false, 1, 1, 13, PostageCalc.YamatoAreaCheck(0)));
			// 佐川 160サイズ 鹿児島→沖縄 (九州 11, 沖縄 12: 19 行ずつの最後の区分)
			Assert.Equal(Cell("sagawa_cdata", 19, 11, 4, 12), PostageCalc.SagawaCost(false, 4, 4, 45, PostageCalc.SagawaAreaCheck(46)));
			// 西濃 Lサイズ 大阪→鹿児島 (関西 5, 九州 9)
			Assert.Equal(Cell("seino_cdata", 4, 5, 3, 9), PostageCalc.SeinoCost(false, 3, 3, 26, PostageCalc.SeinoAreaCheck(45)));
			// 福通 160サイズ 大阪→鹿児島 (関西 7, 九州 10)
			Assert.Equal(Cell("fukutsu_cdata", 6, 7, 5, 10), PostageCalc.FukutsuCost(false, 5, 5, 26, PostageCalc.FukutsuAreaCheck(45)));
			// はこBOON 5kg 東京→北海道 (関東 4, 北海道 1)、同じ県内は区分 0 (県内)
			Assert.Equal(Cell("hako_cdata", 6, 1, 1, 4), PostageCalc.HakoCost(1, 13, 0));
			// Origin and destination in the same prefecture use block 0.
			Assert.Equal(Cell("hako_cdata", 6, 0, 1, 4), PostageCalc.HakoCost(1, 13, 13));
			// 発送先が市内 (47) でも県内の料金
			Assert.Equal(Cell("hako_cdata", 6, 0, 1, 4), PostageCalc.HakoCost(1, 13, 47));
		}

		[Fact]
		public void MissingDataFileGivesFalseWithMessage()
		{
			string aside = DataFile + ".aside";
			// The file is moved back in finally, so other tests still find it.
			File.Move(DataFile, aside);
			try
			{
				bool loaded = true;
				// Loading must fail with false and exactly one message.
				List<string> seen = Ui.Modal(delegate { loaded = PostageCalc.CvsToInt(); });
				Assert.False(loaded);
				Assert.Single(seen);
				Assert.StartsWith("初期化処理 - AuctionSupport|送料データファイルが見つかりません。", seen[0]);
			}
			finally { File.Move(aside, DataFile); }
		}

		[Fact]
		public void HakoAreaListFromHokkaidoHasNoTrailingComma()
		{
			// 北海道・沖縄からの地域一覧も、地域内の県名の最後の「,」を落とす
			string list = PostageCalc.GenHako(0, 0, 0, 0, 0, 1, "0", "", "", "", "", "", "", "", "", false);
			Assert.Contains("・北海道地区 (北海道)<br>", list);
			Assert.Contains("・沖縄地区 (沖縄)<br>", list);
			Assert.DoesNotContain(",)", list);
		}
	}
}
