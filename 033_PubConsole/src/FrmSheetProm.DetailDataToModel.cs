/*
 * Turns the promotion form's grids into three in-memory collections for one plan number. The first
 * is a set of key/value detail entries passed to AddDetail. The second is _detailList_b, which
 * gets one t_pub_plan_detail_b per ucData row. The third is _sendExtList, which holds
 * t_pub_plan_sendext rows for send items, gifts and extra items. The three-letter rule code in
 * _currentRuleNo, and the shorter _ruleNo, decide which grids are read and which keys are written.
 * _rangeFlag decides whether each ucData row is scoped by item, class, brand or icb code. The
 * grids and the ucMix text boxes must already hold the user's input before this runs.
 */
using System;
using System.Windows.Forms;
using ThoughtWorks.QRCode.Codec;
using JalviNo.QrLogin.Client;
using POSPub.uUpgrade;
using SQLPub;

namespace PubConsole {
    public partial class FrmSheetProm : FrmBase {
        /// <summary>
        /// 明细数据整理成促销单
        /// </summary>
        /// <param name="plan_no"></param>
        private void detailDataToModel(string plan_no) {
            try {
                // These are shared scratch variables. In the mixed-rule branch, the t1 and t2
                // values set from ucMix.TxtJe and ucMix.TxtValue are read again near the end of
                // that branch for the MPB/MPC rows. Any new assignment to them in between changes
                // what those rows receive.
                string t1, t2, t3, rangeValue, icbType, tmpFlag;
                int rowId;
                decimal n1;
                bool existRowID, existsIcbType;
                // prevRange starts as the form-wide _rangeFlag. Each row replaces it with that
                // row's icb_type only when ucData has an icb_type column, so without that column
                // every detail row gets _rangeFlag as its range_flag.
                string prevRange = _rangeFlag;

                // The detail collection is emptied before any AddDetail call below, so each call
                // rebuilds the entries from the current grid contents instead of appending to
                // earlier ones.
                _detailList.Clear();
                // This flag comes from ucData's columns only, yet the same flag also decides
                // whether row_id is read from ucExtItem, ucSendItem and ucSendGift in the branches
                // below. Those grids are therefore expected to carry a row_id column whenever
                // ucData does, or the DataRow lookup throws.
                existRowID = ucData.ExistsCol("row_id");
                // In the DDA branch, one discount rate covers every item, and it may be followed
                // by a list of included or excluded items.
                if (_currentRuleNo == "DDA") {
                    // This reads the first visible grid row rather than the bound DtSource. It
                    // needs at least one row with a non-null rate cell; otherwise the indexer or
                    // ToString throws, and the catch below rethrows it.
                    t1 = SISString.Str2Str(ucData.DgvData.Rows[0].Cells["rate"].Value.ToString());//折扣率

                    // The single rate is stored under key R1 on row 1, whether or not a row_id
                    // column exists.
                    AddDetail(-1, plan_no, 1, "R1", t1);

                    // Each ucExtItem row becomes one entry. Its key combines EXT or ONL with the
                    // row's 1-based position, and its value is the item_no.
                    for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                        rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                        tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        // The flag comparison ignores case, and anything other than E becomes ONL.
                        // For example, a third row with flag "e" gives key "EXT3", while an empty
                        // flag on the first row gives "ONL1".
                        if (rangeValue.ToUpper() == "E") {
                            rangeValue = "EXT";
                        } else {
                            rangeValue = "ONL";
                        }
                        AddDetail(-1, plan_no, 1, rangeValue + (i + 1).ToString(), tmpFlag);
                    }
                } else if (_currentRuleNo == "DAA" || _currentRuleNo == "DQA") {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());//符合金额
                        t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["rate"].ToString());//折扣率

                        // When ucData has no row_id column, every tier is written to row 1. Two
                        // tiers then produce two T1 and two R1 entries under the same row number,
                        // told apart only by their order.
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        // T1 is always written before R1 for the same rowId, so each tier's
                        // entries stay adjacent in the order they are added.
                        AddDetail(-1, plan_no, rowId, "T1", t1);
                        AddDetail(-1, plan_no, rowId, "R1", t2);
                    }
                    // Extra items follow the tiers and use the same E-to-EXT, else-ONL mapping,
                    // numbered by position within ucExtItem.
                    for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                        rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                        tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        if (rangeValue.ToUpper() == "E") {
                            rangeValue = "EXT";
                        } else {
                            rangeValue = "ONL";
                        }
                        // The row number comes from ucExtItem's own row_id cell, but whether it is
                        // read is still decided by ucData's column check.
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                    }
                } else if ("DDC/DAC/DQC/DDB/DAB/DQB/DDI/DAI/DQI".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        // _rangeFlag selects both the key and the source column: C gives CLS1 with
                        // item_clsno, B gives BRAND1 with brand_no, and every other value falls
                        // back to ITEM1 with item_no.
                        if (_rangeFlag == "C") {
                            AddDetail(-1, plan_no, rowId, "CLS1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString()));
                        } else if (_rangeFlag == "B") {
                            AddDetail(-1, plan_no, rowId, "BRAND1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString()));
                        } else {
                            AddDetail(-1, plan_no, rowId, "ITEM1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        }

                        t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["rate"].ToString());//折扣率
                        // The discount rate is written for every code in this branch, as R1 on the
                        // same row as the range entry.
                        AddDetail(-1, plan_no, rowId, "R1", t2);

                        // Only codes whose middle letter is A or Q add a qualifying amount as T1.
                        // The DD codes write just the range and the rate.
                        if ("DAC/DQC/DAB/DQB/DAI/DQI".IndexOf(_currentRuleNo) >= 0) {
                            t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());//符合金额
                            AddDetail(-1, plan_no, rowId, "T1", t1);
                        }
                    }
                    // Only class and brand codes take an extra-item list here. The item-level
                    // codes DDI, DAI and DQI skip ucExtItem entirely.
                    if ("DDC/DAC/DQC/DDB/DAB/DQB".IndexOf(_currentRuleNo) >= 0) {
                        for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                            rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (rangeValue.ToUpper() == "E") {
                                rangeValue = "EXT";
                            } else {
                                rangeValue = "ONL";
                            }
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                        }
                    }
                } else if ("PSI/PQI/PEI/PTI".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            // Unlike the other branches, a missing row_id column here numbers rows
                            // 1, 2, 3… by position. Each item keeps its own row even though every
                            // key ends in 1.
                            rowId = i + 1;
                        }
                        AddDetail(-1, plan_no, rowId, "ITEM1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        AddDetail(-1, plan_no, rowId, "R1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));

                        // PSI stores limit_vip as T1. PQI stores qty, limit_vip and limit as T1,
                        // VLIM1 and LIMI1. PTI stores begin_time, end_time and time_limit as T1,
                        // T2 and VLIM1. PEI adds nothing beyond ITEM1 and R1.
                        if (_currentRuleNo == "PSI") {
                            AddDetail(-1, plan_no, rowId, "T1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                        } else if (_currentRuleNo == "PQI") {
                            AddDetail(-1, plan_no, rowId, "T1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, rowId, "VLIM1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                            AddDetail(-1, plan_no, rowId, "LIMI1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit"].ToString()));
                        } else if (_currentRuleNo == "PTI") {
                            AddDetail(-1, plan_no, rowId, "T1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["begin_time"].ToString()));
                            AddDetail(-1, plan_no, rowId, "T2", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["end_time"].ToString()));
                            AddDetail(-1, plan_no, rowId, "VLIM1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["time_limit"].ToString()));
                        }

                        // The dec_rate column is optional, and the check runs per row. An empty
                        // cell writes no DR1 entry at all rather than an empty value.
                        if (ucData.ExistsCol("dec_rate")) {
                            tmpFlag = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                            if (tmpFlag != "") {
                                AddDetail(-1, plan_no, rowId, "DR1", tmpFlag);
                            }
                        }
                    }
                } else if ("PGI".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            // Without row_id, every group member shares row 1, and the members are
                            // told apart by the position suffix on their keys.
                            rowId = 1;
                        }
                        // All six keys carry the 1-based position of the row. For example, the
                        // second grid row writes ITEM2, T2 (qty), R2 (spec_price), G2 (group_id),
                        // VLIM2 and LIMI2.
                        AddDetail(-1, plan_no, rowId, "ITEM" + (i + 1).ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        AddDetail(-1, plan_no, rowId, "T" + (i + 1).ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["qty"].ToString()));
                        AddDetail(-1, plan_no, rowId, "R" + (i + 1).ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));
                        AddDetail(-1, plan_no, rowId, "G" + (i + 1).ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["group_id"].ToString()));
                        AddDetail(-1, plan_no, rowId, "VLIM" + (i + 1).ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                        AddDetail(-1, plan_no, rowId, "LIMI" + (i + 1).ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit"].ToString()));

                        // dec_rate follows the same rule as above: written as DR plus the position
                        // only when the column exists and the cell is non-empty.
                        if (ucData.ExistsCol("dec_rate")) {
                            tmpFlag = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                            if (tmpFlag != "") {
                                AddDetail(-1, plan_no, rowId, "DR" + (i + 1).ToString(), tmpFlag);
                            }
                        }
                    }
                } else if ("FSA/FRA/FLA/FMA/FHA/FVA".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        AddDetail(-1, plan_no, rowId, "T1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                        // R1 is written only when the grid has a je column, so a layout without
                        // that column gives rows with T1 alone.
                        if (ucData.ExistsCol("je")) {
                            AddDetail(-1, plan_no, rowId, "R1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                        }
                        // Only FLA and FVA look for a vip_time_limit column, and it is stored as
                        // VLIM1 only when present.
                        if (_currentRuleNo == "FLA" || _currentRuleNo == "FVA") {
                            if (ucData.ExistsCol("vip_time_limit")) {
                                AddDetail(-1, plan_no, rowId, "VLIM1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                            }
                        }
                    }
                    // FLA writes gift entries only while the gift grid is visible. Each gift row
                    // writes GID, GQT, GAM, GSTARDAY and GDATE with its 1-based position. GDATE
                    // comes from GetGiftValidDate, called with the row index.
                    if (_currentRuleNo == "FLA" && ucSendGift.Visible) {
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "GID" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GQT" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    // FVA reads send_flag and sale_price in place of gift_type, qty and start_day,
                    // giving SFL, SAM and SDATE keys numbered by gift position.
                    if (_currentRuleNo == "FVA" && ucSendGift.Visible) {
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "SFL" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString()));
                            AddDetail(-1, plan_no, rowId, "SAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, rowId, "SDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    // Every code that reaches this branch passes this list, so extra items are
                    // written for all of them, numbered by position with the EXT/ONL prefix.
                    if ("FSA/FRA/FLA/FMA/FHA/FVA".IndexOf(_currentRuleNo) >= 0) {
                        for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                            rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (rangeValue.ToUpper() == "E") {
                                rangeValue = "EXT";
                            } else {
                                rangeValue = "ONL";
                            }
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                        }
                    }
                } else if ("FIA/FGA".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        // The swap is traced through the next lines. For FIA, t1=value and t2=je,
                        // so T1 receives je and T2 receives value. For FGA, t2=value and t1=je, so
                        // T1 receives value and T2 receives je.
                        if (_currentRuleNo == "FIA") {
                            t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                        } else {
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                        }
                        AddDetail(-1, plan_no, rowId, "T1", t2);
                        AddDetail(-1, plan_no, rowId, "T2", t1);
                        // This suffix is the row number, not the grid position. A row whose row_id
                        // is 3 writes VLIM3, while every row without a row_id column writes VLIM1.
                        AddDetail(-1, plan_no, rowId, "VLIM" + rowId.ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                    }
                    // Each send-item row writes a BARCODE entry (item_no) and an R entry (qty),
                    // both numbered by position within ucSendItem.
                    for (int i = 0; i < ucSendItem.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        AddDetail(-1, plan_no, rowId, "BARCODE" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        AddDetail(-1, plan_no, rowId, "R" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                    }

                    // Only FGA, and only while the gift grid is visible, adds the
                    // GID/GQT/GAM/GSTARDAY/GDATE gift entries.
                    if (_currentRuleNo == "FGA" && ucSendGift.Visible) {
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "GID" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GQT" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    // This check uses the short code _ruleNo and needs ucExtItem to be visible. A
                    // hidden extra-item grid contributes nothing, even if it still holds rows.
                    if ("FG/FI".IndexOf(_ruleNo) >= 0 && ucExtItem.Visible) {
                        for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                            rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (rangeValue.ToUpper() == "E") {
                                rangeValue = "EXT";
                            } else {
                                rangeValue = "ONL";
                            }
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                        }
                    }
                } else if ("FSC/FRC/FSB/FRB/FSI/FRI/FLI/FLB/FLC/FMC/FMB/FMI/FHC/FHB/FHI/FVI/FVB/FVC".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        // The order of the checks differs from the discount branch, but the result
                        // is the same: B gives brand, C gives class, and anything else is treated
                        // as an item.
                        if (_rangeFlag == "B") {
                            t1 = "BRAND1";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        } else if (_rangeFlag == "C") {
                            t1 = "CLS1";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        } else {
                            t1 = "ITEM1";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        }
                        // The range entry is added first, so for each row it comes before R1, VLIM
                        // and T1.
                        AddDetail(-1, plan_no, rowId, t1, t2);
                        if (ucData.ExistsCol("je")) {
                            AddDetail(-1, plan_no, rowId, "R1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                        }
                        if (ucData.ExistsCol("vip_time_limit")) {
                            // As in the FIA/FGA branch, the VLIM key carries the row number rather
                            // than the grid position.
                            AddDetail(-1, plan_no, rowId, "VLIM" + rowId.ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                        }
                        // Every row reads a value column here, and no column check is made first.
                        AddDetail(-1, plan_no, rowId, "T1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                    }
                    // FLI, FLB and FLC add the gift-type entries when the gift grid is visible.
                    // FVI, FVB and FVC, just below, add the send-flag form.
                    if ("FLI/FLB/FLC".IndexOf(_currentRuleNo) >= 0 && ucSendGift.Visible) {
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "GID" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GQT" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    if ("FVI/FVB/FVC".IndexOf(_currentRuleNo) >= 0 && ucSendGift.Visible) {
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "SFL" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString()));
                            AddDetail(-1, plan_no, rowId, "SAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, rowId, "SDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    // Whether extra items are written here depends on the short code _ruleNo and
                    // on ucExtItem being visible, not on the three-letter code.
                    if ("FH/FS/FR/FL/FM/FV".IndexOf(_ruleNo) >= 0 && ucExtItem.Visible) {
                        for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                            rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (rangeValue.ToUpper() == "E") {
                                rangeValue = "EXT";
                            } else {
                                rangeValue = "ONL";
                            }
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                        }
                    }
                } else if ("FIC/FGC/FQC/FIB/FGB/FQB/FII/FGI/FQI".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        if (_rangeFlag == "B") {
                            t1 = "BRAND1";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        } else if (_rangeFlag == "C") {
                            t1 = "CLS1";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        } else {
                            t1 = "ITEM1";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        }
                        AddDetail(-1, plan_no, rowId, t1, t2);
                        // Under FI, T1 is je and T2 is value. Under FG, T1 is value and T2 is je,
                        // which matches the FIA/FGA swap above. FQ writes value as T1 and nothing
                        // else.
                        if (_ruleNo == "FI") {
                            AddDetail(-1, plan_no, rowId, "T1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                            AddDetail(-1, plan_no, rowId, "T2", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            AddDetail(-1, plan_no, rowId, "VLIM" + rowId.ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                        } else {
                            AddDetail(-1, plan_no, rowId, "T1", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            if (_ruleNo == "FG") {
                                AddDetail(-1, plan_no, rowId, "T2", SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                                AddDetail(-1, plan_no, rowId, "VLIM" + rowId.ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                            }
                        }
                    }
                    // Send items are written for every code in this branch, with no visibility
                    // check on ucSendItem.
                    for (int i = 0; i < ucSendItem.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        AddDetail(-1, plan_no, rowId, "BARCODE" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        AddDetail(-1, plan_no, rowId, "R" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                    }
                    // Gifts are written for FG and FQ only, and only when the gift grid is
                    // visible. FI never adds gift entries here.
                    if ("FG/FQ".IndexOf(_ruleNo) >= 0 && ucSendGift.Visible) {
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "GID" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GQT" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            AddDetail(-1, plan_no, rowId, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    if ("FG/FI".IndexOf(_ruleNo) >= 0 && ucExtItem.Visible) {
                        for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                            rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (rangeValue.ToUpper() == "E") {
                                rangeValue = "EXT";
                            } else {
                                rangeValue = "ONL";
                            }
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                        }
                    }
                } else if ("MGB/MGC/MIB/MIC/MLB/MLC/MRB/MRC/MSB/MSC/MGM/MIM/MLM/MRM/MSM/MPB/MPC/MPM/MAB/MAC/MAM/MQB/MQC/MQM/MMM".IndexOf(_currentRuleNo) >= 0) {
                    t1 = SISString.Str2Str(ucMix.TxtJe.Text);
                    t2 = SISString.Str2Str(ucMix.TxtValue.Text);
                    AddDetail(-1, plan_no, 1, "T", t1);

                    AddDetail(-1, plan_no, 1, "R", t2);

                    // Gift entries are written for MLM and for any code whose short form is MG,
                    // provided the gift grid is visible.
                    if (_currentRuleNo == "MLM" || _ruleNo == "MG") {
                        if (ucSendGift.Visible) {
                            for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                                if (existRowID) {
                                    rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                                } else {
                                    rowId = 1;
                                }
                                AddDetail(-1, plan_no, rowId, "GID" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                                AddDetail(-1, plan_no, rowId, "GQT" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                                AddDetail(-1, plan_no, rowId, "GAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                                AddDetail(-1, plan_no, rowId, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                                AddDetail(-1, plan_no, rowId, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                            }
                        }
                    }
                    if (_currentRuleNo == "MVM" && ucSendGift.Visible) {
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "SFA" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString()));
                            AddDetail(-1, plan_no, rowId, "SAM" + (i + 1).ToString(), SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, rowId, "SDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    // The MA and MQ forms add the ucMix price as P on row 1. They then write one
                    // entry per send-item row, keyed ICB plus that row's icb_type plus its
                    // position; for example, icb_type "C" on the first row gives "ICBC1".
                    if ("MA/MQ".IndexOf(_ruleNo) >= 0) {
                        t2 = SISString.Str2Str(ucMix.TxtPrice.Text);
                        AddDetail(-1, plan_no, 1, "P", t2);
                        for (int i = 0; i < ucSendItem.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            icbType = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["icb_type"].ToString());
                            AddDetail(-1, plan_no, rowId, "ICB" + icbType + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["icb_no"].ToString()));
                        }
                    } else if (_ruleNo == "MP") {
                        for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                            rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (rangeValue.ToUpper() == "E") {
                                rangeValue = "EXT";
                            } else {
                                rangeValue = "ONL";
                            }
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                        }
                    } else if (_ruleNo == "MG" || _ruleNo == "MI") {
                        for (int i = 0; i < ucSendItem.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, "BARCODE" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                            AddDetail(-1, plan_no, rowId, "R" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                        }
                    }
                    // When _rangeFlag is M, each ucData row chooses its own key from icb_type: C
                    // gives CLS, and any other value, including empty, gives BRAND. The value
                    // comes from icb_no, numbered by position.
                    if (_rangeFlag == "M") {
                        for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            icbType = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["icb_type"].ToString());
                            if (icbType == "C") {
                                t1 = "CLS";
                            } else {
                                t1 = "BRAND";
                            }
                            AddDetail(-1, plan_no, rowId, t1 + (i + 1).ToString(), SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["icb_no"].ToString()));
                            // Only the first ucData row of an MPM plan adds the ucMix price as R1.
                            // It is passed with row number 1 (i+1 with i=0), regardless of that
                            // row's row_id.
                            if (_currentRuleNo == "MPM" && i == 0) {
                                t2 = SISString.Str2Str(ucMix.TxtPrice.Text);
                                AddDetail(-1, plan_no, i + 1, "R1", t2);
                            }
                        }
                    } else {
                        for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            // Outside M scope, the code alone decides the scope: codes in the
                            // B-suffixed list read brand_no under BRAND keys, and all others read
                            // item_clsno under CLS keys.
                            if ("MGB/MIB/MLB/MRB/MSB/MPB/MAB/MQB".IndexOf(_currentRuleNo) >= 0) {
                                t3 = "BRAND";
                                rangeValue = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                            } else {
                                t3 = "CLS";
                                rangeValue = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                            }
                            AddDetail(-1, plan_no, rowId, t3 + (i + 1).ToString(), rangeValue);
                            // MPB and MPC repeat the header T and R for each row using the t1/t2
                            // values still held from ucMix. They also add the current TxtPrice as
                            // R1 on that row.
                            if (_currentRuleNo == "MPB" || _currentRuleNo == "MPC") {
                                AddDetail(-1, plan_no, rowId, "T", t1);
                                AddDetail(-1, plan_no, rowId, "R", t2);
                                AddDetail(-1, plan_no, rowId, "R1", SISString.Str2Str(ucMix.TxtPrice.Text));
                            }
                        }
                    }
                } else if ("DMB/DMC/DMI".IndexOf(_currentRuleNo) >= 0) {
                    for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        if (_rangeFlag == "B") {
                            t1 = "BRAND";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        } else if (_rangeFlag == "C") {
                            t1 = "CLS";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        } else {
                            t1 = "ITEM";
                            t2 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        }
                        AddDetail(-1, plan_no, rowId, t1 + (i + 1).ToString(), t2);

                    }
                    for (int i = 0; i < ucSendItem.DgvData.DtSource.Rows.Count; i++) {
                        if (existRowID) {
                            rowId = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            rowId = 1;
                        }
                        // Each send-item row is one tier, written as T plus position (value) and R
                        // plus position (rate). For example, the second tier gives T2 and R2.
                        AddDetail(-1, plan_no, rowId, "T" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["value"].ToString()));
                        AddDetail(-1, plan_no, rowId, "R" + (i + 1).ToString(), SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["rate"].ToString()));
                    }
                    // The extra-item list is skipped when the scope is individual items. Any other
                    // _rangeFlag writes EXT/ONL entries.
                    if (_rangeFlag != "I") {
                        for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                            rangeValue = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            tmpFlag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (rangeValue.ToUpper() == "E") {
                                rangeValue = "EXT";
                            } else {
                                rangeValue = "ONL";
                            }
                            if (existRowID) {
                                rowId = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                rowId = 1;
                            }
                            AddDetail(-1, plan_no, rowId, rangeValue + (i + 1).ToString(), tmpFlag);
                        }
                    }
                }
                // The per-row detail list is rebuilt from scratch. It is independent of the keyed
                // entries above and has exactly one model per ucData row.
                _detailList_b.Clear();
                existRowID = ucData.ExistsCol("row_id");
                existsIcbType = ucData.ExistsCol("icb_type");
                for (int i = 0; i < ucData.DgvData.DtSource.Rows.Count; i++) {
                    t_pub_plan_detail_b pdModel = new t_pub_plan_detail_b();
                    // Without a row_id column, every model gets row 1, so several ucData rows can
                    // share the same plan_no and row_id in this list.
                    if (!existRowID) {
                        pdModel.row_id = 1;
                    } else {
                        pdModel.row_id = SISString.TryInt(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                    }


                    pdModel.plan_no = plan_no;
                    // An empty icb_type is treated as C. The value replaces prevRange and becomes
                    // that row's range_flag, overriding _rangeFlag.
                    if (existsIcbType) {
                        icbType = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["icb_type"].ToString());
                        if (icbType == "") {
                            icbType = "C";
                        }
                        prevRange = icbType;
                    }
                    pdModel.range_flag = prevRange;
                    // item_no holds whatever identifies the scope: nothing for A or any
                    // unrecognised flag, item_no for I, item_clsno for C, brand_no for B, and
                    // icb_no for M.
                    if (_rangeFlag == "A") {
                        rangeValue = "";	// 全场
                    } else if (_rangeFlag == "I") {
                        rangeValue = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());

                        // For item scope, the sale and purchase prices are copied into num2 and
                        // num3, each only when its column exists. SISString.TryDec converts the
                        // text.
                        if (ucData.DgvData.DtSource.Columns.Contains("sale_price")) {
                            pdModel.num2 = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                        }
                        if (ucData.DgvData.DtSource.Columns.Contains("in_price")) {
                            pdModel.num3 = SISString.TryDec(SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["in_price"].ToString()));
                        }
                    } else if (_rangeFlag == "C") {
                        rangeValue = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                    } else if (_rangeFlag == "B") {
                        rangeValue = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                    } else if (_rangeFlag == "M") {
                        rangeValue = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["icb_no"].ToString());
                    } else {
                        rangeValue = "";	//全场
                    }
                    pdModel.item_no = rangeValue;
                    // PGI keeps group_id, and PTI keeps the begin and end times as text, on the
                    // same model as the range.
                    if (_currentRuleNo == "PGI") {
                        pdModel.group_id = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["group_id"].ToString());
                    } else if (_currentRuleNo == "PTI") {
                        pdModel.begin_time = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["begin_time"].ToString());
                        pdModel.end_time = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["end_time"].ToString());
                    }
                    // When dec_rate is present, num1 gets its number, or -1 when the cell is
                    // empty, and other1 is set to "1". Both are left untouched when the column is
                    // absent.
                    if (ucData.ExistsCol("dec_rate")) {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                        if (t1.Length > 0) {
                            pdModel.num1 = SISString.TryDec(t1);
                        } else {
                            pdModel.num1 = -1;
                        }
                        pdModel.other1 = "1";
                    }
                    // The D codes without an amount threshold store only the rate, as value.
                    if (_currentRuleNo == "DDI"
                    ||_currentRuleNo == "DDA"
                    ||_currentRuleNo == "DDC"
                    ||_currentRuleNo == "DDB") {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["rate"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                    } else if (_currentRuleNo == "DAI"
                        ||_currentRuleNo == "DQI"
                        || _currentRuleNo == "DAA"
                        || _currentRuleNo == "DQA"
                        || _currentRuleNo == "DAC"
                        || _currentRuleNo == "DQC"
                        || _currentRuleNo == "DAB"
                        || _currentRuleNo == "DQB"
                    ) {
                        // The amount-threshold discount codes store the qualifying amount as value
                        // and the rate as extvalue.
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;

                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["rate"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.extvalue = n1;
                    } else if (_currentRuleNo == "PSI") {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.limit_qty = n1;
                    } else if (_currentRuleNo == "PQI" || _currentRuleNo == "PGI") {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;

                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["qty"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.extvalue = n1;

                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.limit_qty = n1;

                        t2 = ucData.DgvData.DtSource.Rows[i]["limit"].ToString();
                        if (t2 == string.Empty || t2=="") {
                            t2 = "";
                        }
                        pdModel.other2 = t2;
                    } else if (_currentRuleNo == "PEI" || _currentRuleNo == "PTI") {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                        if (_currentRuleNo == "PTI") {
                            t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["time_limit"].ToString());
                            n1 = SISString.TryDec(t1);
                            pdModel.limit_qty = n1;
                        }
                    }
                        //累加促销赠送的另外情况，比如满额赠送
                    else if ((_currentRuleNo == "FSI" || _currentRuleNo == "FRI" || _currentRuleNo == "FMI" || _currentRuleNo == "FHI")
                        || (_currentRuleNo == "FSA" || _currentRuleNo == "FRA" || _currentRuleNo == "FMA" || _currentRuleNo == "FHA")
                        || (_currentRuleNo == "FMC" || _currentRuleNo == "FSC" || _currentRuleNo == "FRC" || _currentRuleNo == "FHC")
                        || (_currentRuleNo == "FSB" || _currentRuleNo == "FRB" || _currentRuleNo == "FMB" || _currentRuleNo == "FHB")) {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.extvalue = n1;
                    } else if (_currentRuleNo == "FLI" || _currentRuleNo == "FLB" || _currentRuleNo == "FLC" || _currentRuleNo == "FLA") {       // 满额送优惠赠品
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                        if (_spCon.SParam.giftFlag != "1") {
                            t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                            n1 = SISString.TryDec(t1);
                            pdModel.extvalue = n1;
                        }
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.limit_qty = n1;
                    } else if (_currentRuleNo == "FVI" || _currentRuleNo == "FVB" || _currentRuleNo == "FVC" || _currentRuleNo == "FVA") {       // 满额送优惠SVIP价格赠品
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.limit_qty = n1;
                    } else if (_currentRuleNo == "FIA" || _currentRuleNo == "FII" || _currentRuleNo == "FIB" || _currentRuleNo == "FIC"
                         || _currentRuleNo == "FGA" || _currentRuleNo == "FGI" || _currentRuleNo == "FGB" || _currentRuleNo == "FGC") {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.extvalue = n1;
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.limit_qty = n1;
                    } else if (_currentRuleNo == "FQI" || _currentRuleNo == "FQC" || _currentRuleNo == "FQB") {
                        t1 = SISString.Str2Str(ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        n1 = SISString.TryDec(t1);
                        pdModel.value = n1;
                    } else {
                        pdModel.value = SISString.TryDec(SISString.Str2Str(ucMix.TxtValue.Text));
                        pdModel.extvalue = SISString.TryDec(SISString.Str2Str(ucMix.TxtJe.Text));
                        pdModel.limit_qty = SISString.TryDec(SISString.Str2Str(ucMix.TxtPrice.Text));
                    }
                    _detailList_b.Add(pdModel);
                }

                //记录赠品 换购品 组合品 组赠品 特殊赠送品
                _sendExtList.Clear();
                if(ucSendItem.Visible) {
                    // Each grid recomputes existRowID from its own columns in this section, unlike
                    // the keyed-entry branches above.
                    existRowID = ucSendItem.ExistsCol("row_id");
                    bool existItem_no = ucSendItem.ExistsCol("item_no");
                    for (int i = 0; i < ucSendItem.DgvData.DtSource.Rows.Count; i++) {
                        t_pub_plan_sendext model = new t_pub_plan_sendext();
                        if (existRowID) {
                            model.row_id = SISString.TryInt(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            model.row_id = 1;
                        }
                        model.plan_no = plan_no;
                        // The presence of an item_no column decides the row kind. With it, rows
                        // are item rows "I" carrying item_no and qty. Without it, rows are "R"
                        // rows whose qty is taken from value and whose amt is taken from rate.
                        if (existItem_no) {
                            model.item_flag = "I";
                            model.item_no = SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            model.qty = SISString.TryDec(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                        } else {
                            model.item_flag = "R";
                            model.item_no = "";
                            model.qty = SISString.TryDec(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["value"].ToString()));
                            model.amt = SISString.TryDec(SISString.Str2Str(ucSendItem.DgvData.DtSource.Rows[i]["rate"].ToString()));
                        }
                        _sendExtList.Add(model);
                    }
                }
                if (ucSendGift.Visible) {
                    // FV and MV gifts store send_flag in item_no and sale_price in amt, leave qty
                    // unset, and also record the validity fields.
                    if (_ruleNo == "FV" || _ruleNo == "MV") {			// 单据类型为送SVIP
                        existRowID = ucSendGift.ExistsCol("row_id");
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            t_pub_plan_sendext model = new t_pub_plan_sendext();
                            if (existRowID) {
                                model.row_id = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                model.row_id = 1;
                            }
                            model.plan_no = plan_no;
                            model.item_flag = "G";
                            model.item_no = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString());  // 赠品特征
                            model.amt = SISString.TryDec(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            model.valid_day_mode = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["valid_day_mode"].ToString());
                            model.valid_day = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["valid_day"].ToString()));
                            // The validity dates are parsed from their raw cell text by
                            // SISString.TryDateTime, without the Str2Str step used for the other
                            // columns.
                            model.valid_begin_date = SISString.TryDateTime(ucSendGift.DgvData.DtSource.Rows[i]["valid_begin_date"].ToString());
                            model.valid_end_date = SISString.TryDateTime(ucSendGift.DgvData.DtSource.Rows[i]["valid_end_date"].ToString());
                            _sendExtList.Add(model);
                        }
                    } else {		// 满额送
                        // All other visible gift grids store gift_type in item_no, along with qty,
                        // sale_price, the validity fields and start_day.
                        existRowID = ucSendGift.ExistsCol("row_id");
                        for (int i = 0; i < ucSendGift.DgvData.DtSource.Rows.Count; i++) {
                            t_pub_plan_sendext model = new t_pub_plan_sendext();
                            if (existRowID) {
                                model.row_id = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            } else {
                                model.row_id = 1;
                            }
                            model.plan_no = plan_no;
                            model.item_flag = "G";
                            model.item_no = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString());	// 赠品编号
                            model.qty = SISString.TryDec(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            model.amt = SISString.TryDec(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            model.valid_day_mode = SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["valid_day_mode"].ToString());
                            model.valid_day = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["valid_day"].ToString()));
                            model.valid_begin_date = SISString.TryDateTime(ucSendGift.DgvData.DtSource.Rows[i]["valid_begin_date"].ToString());
                            model.valid_end_date = SISString.TryDateTime(ucSendGift.DgvData.DtSource.Rows[i]["valid_end_date"].ToString());
                            model.start_day = SISString.TryInt(SISString.Str2Str(ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            _sendExtList.Add(model);
                        }
                    }
                }
                // Extra items keep their raw flag as item_flag, unlike the keyed entries above,
                // which turn it into EXT or ONL.
                if(ucExtItem.Visible) {
                    existRowID = ucExtItem.ExistsCol("row_id");
                    for (int i = 0; i < ucExtItem.DgvData.DtSource.Rows.Count; i++) {
                        t_pub_plan_sendext model = new t_pub_plan_sendext();
                        if (existRowID) {
                            model.row_id = SISString.TryInt(SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        } else {
                            model.row_id = 1;
                        }
                        model.plan_no = plan_no;
                        model.item_flag = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                        model.item_no = SISString.Str2Str(ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        _sendExtList.Add(model);
                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

    }
}
