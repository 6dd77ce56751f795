// 代用品: 落札者情報取得プログラム bidderinfo.exe
// (Form1.Handlers.cs BtnGetBidderInfo_Click が Application.StartupPath\bidderinfo\bidderinfo.exe として起動する)。
// 本物はオークションサイトにサインインして落札者を調べるが、これは同じフォルダの bidders.txt
// (cp932、1 行に "オークションID,落札者名,メールアドレス,落札金額,落札数量"、// で始まる行は注釈) から引く。
// 引数: -a=<オークションID> -u=<ID> -p=<パスワード> -s= -n=80 -t=50000 -c=1 -sd=TempPath -sf=<ファイル名>
//   -sd は書き出すフォルダ (TempPath は一時フォルダ)、-sf はファイル名。-u -p -s -n -t -c は使わない。
// 書き出すファイル (cp932、CRLF): オークションID、落札者名、メールアドレス、落札金額、落札数量 の 5 行
// (Form1.Handlers.cs がこの順に読む)。見つからないときは書かずに 1 を返す。

using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace bidderinfo
{
	class Program
	{
		static int Main(string[] args)
		{
			string auctionID = null;
			string saveDir = "";
			string saveFile = null;

			// 引数は -名前=値
			foreach (string arg in args)
			{
				if (arg.StartsWith("-a="))
				{
					auctionID = arg.Substring(3);
				}
				else if (arg.StartsWith("-sd="))
				{
					saveDir = arg.Substring(4);
				}
				else if (arg.StartsWith("-sf="))
				{
					saveFile = arg.Substring(4);
				}
			}
			if (auctionID == null || auctionID == "" || saveFile == null || saveFile == "")
			{
				return 2;
			}
			if (saveDir == "TempPath")
			{
				saveDir = Path.GetTempPath();
			}

			// 落札者データから探す
			// (起動時のパスが \ 区切りでも引けるように、exe の場所から組み立てる)
			string dataFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "bidders.txt");
			string[] found = null;
			StreamReader sr = new StreamReader(dataFile, Encoding.GetEncoding(932));
			string line;
			while ((line = sr.ReadLine()) != null)
			{
				if (line.StartsWith("//"))
				{
					continue;
				}
				string[] item = line.Split(',');
				if (item.Length == 5 && item[0] == auctionID)
				{
					found = item;
					break;
				}
			}
			sr.Close();

			if (found == null)
			{
				return 1;
			}

			// 5 行を書き出す
			StreamWriter sw = new StreamWriter(Path.Combine(saveDir, saveFile), false, Encoding.GetEncoding(932));
			sw.Write(found[0] + "\r\n");
			sw.Write(found[1] + "\r\n");
			sw.Write(found[2] + "\r\n");
			sw.Write(found[3] + "\r\n");
			sw.Write(found[4] + "\r\n");
			sw.Close();
			return 0;
		}
	}
}
