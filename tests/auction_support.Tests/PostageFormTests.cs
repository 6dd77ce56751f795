/*
 * Drives the postage tab of the main form and checks the prices it shows against 送料データ.dat and
 * fixed postal rates. Calc fills the size, weight and prefecture controls, presses calculate, and
 * returns the messages that opened. Cell reads expected carrier prices straight from the data
 * file, so those checks don't depend on particular amounts. Each test starts its own form and
 * disposes of it in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	public class PostageFormTests
	{
		// 送料データ.dat の section の block 番目の区分 (rows 行ずつ) の row 行目、col 列目の金額をファイルから読む
		private static string Cell(string section, int rows, int block, int row, int col)
		{
			// n counts the data lines seen since the section header. Blank lines and lines
			// starting with // are skipped without being counted.
			int n = 0;
			bool inside = false;
			foreach (string line in File.ReadAllLines(Path.Combine(Path.Combine(Ui.Dir, "data_file"), "送料データ.dat"), Ui.Sjis))
			{
				if (line == "`" + section) { inside = true; continue; }
				if (!inside || line == "" || line.StartsWith("//")) continue;
				// The wanted line is the one at count block*rows+row. Field 0 holds the row's
				// label, hence col+1. Example: yupack_cdata with 7 rows, block 0, row 2 is the
				// third counted line, and col 3 reads its fifth field.
				if (n++ == block * rows + row) return line.Split(',')[col + 1];
			}
			// null comes back when the file ends before the wanted line.
			return null;
		}

		private static string Text(Form1 form, string name)
		{
			return Ui.Get<Control>(form, name).Text;
		}

		// 送料算出タブにサイズ (縦, 横, 高さ)・重さ・発送元/発送先を入れて [送料計算] を押す。開いたメッセージを返す
		private static List<string> Calc(Form1 form, string l, string w, string h, string weight, int from, int to)
		{
			Ui.Get<TextBox>(form, "txt_l_size").Text = l;
			Ui.Get<TextBox>(form, "txt_w_size").Text = w;
			Ui.Get<TextBox>(form, "txt_h_size").Text = h;
			// Weight is typed as combo text: 3k for kilograms, while a plain number such as 25 is
			// taken as grams in these tests.
			Ui.Get<ComboBox>(form, "cmbboxWeight").Text = weight;
			Ui.Get<ComboBox>(form, "cmbbox_from_send").SelectedIndex = from;
			Ui.Get<ComboBox>(form, "cmbbox_to_send").SelectedIndex = to;
			return Ui.Modal(delegate { Ui.Get<Button>(form, "btn_calculation").PerformClick(); });
		}

		[Fact]
		public void BoxFromTokyoToHokkaidoShowsFilePricesAndCopiesThem()
		{
			Form1 form = Ui.Start();
			try
			{
				// With copying on, each calculation also fills the listing-form copy controls
				// checked further down.
				Ui.Get<CheckBox>(form, "chkbox_data_copy_en").Checked = true;
				Ui.Get<ComboBox>(form, "cmbbox_deliver_corp").SelectedIndex = 0;	// ヤマト

				// 高さが空なら計算しない
				Assert.Equal(new[] { "未入力エラー|梱包サイズが未入力です。" }, Calc(form, "40", "30", "", "3k", 13, 0));
				// The price box stays empty, showing that nothing was calculated.
				Assert.Equal("", Text(form, "txt_postpack"));
				// 重さが整数でなければメッセージを出して計算しない
				Assert.Equal(new[] { "入力文字エラー|重さデータは整数（半角）を入力してください。" }, Calc(form, "40", "30", "20", "1.5k", 13, 0));
				Assert.Equal("", Text(form, "txt_postpack"));

				// 40x30x20 = 90cm, 3kg, 東京 (13) → 北海道 (0)
				Assert.Empty(Calc(form, "40", "30", "20", "3k", 13, 0));
				// The total size is 40 + 30 + 20 = 90.
				Assert.Equal("90", Text(form, "txt_total_size"));
				// ゆうパック 100サイズ (区分 北海道 0, 列 東京 3)、ヤマト 100サイズ (北海道 0, 関東 3)、はこBOON 5kg (北海道 1, 関東 4)
				Assert.Equal(Cell("yupack_cdata", 7, 0, 2, 3), Text(form, "txt_postpack"));
				Assert.Equal(Cell("yamato_cdata", 6, 0, 2, 3), Text(form, "txt_yamato"));
				Assert.Equal(Cell("hako_cdata", 6, 1, 1, 4), Text(form, "txtHako"));
				// 郵便は決まった料金: 定形外 2000～4000g, ゆうメール 2000～3000g, 特定記録は定形外 + 160 円
				Assert.Equal("発送不可", Text(form, "txt_teikei"));
				Assert.Equal("1180", Text(form, "txt_teikeigai"));
				Assert.Equal("610", Text(form, "txt_book"));
				// This is the non-standard price plus 160: 1180 + 160 = 1340.
				Assert.Equal("1340", Text(form, "txt_deliver_record"));

				// [出品フォーム作成] へのコピー
				Assert.Equal("1180", Text(form, "txt_teikeigai_copy"));
				Assert.Equal("610", Text(form, "txt_book_copy"));
				Assert.Equal("1340", Text(form, "txt_deliver_record_copy"));
				Assert.Equal(13, Ui.Get<ComboBox>(form, "cmbbox_from_send_copy").SelectedIndex);
				Assert.Equal(0, Ui.Get<ComboBox>(form, "cmbbox_to_send_copy").SelectedIndex);
				Assert.Equal("100cm以下", Text(form, "cmbbox_yupack_size_copy"));
				Assert.Equal("5kg以下", Text(form, "cmbboxYahooYupackSizeCopy"));
				Assert.Equal("ヤマト宅急便", Text(form, "cmbbox_deliver_corp_copy"));
				Assert.Equal("100cm以下", Text(form, "cmbbox_deliver_size_copy"));
				Assert.Equal("5kg以下", Text(form, "cmbbox_deliver_weight_copy"));

				// 持込みはゆうパックと宅配便が 100 円引き、はこBOON はそのまま
				Ui.Get<CheckBox>(form, "chkboxCarryYupack").Checked = true;
				Ui.Get<CheckBox>(form, "chkboxCarryTakuhai").Checked = true;
				Calc(form, "40", "30", "20", "3k", 13, 0);
				// A carry-in price is the file price minus 100.
				Assert.Equal((int.Parse(Cell("yupack_cdata", 7, 0, 2, 3)) - 100).ToString(), Text(form, "txt_postpack"));
				Assert.Equal((int.Parse(Cell("yamato_cdata", 6, 0, 2, 3)) - 100).ToString(), Text(form, "txt_yamato"));
				Assert.Equal(Cell("hako_cdata", 6, 1, 1, 4), Text(form, "txtHako"));
			}
			finally { form.Dispose(); }
		}

		[Fact]
		public void KakitomeFollowsTeikeiChoice()
		{
			Form1 form = Ui.Start();
			try
			{
				// 20x10x1cm, 25g: 定形 82 円, 定形外 120 円, ゆうメール 180 円。始めは定形外が選ばれている
				Calc(form, "20", "10", "1", "25", 13, 0);
				Assert.Equal("280", Text(form, "txt_deliver_record"));
				Assert.Equal("定形外郵便 + 160円", Text(form, "txtDeliverRecordDiv"));
				Assert.Equal("430", Text(form, "txt_simple_register"));
				Assert.Equal("550", Text(form, "txt_general_register"));

				// After choosing standard mail, each price drops by 38 (120 − 82): 280 to 242, 430
				// to 392, and 550 to 512.
				Ui.Get<RadioButton>(form, "rdoTeikei").PerformClick();
				Calc(form, "20", "10", "1", "25", 13, 0);
				Assert.Equal("242", Text(form, "txt_deliver_record"));
				Assert.Equal("定形郵便 + 160円", Text(form, "txtDeliverRecordDiv"));
				Assert.Equal("392", Text(form, "txt_simple_register"));
				Assert.Equal("512", Text(form, "txt_general_register"));

				// 定形に入らない厚さなら定形の特定記録は送れない
				Calc(form, "20", "10", "5", "25", 13, 0);
				Assert.Equal("発送不可", Text(form, "txt_deliver_record"));
				Assert.False(Ui.Get<TextBox>(form, "txt_deliver_record").Enabled);

				Ui.Get<RadioButton>(form, "rdoBook").PerformClick();
				Calc(form, "20", "10", "1", "25", 13, 0);
				// The price follows the third choice: 180 + 160 = 340.
				Assert.Equal("340", Text(form, "txt_deliver_record"));
				Assert.Equal("ゆうメール + 160円", Text(form, "txtDeliverRecordDiv"));
				Assert.Equal("550", Text(form, "txt_general_register"));
			}
			finally { form.Dispose(); }
		}

		[Fact]
		public void CopyListsFollowEachCarrier()
		{
			Form1 form = Ui.Start();
			try
			{
				// 100x60x40 = 200cm, 40kg: 佐川だけが運ぶ大きさ。コピー先のサイズ・重さの一覧は会社ごとに入れ替わる
				string[][] expected = {
					new[] { "160cm超", "25kg超" }, new[] { "170cm超", "30kg超" }, new[] { "200cm以下", "40kg以下" },
					new[] { "130cm超", "20kg超" }, new[] { "160cm超", "30kg超" } };
				// expected is indexed by company index, not by loop position. The shuffled order
				// makes each company's lists replace those of a different company.
				foreach (int corp in new[] { 2, 3, 0, 1, 4 })
				{
					Ui.Get<ComboBox>(form, "cmbbox_deliver_corp").SelectedIndex = corp;
					// No message opens, so the calculation accepts 200 cm and 40 kg.
					Assert.Empty(Calc(form, "100", "60", "40", "40k", 13, 0));
					Assert.Equal(corp, Ui.Get<ComboBox>(form, "cmbbox_deliver_corp_copy").SelectedIndex);
					Assert.Equal(expected[corp][0], Text(form, "cmbbox_deliver_size_copy"));
					Assert.Equal(expected[corp][1], Text(form, "cmbbox_deliver_weight_copy"));
				}
				// 佐川のフリーサイズ 200cm (北海道 0, 関東 3) に 40kg の 270 円を足す
				Assert.Equal((int.Parse(Cell("sagawa_cdata", 19, 0, 7, 3)) + 270).ToString(), Text(form, "txt_sagawa"));
				// A parcel of this size gets 発送不可 in txt_yamato.
				Assert.Equal("発送不可", Text(form, "txt_yamato"));
			}
			finally { form.Dispose(); }
		}
	}
}
