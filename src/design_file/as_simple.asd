`//=====================================================================
`// AuctionSupport 出品フォーム デザインファイル（シンプル）
`//
`//  ・各行は改行を入れずにつなげて出力されます。
`//  ・chk_項目名 の行から chk_end の行までは、その項目にチェックが
`//    入っているときだけ出力されます。
`//  ・chk_chk_発送方法 / chk_chk_支払方法 の行から chk_chk_end の行までは、
`//    発送方法 / 支払方法がひとつでも選ばれているときだけ出力されます。
`//  ・見出しの色は環境設定のタイトル背景色です。
`//=====================================================================
<div>
`//---- 商品名 ----
<h2><font color="`TitleBgcolor">`商品名</font></h2>
<hr>
`//---- 商品の紹介 ----
`chk_商品紹介
<h3><font color="`TitleBgcolor">■ 商品の紹介</font></h3>
<p>`商品紹介</p>
`chk_end
`//---- 商品の詳細 ----
`chk_メーカー | `chk_定価 | `chk_発売日 | `chk_購入時期 | `chk_購入価格 | `chk_商品サイズ
<h3><font color="`TitleBgcolor">■ 商品の詳細</font></h3>
`chk_end
`chk_メーカー
<p>製造メーカー：`メーカー</p>
`chk_end
`chk_定価
<p>定価：`定価</p>
`chk_end
`chk_発売日
<p>発売日：`発売日</p>
`chk_end
`chk_購入時期
<p>購入時期：`購入時期</p>
`chk_end
`chk_購入価格
<p>購入価格：`購入価格</p>
`chk_end
`chk_商品サイズ
<p>サイズ：`商品サイズ</p>
`chk_end
`//---- 商品の状態 ----
`chk_商品状態
<h3><font color="`TitleBgcolor">■ 商品の状態</font></h3>
<p>`商品状態</p>
`chk_end
`//---- 汎用テキスト（見出しは汎用項目の名前） ----
`chk_汎用テキスト01
<h3><font color="`TitleBgcolor">■ `汎用項目01</font></h3>
<p>`汎用テキスト01</p>
`chk_end
`chk_汎用テキスト02
<h3><font color="`TitleBgcolor">■ `汎用項目02</font></h3>
<p>`汎用テキスト02</p>
`chk_end
`chk_汎用テキスト03
<h3><font color="`TitleBgcolor">■ `汎用項目03</font></h3>
<p>`汎用テキスト03</p>
`chk_end
`chk_汎用テキスト04
<h3><font color="`TitleBgcolor">■ `汎用項目04</font></h3>
<p>`汎用テキスト04</p>
`chk_end
`chk_汎用テキスト05
<h3><font color="`TitleBgcolor">■ `汎用項目05</font></h3>
<p>`汎用テキスト05</p>
`chk_end
`chk_汎用テキスト06
<h3><font color="`TitleBgcolor">■ `汎用項目06</font></h3>
<p>`汎用テキスト06</p>
`chk_end
`chk_汎用テキスト07
<h3><font color="`TitleBgcolor">■ `汎用項目07</font></h3>
<p>`汎用テキスト07</p>
`chk_end
`chk_汎用テキスト08
<h3><font color="`TitleBgcolor">■ `汎用項目08</font></h3>
<p>`汎用テキスト08</p>
`chk_end
`chk_汎用テキスト09
<h3><font color="`TitleBgcolor">■ `汎用項目09</font></h3>
<p>`汎用テキスト09</p>
`chk_end
`chk_汎用テキスト10
<h3><font color="`TitleBgcolor">■ `汎用項目10</font></h3>
<p>`汎用テキスト10</p>
`chk_end
`//---- 発送方法と送料 ----
`chk_chk_発送方法
<h3><font color="`TitleBgcolor">■ 発送方法</font></h3>
<p>発送元：`発送元県名</p>
<p>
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
</p>
`chk_ゆうパック
<p><b>`TITLEゆうパック（`サイズ区分ゆうパック）</b><br>
`ゆうパック
</p>
`chk_end
`chk_ゆうパック & `chk_ゆうパック持込
<p>※ゆうパックは郵便局への持込割引後の料金です。</p>
`chk_end
`chk_Yahooゆうパック
<p><b>はこBOON（`サイズ区分Yahooゆうパック）</b><br>
`Yahooゆうパック
</p>
`chk_end
`chk_送ります.com
<p><b>送ります.com（`サイズ区分送ります.com）</b><br>
`送ります.com
</p>
`chk_end
`chk_Yousay
<p><b>Yousay（`サイズ区分Yousay）</b><br>
`Yousay
</p>
`chk_end
`chk_ヤマト宅急便
<p><b>ヤマト宅急便（`サイズ区分ヤマト）</b><br>
`ヤマト宅急便
</p>
`chk_end
`chk_日通ペリカン便
<p><b>日通ペリカン便（`サイズ区分日通）</b><br>
`日通ペリカン便
</p>
`chk_end
`chk_佐川急便
<p><b>佐川急便（`サイズ区分佐川）</b><br>
`佐川急便
</p>
`chk_end
`chk_西濃運輸
<p><b>西濃運輸（`サイズ区分1西濃 ／ `サイズ区分2西濃）</b><br>
`西濃運輸
</p>
`chk_end
`chk_福通
<p><b>福通（`サイズ区分1福通 ／ `サイズ区分2福通）</b><br>
`福通
</p>
`chk_end
`chk_ヤマト宅急便 | `chk_日通ペリカン便 | `chk_佐川急便 | `chk_西濃運輸 | `chk_福通 & `chk_宅配便持込
<p>※宅配便は営業所への持込割引後の料金です。</p>
`chk_end
`chk_補償外発送
<p>※`補償外発送は補償がありません。万一の事故の際はご容赦ください。</p>
`chk_end
`chk_chk_end
`//---- お支払い方法 ----
`chk_chk_支払方法
<h3><font color="`TitleBgcolor">■ お支払い方法</font></h3>
`chk_銀行振込
<p><b>銀行振込</b><br>`銀行振込</p>
`chk_end
`chk_郵便振替
<p><b>ゆうちょ銀行振替</b><br>`郵便振替</p>
`chk_end
`chk_代金引換
<p><b>代金引換</b><br>`代金引換</p>
`chk_end
`chk_その他支払方法
<p><b>その他</b><br>`その他支払方法</p>
`chk_end
`chk_chk_end
`//---- 注意事項 ----
`chk_注意事項
<h3><font color="`TitleBgcolor">■ 注意事項</font></h3>
<p>`注意事項</p>
`chk_end
<hr>
<p>ご覧いただきありがとうございます。ご不明な点は、入札の前に質問欄からお気軽にお問い合わせください。</p>
</div>
