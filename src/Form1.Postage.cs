/*
 * Computes shipping prices for many postal and courier methods from one package's three
 * dimensions, its weight and the selected sender and receiver, and writes each price and its tier
 * label into a pair of text boxes. The click handler sorts the dimensions, derives a total size,
 * then runs one eligibility block per method. The registered-mail blocks read the Enabled and Text
 * state left by earlier blocks, so block order matters. Tabular prices come from PostageCalc
 * tables indexed by a sorted pair of area codes and a size tier. When copying is enabled, results
 * are mirrored into copy controls, and the other handlers only record choices and call
 * file_edit_true.
 */
using System;
using System.Windows.Forms;

namespace auction_support
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each click recomputes every price from the controls' current contents and keeps nothing
        /// between clicks. The two early returns leave every result box holding the previous
        /// click's output. Past those checks, each method block either writes a price, label and
        /// Enabled = true, or writes the "発送不可" marker, an empty label and Enabled = false.
        /// </summary>
        private void btn_calculation_Click(object sender, EventArgs e)
        {
            // yupack_index starts at 7 and hako_index at 6 because both are copied into combo
            // boxes in the copy section even when their own blocks are skipped. In that case these
            // starting values are what gets selected there.
            int yupack_index = 7;
            // plus_cost is only added in the sagawa_data price, and that block resets it to 0
            // before it picks a tier.
            int plus_cost = 0;
            // The remaining tier indexes get a value only inside the block that reads them, so
            // they need no starting value.
            int yamato_index;
            int sagawa_index;
            int hako_index = 6;
            int seino_index;
            int length, width, height, deliver_size;
            int thickness;
            string weight_data;
            int weight_data2, fukutsu_index;
            // size_data holds the three entered sides so they can be sorted into a fixed order,
            // whichever order they were typed in.
            int[] size_data = new int[3];
            // from_to is reused by every tabular block. Each block overwrites both entries before
            // its lookup, so no value carries from one carrier's lookup to the next.
            int[] from_to = new int[2];

            // Only a completely empty box is rejected here. Text that is not a whole number, such
            // as "12.5" or spaces, gets past this check and reaches int.Parse, which throws
            // FormatException instead of showing this message.
            if (txt_l_size.Text == "" || txt_w_size.Text == "" || txt_h_size.Text == "")
            {
                MessageBox.Show("梱包サイズが未入力です。", "未入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Returning before any output is written keeps the old prices visible rather than
                // a partial mix of old and new ones.
                return;
            }
                 
            // int.Parse accepts a leading sign, so negative sides pass through and only make the
            // total smaller.
            size_data[0] = int.Parse(txt_l_size.Text);
            size_data[1] = int.Parse(txt_w_size.Text);
            size_data[2] = int.Parse(txt_h_size.Text);
            // Sorting ascending makes orientation irrelevant. Entering 30, 5 and 20 in any of the
            // three boxes gives height 5, width 20, length 30. Every later check relies on height
            // being the smallest side and length the largest.
            Array.Sort(size_data);

            height = size_data[0];
            width = size_data[1];
            length = size_data[2];
            // deliver_size is the sum of the three sides: 5 + 20 + 30 = 55. It is shown in
            // txt_total_size before the weight is validated. On a weight error, the total box
            // shows the new sum while every price box still shows the previous results.
            deliver_size = size_data[0] + size_data[1] + size_data[2];
            txt_total_size.Text = deliver_size.ToString();
            // Weight is taken in grams, with every "k" replaced by "000". "2k" becomes "2000", and
            // a plain "350" stays 350 g. "1.5k" becomes "1.5000", which is not an integer and
            // fails the TryParse below. The replacement is case-sensitive, so "2K" is left
            // unchanged and fails too.
            weight_data = cmbboxWeight.Text.Replace("k", "000");
            // TryParse also accepts a leading minus sign, so a negative weight passes and falls
            // into the lightest weight tier of every method.
            if (!int.TryParse(weight_data, out weight_data2))
            {
                MessageBox.Show("重さデータは整数（半角）を入力してください。", "入力文字エラー", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This is the smallest size class: thickness at most 1, width at most 12, length at
            // most 23, and at most 25 g. Because the sides are whole numbers, height <= 1 means
            // the thickness entered was 0 or 1.
            if ((height <= 1) && (width <= 12) && (length <= 23) && (weight_data2 <= 25))
            {
                // The inner weight test repeats part of the outer condition, so whenever this
                // branch runs, the box receives its single price.
                txt_mini.Enabled = true;
                if (weight_data2 <= 25)
                {
                    txt_mini.Text = "62";
                    txtMiniDiv.Text = "0～25g";
                }
            }
            else
            {
                // This three-part pattern (marker text, cleared label, disabled box) appears for
                // every method. The registered-mail blocks test Enabled, and the copy section
                // tests for this exact marker text, so the three assignments must stay together.
                txt_mini.Text = "発送不可";
                txtMiniDiv.Text = "";
                txt_mini.Enabled = false;
            }

            // Uses the same dimension limits as the block above but allows up to 50 g, split into
            // two price steps. For example, 30 g fails the 25 g test and gets 92 with the 25～50g
            // label.
            if ((height <= 1) && (width <= 12) && (length <= 23) && (weight_data2 <= 50))
            {
                // Every weight the outer test lets through is caught by one of the two inner
                // branches, so an enabled box always holds a number. The registration blocks below
                // parse it as one.
                txt_teikei.Enabled = true;
                if (weight_data2 <= 25)
                {
                    txt_teikei.Text = "82";
                    txtTeikeiDiv.Text = "0～25g";
                }
                else if (weight_data2 <= 50)
                {
                    txt_teikei.Text = "92";
                    txtTeikeiDiv.Text = "25～50g";
                }
            }
            else
            {
                txt_teikei.Text = "発送不可";
                txtTeikeiDiv.Text = "";
                txt_teikei.Enabled = false;
            }

            // Here only the longest side (60) and the sum of the sides (90) limit size, up to 4000
            // g. The weight steps use <= on the upper bound. 100 g gets 140 and 101 g gets 205.
            if ((length <= 60) && (deliver_size <= 90) && (weight_data2 <= 4000))
            {
                txt_teikeigai.Enabled = true;
                // The ladder covers every weight up to the outer 4000 g limit, so the enabled box
                // always receives one of the eight numeric prices.
                if (weight_data2 <= 50)
                {
                    txt_teikeigai.Text = "120";
                    txtTeikeigaiDiv.Text = "0～50g";
                }
                else if (weight_data2 <= 100)
                {
                    txt_teikeigai.Text = "140";
                    txtTeikeigaiDiv.Text = "50～100g";
                }
                else if (weight_data2 <= 150)
                {
                    txt_teikeigai.Text = "205";
                    txtTeikeigaiDiv.Text = "100～150g";
                }
                else if (weight_data2 <= 250)
                {
                    txt_teikeigai.Text = "250";
                    txtTeikeigaiDiv.Text = "150～250g";
                }
                else if (weight_data2 <= 500)
                {
                    txt_teikeigai.Text = "400";
                    txtTeikeigaiDiv.Text = "250～500g";
                }
                else if (weight_data2 <= 1000)
                {
                    txt_teikeigai.Text = "600";
                    txtTeikeigaiDiv.Text = "500～1000g";
                }
                else if (weight_data2 <= 2000)
                {
                    txt_teikeigai.Text = "870";
                    txtTeikeigaiDiv.Text = "1000～2000g";
                }
                else if (weight_data2 <= 4000)
                {
                    txt_teikeigai.Text = "1180";
                    txtTeikeigaiDiv.Text = "2000～4000g";
                }
            }
            else
            {
                txt_teikeigai.Text = "発送不可";
                txtTeikeigaiDiv.Text = "";
                txt_teikeigai.Enabled = false;
            }

            // Uses longer size limits than the block above (length 100, sum 150) and up to 3000 g.
            // Its six weight steps cover every weight the outer test admits.
            if ((length <= 100) && (deliver_size <= 150) && (weight_data2 <= 3000))
            {
                txt_book.Enabled = true;
                if (weight_data2 <= 150)
                {
                    txt_book.Text = "180";
                    txtBookDiv.Text = "0～150g";
                }
                else if (weight_data2 <= 250)
                {
                    txt_book.Text = "215";
                    txtBookDiv.Text = "150～250g";
                }
                else if (weight_data2 <= 500)
                {
                    txt_book.Text = "300";
                    txtBookDiv.Text = "250～500g";
                }
                else if (weight_data2 <= 1000)
                {
                    txt_book.Text = "350";
                    txtBookDiv.Text = "500～1000g";
                }
                else if (weight_data2 <= 2000)
                {
                    txt_book.Text = "460";
                    txtBookDiv.Text = "1000～2000g";
                }
                else if (weight_data2 <= 3000)
                {
                    txt_book.Text = "610";
                    txtBookDiv.Text = "2000～3000g";
                }
            }
            else
            {
                txt_book.Text = "発送不可";
                txtBookDiv.Text = "";
                txt_book.Enabled = false;
            }

            // The three registration blocks below run after the base blocks on purpose: they read
            // the base boxes' Enabled flag and numeric Text from this same click. In CompactStyle,
            // the base is txt_teikei if it is enabled, otherwise txt_teikeigai, and txt_book is
            // never used. Only the price box is written; txtDeliverRecordDiv keeps whatever label
            // it had before.
            if (CompactStyle)
            {
                if (txt_teikei.Enabled)
                {
                    // int.Parse reads a number here because in this click the base box is enabled
                    // only after one of its price branches has written one. With a base of 82 the
                    // result is 82 + 160 = 242.
                    txt_deliver_record.Text = Convert.ToString(int.Parse(txt_teikei.Text) + 160);
                    txt_deliver_record.Enabled = true;
                }
                else if (txt_teikeigai.Enabled)
                {
                    txt_deliver_record.Text = Convert.ToString(int.Parse(txt_teikeigai.Text) + 160);
                    txt_deliver_record.Enabled = true;
                }
                else
                {
                    txt_deliver_record.Text = "発送不可";
                    txt_deliver_record.Enabled = false;
                }
            }
            else
            {
                // Outside CompactStyle, KakitomeSel picks exactly one base. If that base is not
                // available, the result is the marker even when another base has a price. For
                // example, with KAKITOME_TEIKEI selected, a 60 g item leaves txt_teikei disabled,
                // so this box shows "発送不可" even though txt_teikeigai has a price.
                if ((txt_teikei.Enabled) && (KakitomeSel == KAKITOME_TEIKEI))
                {
                    txt_deliver_record.Text = Convert.ToString(int.Parse(txt_teikei.Text) + 160);
                    txtDeliverRecordDiv.Text = "定形郵便 + 160円";
                    txt_deliver_record.Enabled = true;
                }
                else if ((txt_teikeigai.Enabled) && (KakitomeSel == KAKITOME_TEIKEIGAI))
                {
                    txt_deliver_record.Text = Convert.ToString(int.Parse(txt_teikeigai.Text) + 160);
                    txtDeliverRecordDiv.Text = "定形外郵便 + 160円";
                    txt_deliver_record.Enabled = true;
                }
                else if ((txt_book.Enabled) && (KakitomeSel == KAKITOME_BOOK))
                {
                    // The book base is reachable only in this mode, through the KAKITOME_BOOK
                    // selection.
                    txt_deliver_record.Text = Convert.ToString(int.Parse(txt_book.Text) + 160);
                    txtDeliverRecordDiv.Text = "ゆうメール + 160円";
                    txt_deliver_record.Enabled = true;
                }
                else
                {
                    txt_deliver_record.Text = "発送不可";
                    txtDeliverRecordDiv.Text = "";
                    txt_deliver_record.Enabled = false;
                }
            }

            // Has the same structure and base choice as the block above, but adds 310. A
            // txt_teikeigai base of 140 gives 450.
            if (CompactStyle)
            {
                if (txt_teikei.Enabled)
                {
                    txt_simple_register.Text = Convert.ToString(int.Parse(txt_teikei.Text) + 310);
                    txt_simple_register.Enabled = true;
                }
                else if (txt_teikeigai.Enabled)
                {
                    txt_simple_register.Text = Convert.ToString(int.Parse(txt_teikeigai.Text) + 310);
                    txt_simple_register.Enabled = true;
                }
                else
                {
                    txt_simple_register.Text = "発送不可";
                    txt_simple_register.Enabled = false;
                }
            }
            else
            {
                // As above, an unavailable selected base is not replaced by another base.
                if ((txt_teikei.Enabled) && (KakitomeSel == KAKITOME_TEIKEI))
                {
                    txt_simple_register.Text = Convert.ToString(int.Parse(txt_teikei.Text) + 310);
                    txtSimpleRegisterDiv.Text = "定形郵便 + 310円";
                    txt_simple_register.Enabled = true;
                }
                else if ((txt_teikeigai.Enabled) && (KakitomeSel == KAKITOME_TEIKEIGAI))
                {
                    txt_simple_register.Text = Convert.ToString(int.Parse(txt_teikeigai.Text) + 310);
                    txtSimpleRegisterDiv.Text = "定形外郵便 + 310円";
                    txt_simple_register.Enabled = true;
                }
                else if ((txt_book.Enabled) && (KakitomeSel == KAKITOME_BOOK))
                {
                    txt_simple_register.Text = Convert.ToString(int.Parse(txt_book.Text) + 310);
                    txtSimpleRegisterDiv.Text = "ゆうメール + 310円";
                    txt_simple_register.Enabled = true;
                }
                else
                {
                    txt_simple_register.Text = "発送不可";
                    txtSimpleRegisterDiv.Text = "";
                    txt_simple_register.Enabled = false;
                }
            }

            // Has the same structure again, adding 430 to the teikei and teikeigai bases. A 92
            // base gives 522.
            if (CompactStyle)
            {
                if (txt_teikei.Enabled)
                {
                    txt_general_register.Text = Convert.ToString(int.Parse(txt_teikei.Text) + 430);
                    txt_general_register.Enabled = true;
                }
                else if (txt_teikeigai.Enabled)
                {
                    txt_general_register.Text = Convert.ToString(int.Parse(txt_teikeigai.Text) + 430);
                    txt_general_register.Enabled = true;
                }
                else
                {
                    txt_general_register.Text = "発送不可";
                    txt_general_register.Enabled = false;
                }
            }
            else
            {
                if ((txt_teikei.Enabled) && (KakitomeSel == KAKITOME_TEIKEI))
                {
                    txt_general_register.Text = Convert.ToString(int.Parse(txt_teikei.Text) + 430);
                    txtGeneralRegisterDiv.Text = "定形郵便 + 430円";
                    txt_general_register.Enabled = true;
                }
                else if ((txt_teikeigai.Enabled) && (KakitomeSel == KAKITOME_TEIKEIGAI))
                {
                    txt_general_register.Text = Convert.ToString(int.Parse(txt_teikeigai.Text) + 430);
                    txtGeneralRegisterDiv.Text = "定形外郵便 + 430円";
                    txt_general_register.Enabled = true;
                }
                else if ((txt_book.Enabled) && (KakitomeSel == KAKITOME_BOOK))
                {
                    // The book base adds 370 instead of 430, and the label written next to it
                    // states that amount.
                    txt_general_register.Text = Convert.ToString(int.Parse(txt_book.Text) + 370);
                    txtGeneralRegisterDiv.Text = "ゆうメール + 370円";
                    txt_general_register.Enabled = true;
                }
                else
                {
                    txt_general_register.Text = "発送不可";
                    txtGeneralRegisterDiv.Text = "";
                    txt_general_register.Enabled = false;
                }
            }

            // This method is marked unavailable on every click, whatever the input. The copy
            // section therefore always clears txtEXPack_copy.
            txtEXPack.Text = "発送不可";
            txtEXPackDiv.Text = "取扱終了";
            txtEXPack.Enabled = false;

            // This is a flat price with no weight steps. It is available when the longest side is
            // at most 34, the sum at most 65, and the weight at most 4000 g.
            if ((length <= 34) && (deliver_size <= 65) && (weight_data2 <= 4000))
            {
                txtLTPack500.Text = "510";
                txtLTPack500Div.Text = "～4kg, 34cm*24cm専用パック";
                txtLTPack500.Enabled = true;
            }
            else
            {
                txtLTPack500.Text = "発送不可";
                txtLTPack500Div.Text = "";
                txtLTPack500.Enabled = false;
            }

            // thickness is just another name for the smallest sorted side. It is reassigned before
            // the next block even though height has not changed.
            thickness = height;
            // Adds a thickness limit of 3 and a tighter sum of 61 to the previous block's limits,
            // again at a single flat price.
            if ((thickness <= 3) && (length <= 34) && (deliver_size <= 61) && (weight_data2 <= 4000))
            {
                txtLTPack350.Text = "360";
                txtLTPack350Div.Text = "～4kg, 34cm*24cm専用パック";
                txtLTPack350.Enabled = true;
            }
            else
            {
                txtLTPack350.Text = "発送不可";
                txtLTPack350Div.Text = "";
                txtLTPack350.Enabled = false;
            }

            thickness = height;
            // The price depends on thickness alone; the weight and size limits only decide whether
            // the method is available. A 2 cm thick item gets 164. A 1 cm (or 0 cm) item gets 82.
            if ((thickness <= 2) && (length <= 34) && (deliver_size <= 60) && (weight_data2 <= 1000))
            {
                txtKuronekoMail.Enabled = true;
                if (thickness <= 1)
                {
                    txtKuronekoMail.Text = "82";
                    txtKuronekoMailDiv.Text = "A4 (1cm厚),速達は+103円";
                }
                else if (thickness <= 2)
                {
                    txtKuronekoMail.Text = "164";
                    txtKuronekoMailDiv.Text = "A4 (2cm厚),速達は+103円";
                }
            }
            else
            {
                txtKuronekoMail.Text = "発送不可";
                txtKuronekoMailDiv.Text = "";
                txtKuronekoMail.Enabled = false;
            }

            // The tier comes from the total size only. Weight only has to stay at or below 30000 g
            // and never moves the tier. For example, a sum of 85 fails the 80 test and takes
            // YUPACK_SIZE_100.
            if (!(deliver_size > 170) && !(weight_data2 > 30000))
            {
                txt_postpack.Enabled = true;
                // Because the ladder covers every sum up to 170, including zero and negative sums
                // (which land in the first branch), this default is always overwritten by an equal
                // or later tier.
                yupack_index = YUPACK_SIZE_60;
                if (deliver_size <= 60)
                {
                    yupack_index = YUPACK_SIZE_60;
                    txtPostpackDiv.Text = "60サイズ(～60cm/～30kg)";
                }
                else if (deliver_size <= 80)
                {
                    yupack_index = YUPACK_SIZE_80;
                    txtPostpackDiv.Text = "80サイズ(～80cm/～30kg)";
                }
                else if (deliver_size <= 100)
                {
                    yupack_index = YUPACK_SIZE_100;
                    txtPostpackDiv.Text = "100サイズ(～100cm/～30kg)";
                }
                else if (deliver_size <= 120)
                {
                    yupack_index = YUPACK_SIZE_120;
                    txtPostpackDiv.Text = "120サイズ(～120cm/～30kg)";
                }
                else if (deliver_size <= 140)
                {
                    yupack_index = YUPACK_SIZE_140;
                    txtPostpackDiv.Text = "140サイズ(～140cm/～30kg)";
                }
                else if (deliver_size <= 160)
                {
                    yupack_index = YUPACK_SIZE_160;
                    txtPostpackDiv.Text = "160サイズ(～160cm/～30kg)";
                }
                else if (deliver_size <= 170)
                {
                    yupack_index = YUPACK_SIZE_170;
                    txtPostpackDiv.Text = "170サイズ(～170cm/～30kg)";
                }

                // Both selections are mapped to area codes and sorted so that the smaller code
                // comes first. The table lookup therefore gives the same price for A to B as for B
                // to A.
                from_to[0] = PostageCalc.YupackAreaCheck(cmbbox_to_send.SelectedIndex);
                from_to[1] = PostageCalc.YupackAreaCheck(cmbbox_from_send.SelectedIndex);
                Array.Sort(from_to);

                // If the two selected entries are identical, or the destination index is 47, both
                // codes are forced to 0. The price then comes from the [0, tier, 0] entry rather
                // than from the mapped areas.
                if ((cmbbox_to_send.SelectedIndex == cmbbox_from_send.SelectedIndex) || (cmbbox_to_send.SelectedIndex == 47))
                {
                    from_to[0] = 0;
                    from_to[1] = 0;
                }

                // The checkbox subtracts 100 from the table price. A table value of 1000 is shown
                // as 900.
                if (chkboxCarryYupack.Checked)
                {
                    txt_postpack.Text = Convert.ToString(PostageCalc.YupackCostData[from_to[0], yupack_index, from_to[1]] - 100);
                }
                else
                {
                    txt_postpack.Text = Convert.ToString(PostageCalc.YupackCostData[from_to[0], yupack_index, from_to[1]]);
                }
            }
            else
            {
                txt_postpack.Text = "発送不可";
                txtPostpackDiv.Text = "";
                txt_postpack.Enabled = false;
            }

            // Each tier requires both its size limit and its weight limit, so the heavier of the
            // two decides the tier. For 70 cm and 6000 g: the 80 tier fails on weight (over 5000),
            // so YAMATO_SIZE_100 is chosen with the 100サイズ label.
            if ((deliver_size <= 160) && (weight_data2 <= 25000))
            {
                txt_yamato.Enabled = true;
                // This default survives only when no tier matches. Given the outer limits of 160
                // and 25000, the last tier always matches, so it is always replaced.
                yamato_index = YAMATO_SIZE_60;

                if ((deliver_size <= 60) && (weight_data2 <= 2000))
                {
                    yamato_index = YAMATO_SIZE_60;
                    txtYamatoDiv.Text = "60サイズ(～60cm/～2kg)";
                }
                else if ((deliver_size <= 80) && (weight_data2 <= 5000))
                {
                    yamato_index = YAMATO_SIZE_80;
                    txtYamatoDiv.Text = "80サイズ(～80cm/～5kg)";
                }
                else if ((deliver_size <= 100) && (weight_data2 <= 10000))
                {
                    yamato_index = YAMATO_SIZE_100;
                    txtYamatoDiv.Text = "100サイズ(～100cm/～10kg)";
                }
                else if ((deliver_size <= 120) && (weight_data2 <= 15000))
                {
                    yamato_index = YAMATO_SIZE_120;
                    txtYamatoDiv.Text = "120サイズ(～120cm/～15kg)";
                }
                else if ((deliver_size <= 140) && (weight_data2 <= 20000))
                {
                    yamato_index = YAMATO_SIZE_140;
                    txtYamatoDiv.Text = "140サイズ(～140cm/～20kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 25000))
                {
                    yamato_index = YAMATO_SIZE_160;
                    txtYamatoDiv.Text = "160サイズ(～160cm/～25kg)";
                }

                // If the destination index is 47, the destination code is replaced by the origin
                // code. The lookup then reads the [a, tier, a] entry for the origin's own area.
                // The postpack block above uses [0, tier, 0] for the same index instead.
                from_to[0] = PostageCalc.YamatoAreaCheck(cmbbox_to_send.SelectedIndex);
                from_to[1] = PostageCalc.YamatoAreaCheck(cmbbox_from_send.SelectedIndex);
                if (cmbbox_to_send.SelectedIndex == 47)
                {
                    from_to[0] = from_to[1];
                }

                Array.Sort(from_to);

                // chkboxCarryTakuhai is shared by this block and the sagawa_data and seino_data
                // blocks, and each subtracts 100. The fukutsu_data and hako_data blocks do not
                // read it.
                if (chkboxCarryTakuhai.Checked)
                {
                    txt_yamato.Text = Convert.ToString(PostageCalc.yamato_data[from_to[0], yamato_index, from_to[1]] - 100);
                }
                else
                {
                    txt_yamato.Text = Convert.ToString(PostageCalc.yamato_data[from_to[0], yamato_index, from_to[1]]);
                }
            }
            else
            {
                txt_yamato.Text = "発送不可";
                txtYamatoDiv.Text = "";
                txt_yamato.Enabled = false;
            }

            // Like txtEXPack, this method is marked unavailable on every click, with a fixed
            // label.
            txt_nittsu.Text = "発送不可";
            txtNittsuDiv.Text = "取扱終了";
            txt_nittsu.Enabled = false;

            // This block accepts the largest packages, up to a sum of 260 and 50000 g. Up to 160
            // cm and 30000 g, tiers use paired size and weight limits; beyond that, the size-only
            // free-size ladder and a weight surcharge apply.
            if ((deliver_size <= 260) && (weight_data2 <= 50000))
            {
                txt_sagawa.Enabled = true;
                sagawa_index = SAGAWA_SIZE_60;
                plus_cost = 0;

                // There is no 120 step here. A sum from 101 to 140 at no more than 20000 g takes
                // SAGAWA_SIZE_140.
                if ((deliver_size <= 60) && (weight_data2 <= 2000))
                {
                    sagawa_index = SAGAWA_SIZE_60;
                    txtSagawaDiv.Text = "60サイズ(～60cm/～2kg)";
                }
                else if ((deliver_size <= 80) && (weight_data2 <= 5000))
                {
                    sagawa_index = SAGAWA_SIZE_80;
                    txtSagawaDiv.Text = "80サイズ(～80cm/～5kg)";
                }
                else if ((deliver_size <= 100) && (weight_data2 <= 10000))
                {
                    sagawa_index = SAGAWA_SIZE_100;
                    txtSagawaDiv.Text = "100サイズ(～100cm/～10kg)";
                }
                else if ((deliver_size <= 140) && (weight_data2 <= 20000))
                {
                    sagawa_index = SAGAWA_SIZE_140;
                    txtSagawaDiv.Text = "140サイズ(～140cm/～20kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 30000))
                {
                    sagawa_index = SAGAWA_SIZE_160;
                    txtSagawaDiv.Text = "160サイズ(～160cm/～30kg)";
                }
                else
                {
                    // Any package not caught by the five paired tiers lands here, including small
                    // but heavy ones. A 100 cm, 35000 g package fails every paired tier on weight
                    // and takes SAGAWA_SIZE_170. A 165 cm, 10000 g package also gets
                    // SAGAWA_SIZE_170, with no surcharge.
                    if (deliver_size <= 170)
                    {
                        sagawa_index = SAGAWA_SIZE_170;
                        txtSagawaDiv.Text = "フリーサイズ(～170cm/";
                    }
                    else if (deliver_size <= 180)
                    {
                        sagawa_index = SAGAWA_SIZE_180;
                        txtSagawaDiv.Text = "フリーサイズ(～180cm/";
                    }
                    else if (deliver_size <= 200)
                    {
                        sagawa_index = SAGAWA_SIZE_200;
                        txtSagawaDiv.Text = "フリーサイズ(～200cm/";
                    }
                    else if (deliver_size <= 220)
                    {
                        sagawa_index = SAGAWA_SIZE_220;
                        txtSagawaDiv.Text = "フリーサイズ(～220cm/";
                    }
                    else if (deliver_size <= 240)
                    {
                        sagawa_index = SAGAWA_SIZE_240;
                        txtSagawaDiv.Text = "フリーサイズ(～240cm/";
                    }
                    else if (deliver_size <= 260)
                    {
                        sagawa_index = SAGAWA_SIZE_260;
                        txtSagawaDiv.Text = "フリーサイズ(～260cm/";
                    }

                    // The free-size label is built in two halves: the size part set above and this
                    // weight part appended to it. The 35000 g case gets plus_cost 270 and ends
                    // with "～40kg)".
                    if (weight_data2 <= 30000)
                    {
                        plus_cost = 0;
                        txtSagawaDiv.Text += "～30kg)";
                    }
                    else if (weight_data2 <= 40000)
                    {
                        plus_cost = 270;
                        txtSagawaDiv.Text += "～40kg)";
                    }
                    else if (weight_data2 <= 50000)
                    {
                        plus_cost = 540;
                        txtSagawaDiv.Text += "～50kg)";
                    }
                }

                // The area pairing works as in the yamato_data block: destination index 47 copies
                // the origin code, then the pair is sorted so direction does not matter.
                from_to[0] = PostageCalc.SagawaAreaCheck(cmbbox_to_send.SelectedIndex);
                from_to[1] = PostageCalc.SagawaAreaCheck(cmbbox_from_send.SelectedIndex);
                if (cmbbox_to_send.SelectedIndex == 47)
                {
                    from_to[0] = from_to[1];
                }

                Array.Sort(from_to);

                // This test runs after sorting, so from_to[1] is the larger of the two area codes.
                // For packages over 160 or over 30000 g in that case, no table lookup is made: the
                // box shows "別料金", the label is replaced, the box is disabled, and the carry
                // discount is not applied.
                if (((deliver_size > 160) || (weight_data2 > 30000)) && (from_to[1] == 12))
                {
                    txt_sagawa.Text = "別料金";
                    txtSagawaDiv.Text = "営業店にお問合せ下さい";
                    txt_sagawa.Enabled = false;
                }
                else if (chkboxCarryTakuhai.Checked)
                {
                    // The price is the table value plus the weight surcharge, minus 100 when
                    // carried. A table value of 2000 with plus_cost 270 shows 2170.
                    txt_sagawa.Text = Convert.ToString(PostageCalc.sagawa_data[from_to[0], sagawa_index, from_to[1]] + plus_cost - 100);
                }
                else
                {
                    txt_sagawa.Text = Convert.ToString(PostageCalc.sagawa_data[from_to[0], sagawa_index, from_to[1]] + plus_cost);
                }
            }
            else
            {
                txt_sagawa.Text = "発送不可";
                txtSagawaDiv.Text = "";
                txt_sagawa.Enabled = false;
            }

            // This block is unavailable when either the origin or the destination selection is
            // index 46, whatever the size. Its tiers stop at a sum of 130 and 20000 g.
            if ((deliver_size <= 130) && (weight_data2 <= 20000) && (cmbbox_from_send.SelectedIndex != 46) && (cmbbox_to_send.SelectedIndex != 46))
            {
                txtSeino.Enabled = true;
                seino_index = SEINO_SIZE_P;

                // Size and weight must both fit, as in the yamato_data block. A 65 cm, 3000 g
                // package fails P on weight and takes S (up to 70 and 5000).
                if ((deliver_size <= 60) && (weight_data2 <= 2000))
                {
                    seino_index = SEINO_SIZE_P;
                    txtSeinoDiv.Text = "Pサイズ(～60cm/～2kg)";
                }
                else if ((deliver_size <= 70) && (weight_data2 <= 5000))
                {
                    seino_index = SEINO_SIZE_S;
                    txtSeinoDiv.Text = "Sサイズ(～70cm/～5kg)";
                }
                else if ((deliver_size <= 100) && (weight_data2 <= 10000))
                {
                    seino_index = SEINO_SIZE_M;
                    txtSeinoDiv.Text = "Mサイズ(～100cm/～10kg)";
                }
                else if ((deliver_size <= 130) && (weight_data2 <= 20000))
                {
                    seino_index = SEINO_SIZE_L;
                    txtSeinoDiv.Text = "Lサイズ(～130cm/～20kg)";
                }

                // The area pairing for index 47 and the sorting are the same as in the two
                // previous tabular blocks.
                from_to[0] = PostageCalc.SeinoAreaCheck(cmbbox_to_send.SelectedIndex);
                from_to[1] = PostageCalc.SeinoAreaCheck(cmbbox_from_send.SelectedIndex);
                if (cmbbox_to_send.SelectedIndex == 47)
                {
                    from_to[0] = from_to[1];
                }

                Array.Sort(from_to);

                if (chkboxCarryTakuhai.Checked)
                {
                    txtSeino.Text = Convert.ToString(PostageCalc.seino_data[from_to[0], seino_index, from_to[1]] - 100);
                }
                else
                {
                    txtSeino.Text = Convert.ToString(PostageCalc.seino_data[from_to[0], seino_index, from_to[1]]);
                }
            }
            else
            {
                txtSeino.Text = "発送不可";
                txtSeinoDiv.Text = "";
                txtSeino.Enabled = false;
            }

            // Has the same index 46 exclusion as the block above. This ladder has a 90 step where
            // the others have 80, so a sum of 85 at no more than 5000 g takes FUKUTSU_SIZE_90.
            if ((deliver_size <= 160) && (weight_data2 <= 30000) && (cmbbox_from_send.SelectedIndex != 46) && (cmbbox_to_send.SelectedIndex != 46))
            {
                txtParcel1.Enabled = true;
                fukutsu_index = FUKUTSU_SIZE_60;

                if ((deliver_size <= 60) && (weight_data2 <= 2000))
                {
                    fukutsu_index = FUKUTSU_SIZE_60;
                    txtParcel1Div.Text = "60サイズ(～60cm/～2kg)";
                }
                else if ((deliver_size <= 90) && (weight_data2 <= 5000))
                {
                    fukutsu_index = FUKUTSU_SIZE_90;
                    txtParcel1Div.Text = "90サイズ(～90cm/～5kg)";
                }
                else if ((deliver_size <= 100) && (weight_data2 <= 10000))
                {
                    fukutsu_index = FUKUTSU_SIZE_100;
                    txtParcel1Div.Text = "100サイズ(～100cm/～10kg)";
                }
                else if ((deliver_size <= 120) && (weight_data2 <= 15000))
                {
                    fukutsu_index = FUKUTSU_SIZE_120;
                    txtParcel1Div.Text = "120サイズ(～120cm/～15kg)";
                }
                else if ((deliver_size <= 140) && (weight_data2 <= 20000))
                {
                    fukutsu_index = FUKUTSU_SIZE_140;
                    txtParcel1Div.Text = "140サイズ(～140cm/～20kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 30000))
                {
                    fukutsu_index = FUKUTSU_SIZE_160;
                    txtParcel1Div.Text = "160サイズ(～160cm/～30kg)";
                }

                // The pairing rules are the same as above: destination index 47 takes the origin's
                // area code before sorting.
                from_to[0] = PostageCalc.FukutsuAreaCheck(cmbbox_to_send.SelectedIndex);
                from_to[1] = PostageCalc.FukutsuAreaCheck(cmbbox_from_send.SelectedIndex);
                if (cmbbox_to_send.SelectedIndex == 47)
                {
                    from_to[0] = from_to[1];
                }

                Array.Sort(from_to);
                // The table price is shown as it is. This block does not apply the carry discount.
                txtParcel1.Text = Convert.ToString(PostageCalc.fukutsu_data[from_to[0], fukutsu_index, from_to[1]]);
            }
            else
            {
                txtParcel1.Text = "発送不可";
                txtParcel1Div.Text = "";
                txtParcel1.Enabled = false;
            }


            // A flat price, available up to length 37, sum 62 and 1000 g.
            if ((length <= 37) && (deliver_size <= 62) && (weight_data2 <= 1000))
            {
                txtParcelPack400.Text = "420";
                txtParcelPack400.Enabled = true;
                txtParcelPack400Div.Text = "～1kg, 37cm*25cm専用パック";
            }
            else
            {
                txtParcelPack400.Text = "発送不可";
                txtParcelPack400.Enabled = false;
                txtParcelPack400Div.Text = "";
            }

            // Each 50 g step adds 8 to a starting 62, so the price is 62 + 8 × (step − 1). A 120 g
            // item falls in the third step (100～150g) and gets 78. The twentieth step at 1000 g
            // gets 62 + 152 = 214.
            if ((length <= 60) && (deliver_size <= 90) && (weight_data2 <= 1000))
            {
                txtThirdClass.Enabled = true;
                if (weight_data2 <= 50)
                {
                    txtThirdClass.Text = "62";
                    txtThirdClassDiv.Text = "0～50g";
                }
                else if (weight_data2 <= 100)
                {
                    txtThirdClass.Text = "70";
                    txtThirdClassDiv.Text = "50～100g";
                }
                else if (weight_data2 <= 150)
                {
                    txtThirdClass.Text = "78";
                    txtThirdClassDiv.Text = "100～150g";
                }
                else if (weight_data2 <= 200)
                {
                    txtThirdClass.Text = "86";
                    txtThirdClassDiv.Text = "150～200g";
                }
                else if (weight_data2 <= 250)
                {
                    txtThirdClass.Text = "94";
                    txtThirdClassDiv.Text = "200～250g";
                }
                else if (weight_data2 <= 300)
                {
                    txtThirdClass.Text = "102";
                    txtThirdClassDiv.Text = "250～300g";
                }
                else if (weight_data2 <= 350)
                {
                    txtThirdClass.Text = "110";
                    txtThirdClassDiv.Text = "300～350g";
                }
                else if (weight_data2 <= 400)
                {
                    txtThirdClass.Text = "118";
                    txtThirdClassDiv.Text = "350～400g";
                }
                else if (weight_data2 <= 450)
                {
                    txtThirdClass.Text = "126";
                    txtThirdClassDiv.Text = "400～450g";
                }
                else if (weight_data2 <= 500)
                {
                    txtThirdClass.Text = "134";
                    txtThirdClassDiv.Text = "450～500g";
                }
                else if (weight_data2 <= 550)
                {
                    txtThirdClass.Text = "142";
                    txtThirdClassDiv.Text = "500～550g";
                }
                else if (weight_data2 <= 600)
                {
                    txtThirdClass.Text = "150";
                    txtThirdClassDiv.Text = "550～600g";
                }
                else if (weight_data2 <= 650)
                {
                    txtThirdClass.Text = "158";
                    txtThirdClassDiv.Text = "600～650g";
                }
                else if (weight_data2 <= 700)
                {
                    txtThirdClass.Text = "166";
                    txtThirdClassDiv.Text = "650～700g";
                }
                else if (weight_data2 <= 750)
                {
                    txtThirdClass.Text = "174";
                    txtThirdClassDiv.Text = "700～750g";
                }
                else if (weight_data2 <= 800)
                {
                    txtThirdClass.Text = "182";
                    txtThirdClassDiv.Text = "750～800g";
                }
                else if (weight_data2 <= 850)
                {
                    txtThirdClass.Text = "190";
                    txtThirdClassDiv.Text = "800～850g";
                }
                else if (weight_data2 <= 900)
                {
                    txtThirdClass.Text = "198";
                    txtThirdClassDiv.Text = "850～900g";
                }
                else if (weight_data2 <= 950)
                {
                    txtThirdClass.Text = "206";
                    txtThirdClassDiv.Text = "900～950g";
                }
                else if (weight_data2 <= 1000)
                {
                    txtThirdClass.Text = "214";
                    txtThirdClassDiv.Text = "950～1000g";
                }
            }
            else
            {
                txtThirdClass.Text = "発送不可";
                txtThirdClassDiv.Text = "";
                txtThirdClass.Enabled = false;
            }


            // Unlike the size-sum checks of the courier blocks, each sorted side is compared with
            // its own limit (3, 25, 34). The five weight steps cover everything up to 3000 g.
            if ((height <= 3) && (width <= 25) && (length <= 34) && (weight_data2 <= 3000))
            {
                txt_hikyaku_book.Enabled = true;
                if (weight_data2 <= 200)
                {
                    txt_hikyaku_book.Text = "113";
                    txt_hikyaku_bookDiv.Text = "0～200g";
                }
                else if (weight_data2 <= 500)
                {
                    txt_hikyaku_book.Text = "165";
                    txt_hikyaku_bookDiv.Text = "200～500g";
                }
                else if (weight_data2 <= 1000)
                {
                    txt_hikyaku_book.Text = "293";
                    txt_hikyaku_bookDiv.Text = "500～1000g";
                }
                else if (weight_data2 <= 2000)
                {
                    txt_hikyaku_book.Text = "324";
                    txt_hikyaku_bookDiv.Text = "1000～2000g";
                }
                else if (weight_data2 <= 3000)
                {
                    txt_hikyaku_book.Text = "448";
                    txt_hikyaku_bookDiv.Text = "2000～3000g";
                }
            }
            else
            {
                txt_hikyaku_book.Text = "発送不可";
                txt_hikyaku_bookDiv.Text = "";
                txt_hikyaku_book.Enabled = false;
            }

            // Because the sides are whole numbers, height <= 3 is the largest thickness that fits
            // the 3.5 cm stated in the label.
            if ((length <= 34) && (width <= 25) && (height <= 3) && (weight_data2 <= 1000))
            {
                txtPospacket.Text = "360";
                txtPospacketDiv.Text = "～1kg, 34cm*25cm*3.5cm以内";
                txtPospacket.Enabled = true;
            }
            else
            {
                txtPospacket.Text = "発送不可";
                txtPospacketDiv.Text = "";
                txtPospacket.Enabled = false;
            }

            // Every inner tier repeats the outer size limit of 160, so inside this block the tier
            // depends on weight alone. A 12000 g item fails the 10kg step and takes HAKO_SIZE_15K.
            if ((deliver_size <= 160) && (weight_data2 <= 25000))
            {
                txtHako.Enabled = true;
                hako_index = HAKO_SIZE_2K;
                if ((deliver_size <= 160) && (weight_data2 <= 2000))
                {
                    hako_index = HAKO_SIZE_2K;
                    txtHakoDiv.Text = "2kgサイズ(～160cm/～2kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 5000))
                {
                    hako_index = HAKO_SIZE_5K;
                    txtHakoDiv.Text = "5kgサイズ(～160cm/～5kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 10000))
                {
                    hako_index = HAKO_SIZE_10K;
                    txtHakoDiv.Text = "10kgサイズ(～160cm/～10kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 15000))
                {
                    hako_index = HAKO_SIZE_15K;
                    txtHakoDiv.Text = "15kgサイズ(～160cm/～15kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 20000))
                {
                    hako_index = HAKO_SIZE_20K;
                    txtHakoDiv.Text = "20kgサイズ(～160cm/～20kg)";
                }
                else if ((deliver_size <= 160) && (weight_data2 <= 25000))
                {
                    hako_index = HAKO_SIZE_25K;
                    txtHakoDiv.Text = "25kgサイズ(～160cm/～25kg)";
                }

                // For identical selections or destination index 47, only the destination code is
                // set to 0, and the origin code stays. After sorting, the lookup reads [0, tier,
                // originArea], unlike the postpack block, which zeroes both entries.
                from_to[0] = PostageCalc.HakoAreaCheck(cmbbox_to_send.SelectedIndex);
                from_to[1] = PostageCalc.HakoAreaCheck(cmbbox_from_send.SelectedIndex);
                if ((cmbbox_to_send.SelectedIndex == cmbbox_from_send.SelectedIndex) || (cmbbox_to_send.SelectedIndex == 47))
                {
                    from_to[0] = 0;
                }

                Array.Sort(from_to);
                txtHako.Text = Convert.ToString(PostageCalc.hako_data[from_to[0], hako_index, from_to[1]]);
            }
            else
            {
                txtHako.Text = "発送不可";
                txtHakoDiv.Text = "";
                txtHako.Enabled = false;
            }

            // The copy section runs only while the checkbox is ticked. Each copy box receives the
            // computed price, or an empty string when the source shows the marker. The test is on
            // the exact marker text, so a box holding any other text is copied as it is.
            if (chkbox_data_copy_en.Checked)
            {
                // Copies happen after every price above has been set in this click, so the copies
                // always reflect the current inputs.
                if (txt_mini.Text != "発送不可")
                {
                    txt_mini_copy.Text = txt_mini.Text;
                }
                else
                {
                    txt_mini_copy.Text = "";
                }

                if (txt_teikei.Text != "発送不可")
                {
                    txt_teikei_copy.Text = txt_teikei.Text;
                }
                else
                {
                    txt_teikei_copy.Text = "";
                }

                if (txt_teikeigai.Text != "発送不可")
                {
                    txt_teikeigai_copy.Text = txt_teikeigai.Text;
                }
                else
                {
                    txt_teikeigai_copy.Text = "";
                }

                if (txt_book.Text != "発送不可")
                {
                    txt_book_copy.Text = txt_book.Text;
                }
                else
                {
                    txt_book_copy.Text = "";
                }

                if (txt_deliver_record.Text != "発送不可")
                {
                    txt_deliver_record_copy.Text = txt_deliver_record.Text;
                }
                else
                {
                    txt_deliver_record_copy.Text = "";
                }

                if (txt_simple_register.Text != "発送不可")
                {
                    txt_simple_register_copy.Text = txt_simple_register.Text;
                }
                else
                {
                    txt_simple_register_copy.Text = "";
                }

                if (txt_general_register.Text != "発送不可")
                {
                    txt_general_register_copy.Text = txt_general_register.Text;
                }
                else
                {
                    txt_general_register_copy.Text = "";
                }

                // The source box for this copy is txtKuronekoMail; the result goes to
                // txtMailBin_Copy.
                if (txtKuronekoMail.Text != "発送不可")

                {
                    txtMailBin_Copy.Text = txtKuronekoMail.Text;
                }
                else
                {
                    txtMailBin_Copy.Text = "";
                }

                // txtEXPack is set to the marker on every click, so this always takes the else
                // branch.
                if (txtEXPack.Text != "発送不可")
                {
                    txtEXPack_copy.Text = txtEXPack.Text;
                }
                else
                {
                    txtEXPack_copy.Text = "";
                }

                // Combo selections are copied by position. The copied selection matches only if
                // the copy combo lists its items in the same order as its source.
                cmbbox_from_send_copy.SelectedIndex = cmbbox_from_send.SelectedIndex;
                cmbbox_to_send_copy.SelectedIndex = cmbbox_to_send.SelectedIndex;
                // yupack_index and hako_index are used directly as combo positions, so the
                // YUPACK_SIZE_* and HAKO_SIZE_* values also serve as item positions in these two
                // copy combos. When a block was skipped, its starting value from the top of the
                // method is selected.
                cmbbox_yupack_size_copy.SelectedIndex = yupack_index;
                cmbboxYahooYupackSizeCopy.SelectedIndex = hako_index;
                cmbbox_yupack_deliver_corp_copy.SelectedIndex = cmbbox_yupack_deliver_corp.SelectedIndex;
                cmbbox_deliver_corp_copy.SelectedIndex = cmbbox_deliver_corp.SelectedIndex;
                chkboxCarryYupackCopy.Checked = chkboxCarryYupack.Checked;
                chkboxCarryTakuhaiCopy.Checked = chkboxCarryTakuhai.Checked;

                // Here size and weight are mapped to two separate combo positions, instead of the
                // combined tier the carrier blocks pick. Branch 0 uses the same breakpoints as the
                // yamato_data block. For 70 cm and 6000 g it selects size position 1 and weight
                // position 2, while that block chose the 100 tier.
                if (cmbbox_deliver_corp.SelectedIndex == 0)
                {
                    if (deliver_size <= 60)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 0;
                    }
                    else if (deliver_size <= 80)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 1;
                    }
                    else if (deliver_size <= 100)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 2;
                    }
                    else if (deliver_size <= 120)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 3;
                    }
                    else if (deliver_size <= 140)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 4;
                    }
                    else if (deliver_size <= 160)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 5;
                    }
                    else
                    {
                        // The last position catches every sum above the ladder, so a selection is
                        // always made, even for sizes the matching price block rejected.
                        cmbbox_deliver_size_copy.SelectedIndex = 6;
                    }

                    if (weight_data2 <= 2000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 0;
                    }
                    else if (weight_data2 <= 5000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 1;
                    }
                    else if (weight_data2 <= 10000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 2;
                    }
                    else if (weight_data2 <= 15000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 3;
                    }
                    else if (weight_data2 <= 20000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 4;
                    }
                    else if (weight_data2 <= 25000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 5;
                    }
                    else
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 6;
                    }
                }
                else if (cmbbox_deliver_corp.SelectedIndex == 1)
                {
                    if (deliver_size <= 60)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 0;
                    }
                    else if (deliver_size <= 80)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 1;
                    }
                    else if (deliver_size <= 100)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 2;
                    }
                    else if (deliver_size <= 120)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 3;
                    }
                    else if (deliver_size <= 140)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 4;
                    }
                    else if (deliver_size <= 170)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 5;
                    }
                    else
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 6;
                    }

                    if (weight_data2 <= 2000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 0;
                    }
                    else if (weight_data2 <= 5000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 1;
                    }
                    else if (weight_data2 <= 10000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 2;
                    }
                    else if (weight_data2 <= 15000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 3;
                    }
                    else if (weight_data2 <= 20000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 4;
                    }
                    else if (weight_data2 <= 30000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 5;
                    }
                    else
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 6;
                    }
                }
                else if (cmbbox_deliver_corp.SelectedIndex == 2)
                {
                    if (deliver_size <= 60)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 0;
                    }
                    else if (deliver_size <= 80)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 1;
                    }
                    else if (deliver_size <= 100)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 2;
                    }
                    else if (deliver_size <= 140)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 3;
                    }
                    else if (deliver_size <= 160)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 4;
                    }
                    else if (deliver_size <= 170)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 5;
                    }
                    else if (deliver_size <= 180)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 6;
                    }
                    else if (deliver_size <= 200)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 7;
                    }
                    else if (deliver_size <= 220)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 8;
                    }
                    else if (deliver_size <= 240)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 9;
                    }
                    else if (deliver_size <= 260)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 10;
                    }
                    else
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 11;
                    }

                    if (weight_data2 <= 2000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 0;
                    }
                    else if (weight_data2 <= 5000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 1;
                    }
                    else if (weight_data2 <= 10000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 2;
                    }
                    else if (weight_data2 <= 20000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 3;
                    }
                    else if (weight_data2 <= 30000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 4;
                    }
                    else if (weight_data2 <= 40000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 5;
                    }
                    else if (weight_data2 <= 50000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 6;
                    }
                    else
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 7;
                    }
                }
                else if (cmbbox_deliver_corp.SelectedIndex == 3)
                {
                    if (deliver_size <= 60)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 0;
                    }
                    else if (deliver_size <= 70)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 1;
                    }
                    else if (deliver_size <= 100)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 2;
                    }
                    else if (deliver_size <= 130)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 3;
                    }
                    else
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 4;
                    }

                    if (weight_data2 <= 2000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 0;
                    }
                    else if (weight_data2 <= 5000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 1;
                    }
                    else if (weight_data2 <= 10000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 2;
                    }
                    else if (weight_data2 <= 20000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 3;
                    }
                    else
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 4;
                    }
                }
                else if (cmbbox_deliver_corp.SelectedIndex == 4)
                {
                    if (deliver_size <= 60)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 0;
                    }
                    else if (deliver_size <= 90)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 1;
                    }
                    else if (deliver_size <= 100)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 2;
                    }
                    else if (deliver_size <= 120)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 3;
                    }
                    else if (deliver_size <= 140)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 4;
                    }
                    else if (deliver_size <= 160)
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 5;
                    }
                    else
                    {
                        cmbbox_deliver_size_copy.SelectedIndex = 6;
                    }

                    if (weight_data2 <= 2000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 0;
                    }
                    else if (weight_data2 <= 5000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 1;
                    }
                    else if (weight_data2 <= 10000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 2;
                    }
                    else if (weight_data2 <= 15000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 3;
                    }
                    else if (weight_data2 <= 20000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 4;
                    }
                    else if (weight_data2 <= 30000)
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 5;
                    }
                    else
                    {
                        cmbbox_deliver_weight_copy.SelectedIndex = 6;
                    }
                }

                // Only the first checked radio in this chain is used. The chosen method's name and
                // price go to txt_etc_item and txt_etc, and both are cleared if that method shows
                // the marker. If none of these six radios is checked (for example rdoNone),
                // neither box is written and both keep their earlier contents.
                if (rdoThirdClass.Checked)
                {
                    if (txtThirdClass.Text != "発送不可")
                    {
                        // The item name is fixed text for the selected method; only txt_etc takes
                        // the computed price.
                        txt_etc_item.Text = "第三種郵便";
                        txt_etc.Text = txtThirdClass.Text;
                    }
                    else
                    {
                        txt_etc_item.Text = "";
                        txt_etc.Text = "";
                    }
                }
                else if (rdoParcelPack400.Checked)
                {
                    if (txtParcelPack400.Text != "発送不可")
                    {
                        // As with the third-class branch, the name is written only when the method
                        // is available.
                        txt_etc_item.Text = "パーセルパック-400";
                        txt_etc.Text = txtParcelPack400.Text;
                    }
                    else
                    {
                        txt_etc_item.Text = "";
                        txt_etc.Text = "";
                    }
                } 
                else if (rdoPospacket.Checked)
                {
                    if (txtPospacket.Text != "発送不可")
                    {
                        txt_etc_item.Text = "ポスパケット";
                        txt_etc.Text = txtPospacket.Text;
                    }
                    else
                    {
                        txt_etc_item.Text = "";
                        txt_etc.Text = "";
                    }
                } 
                else if (rdo_hikyaku_book.Checked)
                {
                    if (txt_hikyaku_book.Text != "発送不可")
                    {
                        txt_etc_item.Text = "飛脚ゆうメール";
                        txt_etc.Text = txt_hikyaku_book.Text;
                    }
                    else
                    {
                        txt_etc_item.Text = "";
                        txt_etc.Text = "";
                    }
                }
                else if (rdoLTPack500.Checked)
                {
                    if (txtLTPack500.Text != "発送不可")
                    {
                        txt_etc_item.Text = "レターパックプラス";
                        txt_etc.Text = txtLTPack500.Text;
                    }
                    else
                    {
                        txt_etc_item.Text = "";
                        txt_etc.Text = "";
                    }
                }
                else if (rdoLTPack350.Checked)
                {
                    if (txtLTPack350.Text != "発送不可")
                    {
                        txt_etc_item.Text = "レターパックライト";
                        txt_etc.Text = txtLTPack350.Text;
                    }
                    else
                    {
                        txt_etc_item.Text = "";
                        txt_etc.Text = "";
                    }
                }
            }
        }

        // 特定記録の元になる発送方法
        private void Kakitome_CheckedChanged(object sender, EventArgs e)
        {
            // Handles the three radios that choose the base for the registration prices, and
            // stores the choice in KakitomeSel. If none of the three is checked, KakitomeSel keeps
            // its previous value. Prices are not recomputed here; the new base takes effect on the
            // next click of the calculation button.
            if (rdoTeikei.Checked)
            {
                KakitomeSel = KAKITOME_TEIKEI;
            }
            else if (rdoTeikeigai.Checked)
            {
                KakitomeSel = KAKITOME_TEIKEIGAI;
            }
            else if (rdoBook.Checked)
            {
                KakitomeSel = KAKITOME_BOOK;
            }
            // Called whatever the radio state, including while one radio is being unchecked during
            // a switch.
            file_edit_true();
        }

        // その他発送方法へのコピー
        private void rdoNone_CheckedChanged(object sender, EventArgs e)
        {
            // Only calls file_edit_true. The radio's new state is read by the copy section on the
            // next calculation.
            file_edit_true();
        }

        /// <summary>
        /// Like rdoNone_CheckedChanged, this defers the txt_etc copy until the next click.
        /// </summary>
        private void rdoThirdClass_CheckedChanged(object sender, EventArgs e)
        {
            file_edit_true();
        }

        /// <summary>
        /// Only calls file_edit_true; the parcel-pack copy updates on the next calculation.
        /// </summary>
        private void rdoParcelPack400_CheckedChanged(object sender, EventArgs e)
        {
            file_edit_true();
        }

        /// <summary>
        /// Only calls file_edit_true; the selection is read when the copy section runs.
        /// </summary>
        private void rdoPospacket_CheckedChanged(object sender, EventArgs e)
        {
            file_edit_true();
        }

        /// <summary>
        /// Only calls file_edit_true; the selection is read when the copy section runs.
        /// </summary>
        private void rdo_hikyaku_book_CheckedChanged(object sender, EventArgs e)
        {
            file_edit_true();
        }

        // 重さ
        private void cmbboxWeight_TextChanged(object sender, EventArgs e)
        {
            // The weight text is parsed only by the calculation click, so editing it does not
            // change any price until then.
            file_edit_true();
        }

        // 飛脚メール便
        private void txt_hikyaku_book_TextChanged(object sender, EventArgs e)
        {
            // Runs both when the user edits the box and when the calculation click writes a new
            // price into it, since both change Text.
            file_edit_true();
        }
    }
}
