using System;

using System.Reflection;

using System.Runtime.CompilerServices;

//
// アセンブリに関する一般情報は以下の属性セットをとおして制御されます。
// アセンブリに関連付けられている情報を変更するには
// これらの属性値を変更してください。
//
[assembly: AssemblyTitle ("auction_support")]
[assembly: AssemblyDescription ("")]
[assembly: AssemblyConfiguration ("")]
[assembly: AssemblyCompany ("")]
[assembly: AssemblyProduct ("")]
[assembly: AssemblyCopyright ("")]
[assembly: AssemblyTrademark ("")]
[assembly: AssemblyCulture ("")]

//
// アセンブリのバージョン情報は 4 つの値で構成されています:
//
//      Major Version 主要バージョン
//      Minor Version 補助バージョン
//	Build Number ビルド番号
//      Revision 改定番号
//
// すべての値を指定するか、下に示すように '*' を使ってビルドおよび改定番号を
// 既定値にすることができます:

[assembly: AssemblyVersion ("0.9.24.*")]

//
// アセンブリに署名するには、使用するキーを指定しなければなりません。
// アセンブリへの署名の詳細に関しては、Microsoft .NET Framework
// ドキュメントを参照してください。
//
// 次の属性は、署名に使うキーを制御します。
//
// 注意:
//   (*) キーを指定しないと、アセンブリは署名されません。
//   (*) KeyName はキー ストア内にインストールされた暗号キーを参照します。
//   (*) KeyFile は暗号キーを含んでいる（PublicKey を含む可能性のある）ファイルを参照します。
//   (*) KeyName と KeyFile の両方を指定した場合は、以下の
//       処理が起こります。
//       (1) KeyName がキー ストア内に見つかると、そのキーが使われます。
//       (2) KeyName がない時は KeyFile 内のキーが使われます。
//		 (3) KeyName か KeyFile のどちらかが存在し、かつ属性の AssemblyDelaySign
//           が true に設定してあると、完全な署名の作成
//           はスキップされます。
//

[assembly: AssemblyDelaySign (false)]
[assembly: AssemblyKeyFile ("")]
[assembly: AssemblyKeyName ("")]
