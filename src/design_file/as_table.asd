`//=====================================================================
`// AuctionSupport 出品フォーム デザインファイル（テーブル）
`//
`//  ・各行は改行を入れずにつなげて出力されます。
`//  ・chk_項目名 の行から chk_end の行までは、その項目にチェックが
`//    入っているときだけ出力されます。
`//  ・chk_chk_発送方法 / chk_chk_支払方法 の行から chk_chk_end の行までは、
`//    発送方法 / 支払方法がひとつでも選ばれているときだけ出力されます。
`//  ・色は環境設定の背景色・タイトル背景色・タイトル文字色が入ります。
`//=====================================================================
<center>
<table width="95%" border="0" cellspacing="1" cellpadding="8" bgcolor="`TitleBgcolor">
`//---- 商品名 ----
<tr><th colspan="2" bgcolor="`TitleBgcolor"><font color="`TitleCharColor" size="+1">`商品名</font></th></tr>
`//---- 商品の紹介 ----
`chk_商品紹介
<tr><th width="22%" nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">商品の紹介</font></th>
<td bgcolor="`TableBgcolor">`商品紹介</td></tr>
`chk_end
`//---- 商品の詳細 ----
`chk_メーカー
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">製造メーカー</font></th><td bgcolor="`TableBgcolor">`メーカー</td></tr>
`chk_end
`chk_定価
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">定価</font></th><td bgcolor="`TableBgcolor">`定価</td></tr>
`chk_end
`chk_発売日
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">発売日</font></th><td bgcolor="`TableBgcolor">`発売日</td></tr>
`chk_end
`chk_購入時期
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">購入時期</font></th><td bgcolor="`TableBgcolor">`購入時期</td></tr>
`chk_end
`chk_購入価格
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">購入価格</font></th><td bgcolor="`TableBgcolor">`購入価格</td></tr>
`chk_end
`chk_商品サイズ
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">サイズ</font></th><td bgcolor="`TableBgcolor">`商品サイズ</td></tr>
`chk_end
`//---- 商品の状態 ----
`chk_商品状態
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">商品の状態</font></th><td bgcolor="`TableBgcolor">`商品状態</td></tr>
`chk_end
`//---- 汎用テキスト（見出しは汎用項目の名前） ----
`chk_汎用テキスト01
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目01</font></th><td bgcolor="`TableBgcolor">`汎用テキスト01</td></tr>
`chk_end
`chk_汎用テキスト02
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目02</font></th><td bgcolor="`TableBgcolor">`汎用テキスト02</td></tr>
`chk_end
`chk_汎用テキスト03
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目03</font></th><td bgcolor="`TableBgcolor">`汎用テキスト03</td></tr>
`chk_end
`chk_汎用テキスト04
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目04</font></th><td bgcolor="`TableBgcolor">`汎用テキスト04</td></tr>
`chk_end
`chk_汎用テキスト05
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目05</font></th><td bgcolor="`TableBgcolor">`汎用テキスト05</td></tr>
`chk_end
`chk_汎用テキスト06
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目06</font></th><td bgcolor="`TableBgcolor">`汎用テキスト06</td></tr>
`chk_end
`chk_汎用テキスト07
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目07</font></th><td bgcolor="`TableBgcolor">`汎用テキスト07</td></tr>
`chk_end
`chk_汎用テキスト08
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目08</font></th><td bgcolor="`TableBgcolor">`汎用テキスト08</td></tr>
`chk_end
`chk_汎用テキスト09
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目09</font></th><td bgcolor="`TableBgcolor">`汎用テキスト09</td></tr>
`chk_end
`chk_汎用テキスト10
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">`汎用項目10</font></th><td bgcolor="`TableBgcolor">`汎用テキスト10</td></tr>
`chk_end
`//---- 発送方法と送料 ----
`chk_chk_発送方法
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">発送方法</font></th>
<td bgcolor="`TableBgcolor">発送元：`発送元県名<br><br>
`chk_ミニレター
・ミニレター：`ミニレター<br>
`chk_end
`chk_定形郵便
・定形郵便：`定形郵便<br>
`chk_end
`chk_定形外郵便
・定形外郵便：`定形外郵便<br>
`chk_end
`chk_冊子小包
・ゆうメール：`冊子小包<br>
`chk_end
`chk_配達記録郵便
・特定記録：`配達記録郵便<br>
`chk_end
`chk_簡易書留
・簡易書留：`簡易書留<br>
`chk_end
`chk_一般書留
・一般書留：`一般書留<br>
`chk_end
`chk_メール便
・メール便：`メール便<br>
`chk_end
`chk_メール便 & `chk_速達メール便
　（メール便は速達にも対応します）<br>
`chk_end
`chk_EXPACK
・EXPACK500：`EXPACK<br>
`chk_end
`chk_その他発送
・`その他発送方法：`その他発送料金<br>
`chk_end
`chk_ゆうパック
<br><b>■`TITLEゆうパック（`サイズ区分ゆうパック）</b><br>
`ゆうパック
`chk_end
`chk_ゆうパック & `chk_ゆうパック持込
　（郵便局への持込割引後の料金です）<br>
`chk_end
`chk_Yahooゆうパック
<br><b>■はこBOON（`サイズ区分Yahooゆうパック）</b><br>
`Yahooゆうパック
`chk_end
`chk_送ります.com
<br><b>■送ります.com（`サイズ区分送ります.com）</b><br>
`送ります.com
`chk_end
`chk_Yousay
<br><b>■Yousay（`サイズ区分Yousay）</b><br>
`Yousay
`chk_end
`chk_ヤマト宅急便
<br><b>■ヤマト宅急便（`サイズ区分1ヤマト ／ `サイズ区分2ヤマト）</b><br>
`ヤマト宅急便
`chk_end
`chk_日通ペリカン便
<br><b>■日通ペリカン便（`サイズ区分1日通 ／ `サイズ区分2日通）</b><br>
`日通ペリカン便
`chk_end
`chk_佐川急便
<br><b>■佐川急便（`サイズ区分1佐川 ／ `サイズ区分2佐川）</b><br>
`佐川急便
`chk_end
`chk_西濃運輸
<br><b>■西濃運輸（`サイズ区分1西濃 ／ `サイズ区分2西濃）</b><br>
`西濃運輸
`chk_end
`chk_福通
<br><b>■福通（`サイズ区分1福通 ／ `サイズ区分2福通）</b><br>
`福通
`chk_end
`chk_ヤマト宅急便 | `chk_日通ペリカン便 | `chk_佐川急便 | `chk_西濃運輸 | `chk_福通 & `chk_宅配便持込
　（宅配便は営業所への持込割引後の料金です）<br>
`chk_end
`chk_補償外発送
<br>※`補償外発送は補償がありません。万一の事故の際はご容赦ください。<br>
`chk_end
</td></tr>
`chk_chk_end
`//---- お支払い方法 ----
`chk_chk_支払方法
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">お支払い方法</font></th>
<td bgcolor="`TableBgcolor">
`chk_銀行振込
<b>■銀行振込</b><br>`銀行振込<br><br>
`chk_end
`chk_郵便振替
<b>■ゆうちょ銀行振替</b><br>`郵便振替<br><br>
`chk_end
`chk_代金引換
<b>■代金引換</b><br>`代金引換<br><br>
`chk_end
`chk_その他支払方法
<b>■その他</b><br>`その他支払方法<br><br>
`chk_end
</td></tr>
`chk_chk_end
`//---- 注意事項 ----
`chk_注意事項
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">注意事項</font></th><td bgcolor="`TableBgcolor">`注意事項</td></tr>
`chk_end
`//---- 出品者より ----
<tr><th nowrap bgcolor="`TitleBgcolor"><font color="`TitleCharColor">出品者より</font></th>
<td bgcolor="`TableBgcolor">ご覧いただきありがとうございます。<br>ご不明な点は、入札の前に質問欄からお気軽にお問い合わせください。</td></tr>
</table>
</center>
