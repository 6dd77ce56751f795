/*
 * Checks the static text helpers of Class1 against fixed inputs: the password coding must undo
 * itself and stay printable, names of shipping methods without coverage are joined in order, line
 * breaks become <br>, continuation lines are indented, and a marker is replaced only at the index
 * given.
 */
using System.Linq;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// Class1 の規則 (パスワード、補償外の発送方法、改行の置き換え)。
	/// </summary>
	public class Class1Tests
	{
		[Fact]
		public void Class1Rules()
		{
			// パスワード : 同じ関数で元に戻り、印字できる ASCII のまま 1 行に収まる (ini と一時ファイルに書く)
			string ascii = new string(Enumerable.Range('!', '~' - '!' + 1).Select(c => (char)c).ToArray());
			// ascii holds all 94 characters from '!' to '~', so the range check and the round trip
			// together cover every printable character.
			string coded = Class1.PasswordEndec(ascii);
			Assert.NotEqual(ascii, coded);
			Assert.All(coded, c => Assert.InRange(c, '!', '~'));
			Assert.Equal(ascii, Class1.PasswordEndec(coded));
			Assert.Equal("", Class1.PasswordEndec(""));

			// 補償外 : チェックした順に「、」でつなぐ。その他は補償のない方法だけ
			Assert.Equal("ミニレター、定形外郵便、クロネコメール便、レターパックライト",
				Class1.OutOfSecurity(true, false, true, false, false, true, false, true, "レターパックライト"));
			Assert.Equal("EXPACK500", Class1.OutOfSecurity(false, false, false, false, false, false, true, true, "ゆうパック"));
			Assert.Equal("", Class1.OutOfSecurity(false, false, false, false, false, false, false, false, ""));

			// 出品フォーム : 改行を <br> に (brdel なら改行そのものを消す)
			Assert.Equal("一行目<br>\r\n<b>二</b>行目", Class1.br_inst("一行目\r\n<b>二</b>行目", false));
			Assert.Equal("一行目<br>二行目<br>", Class1.br_inst("一行目\r\n二行目\r\n", true));

			// 案内メール : 続きの行の字下げと、位置を指定した置き換え
			Assert.Equal("送料\r\n   500円\r\n   込み", Class1.Enter_to_SpaceEnter("送料\r\n500円\r\n込み", 3));
			// Index 6 is where `送料 starts, so only that marker is replaced. Index 2 picks `合計, and
			// a null replacement removes the marker the same way an empty string does.
			Assert.Equal("計 `合計 円", Class1.ChangeString("計 `合計 `送料円", 6, "`送料", ""));
			Assert.Equal("計 1500 円", Class1.ChangeString("計 `合計 円", 2, "`合計", "1500"));
			Assert.Equal("計  円", Class1.ChangeString("計 `合計 円", 2, "`合計", null));
		}
	}
}
