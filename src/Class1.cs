/*
 * Stateless string helpers that the forms call one at a time, with no shared fields and no
 * required call order. Several handle line breaks: one pair packs CR/LF text onto a single line
 * with one backquote per LF and unpacks it to CRLF, and others turn breaks into HTML or add mail
 * indentation. The rest splice substrings, join names of checked shipping methods, rotate
 * printable ASCII characters, cut a folder out of a path and format today's date.
 */
using System;
using System.Globalization;

namespace auction_support
{
	/// <summary>
	/// Class1 の概要の説明です。
	/// 各フォームから使う共通の処理です。
	/// </summary>
	public static class Class1
	{
		/// <summary>
		/// 複数行文字列の文字列 to 文字列
		/// </summary>
		public static string mltxt_to_sltxt(string multi_line_text)
		{
			string result = "";
			for(int i = 0; i < multi_line_text.Length; i++)
			{
				// CR is dropped so that CRLF and a lone LF both become one backquote; a lone CR
				// simply vanishes.
				if(multi_line_text[i] == '\r')
				{
				}
				else if(multi_line_text[i] == '\n')
				{
					result += "`";
				}
				else
				{
					result += multi_line_text[i];
				}
			}

			return result;
		}

		/// <summary>
		/// 文字列 to 複数行文字列の文字列
		/// </summary>
		public static string sltxt_to_mltxt(string single_line_text)
		{
			string result = "";
			for(int i = 0; i < single_line_text.Length; i++)
			{
				if(single_line_text[i] == '`')
				{
					// Round trip: "a\r\nb" encodes to "a`b" and decodes back, but a backquote in
					// the original text also comes back as a line break.
					result += "\r\n";
				}
				else
				{
					result += single_line_text[i];
				}
			}

			return result;
		}

		/// <summary>
		/// 改行を&lt;br&gt;に変換する（brdel が true なら改行そのものは削除）
		/// </summary>
		public static string br_inst(string text, bool brdel)
		{
			string result = "";
			for(int i = 0; i < text.Length; i++)
			{
				if(text[i] == '\r')
				{
				}
				else if(text[i] == '\n')
				{
					result += "<br>";
					// With brdel false, "a\nb" gives "a<br>\r\nb"; with true it gives "a<br>b".
					if(brdel == false)
					{
						result += "\r\n";
					}
				}
				else
				{
					result += text[i];
				}
			}

			return result;
		}

		/// <summary>
		/// 改行の後に半角スペースを n 個入れる（メールの字下げ）
		/// </summary>
		public static string Enter_to_SpaceEnter(string text, int n)
		{
			string result = "";
			for(int i = 0; i < text.Length; i++)
			{
				result += text[i];
				if(text[i] == '\n')
				{
					// Spaces follow the LF, so "a\r\nb" with n = 2 gives "a\r\n  b"; a trailing LF
					// also gets spaces.
					result += new string(' ', n);
				}
			}

			return result;
		}

		/// <summary>
		/// 文字列 src の pos の位置にある old_str を new_str に置き換える
		/// </summary>
		public static string ChangeString(string src, int pos, string old_str, string new_str)
		{
			if(old_str == null)
			{
				old_str = "";
			}
			if(new_str == null)
			{
				new_str = "";
			}

			// Only old_str's length matters, not its content; pos plus that length must stay
			// within src or Substring throws.
			return src.Substring(0, pos) + new_str + src.Substring(pos + old_str.Length);
		}

		/// <summary>
		/// 補償のない発送方法の名前を「、」でつないで返す（なければ空文字）
		/// </summary>
		public static string OutOfSecurity(bool mini, bool teikei, bool teikeigai, bool book, bool record,
			bool mailbin, bool expack, bool etc, string etcItem)
		{
			string result = "";

			//その他の発送方法は補償のないものだけ
			bool etc_chk = (etc == true)
				&& (etcItem == "レターパックライト"
				|| etcItem == "レターパックプラス"
				|| etcItem == "パーセルパック-400" || etcItem == "第三種郵便"
				|| etcItem == "ポスパケット");

			// chk[i] selects name[i], so array order fixes output order; the etc entry counts only
			// for the listed names and then shows etcItem.
			bool[] chk = new bool[] {mini, teikei, teikeigai, book, record, mailbin, expack, etc_chk};
			string[] name = new string[] {"ミニレター", "定形郵便", "定形外郵便", "ゆうメール",
											 "特定記録", "クロネコメール便", "EXPACK500", etcItem};

			for(int i = 0; i < chk.Length; i++)
			{
				if(chk[i] == true)
				{
					// The separator goes only between entries, so nothing checked returns "".
					if(result != "")
					{
						result += "、";
					}
					result += name[i];
				}
			}

			return result;
		}

		/// <summary>
		/// パスワードの暗号化・復号化（同じ処理で元に戻る）
		/// 「!」～「~」の文字を 47 文字ずらす
		/// </summary>
		public static string PasswordEndec(string password)
		{
			string result = "";
			if(password == null)
			{
				return result;
			}
			for(int i = 0; i < password.Length; i++)
			{
				char c = password[i];
				if((c >= '!') && (c <= '~'))
				{
					// The range holds 94 characters and 47 is half, so applying this twice
					// restores the input: '!' becomes 'P', and 'P' returns to '!'.
					c = (char)('!' + ((c - '!' + 47) % 94));
				}
				result += c;
			}

			return result;
		}

		/// <summary>
		/// ファイルパスの切り出し
		/// mode 3 : フォルダ名（最後の区切り文字は含まない）
		/// </summary>
		public static string CutFileName(string path, int mode)
		{
			// Both backslash and slash count as separators, whichever comes last.
			int pos = path.LastIndexOfAny(new char[] {'\\', '/'});

			switch(mode)
			{
				case 3 :
					// With no separator, mode 3 gives ""; "C:\a\b.txt" gives "C:\a".
					if(pos == -1)
					{
						return "";
					}
					return path.Substring(0, pos);
			}

			// Any mode other than 3 returns the path unchanged.
			return path;
		}

		/// <summary>
		/// 今日の日付（yyyy/MM/dd）
		/// </summary>
		public static string GetDate()
		{
			// Invariant culture keeps the slash separators and Gregorian year whatever the user's
			// locale.
			return DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
		}
	}
}
