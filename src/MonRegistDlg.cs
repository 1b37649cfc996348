/*
 * Lets the user choose which items of both groups are monitored, as a check list with one row per
 * item and CH. The constructor reads each group's control mode from the owner and builds the
 * registrable rows in CH order. SetMonParamDataList must be called next: it pairs each current
 * monitor entry with its row, or appends a row for it, and fills the list. OK turns the checked
 * rows into the list that GetMonParamDataList returns. Unchecked entries drop out, kept entries
 * stay the same objects, and new ones come from the owner. After Cancel the result stays null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurningTypeFXV
{
    /// <summary>
    /// モニタ登録ダイアログ: 両グループの登録可能項目をCHごとに並べ、チェックした項目をモニタ対象にする
    /// </summary>
    internal partial class MonRegistDlg : Form
    {
        #region 型

        /// <summary>
        /// リストの1行: 項目の1CH分と、それを今モニタしているエントリ
        /// </summary>
        private class RegistItem
        {
            /// <summary>
            /// CH(0始まり)。共通項目は0
            /// </summary>
            public int iKey;

            /// <summary>
            /// 項目。登録可能項目にないモニタ中エントリの行ではnull
            /// </summary>
            public State.Data Data;

            /// <summary>
            /// ダイアログを開いた時にこの項目をモニタしていたエントリ。していなければnull
            /// </summary>
            public GRID_DATA Monitored;

            /// <summary>
            /// リストの行
            /// </summary>
            public ListViewItem ListItem;
        }

        #endregion

        #region フィールド宣言

        // 新しいエントリの色(位置0が青。SetMonStatusGridAndDataListと同じ順)
        private static readonly Color[] MONITOR_COLORS =
        {
            Color.Blue, Color.Red, Color.LightGreen, Color.Orange,
            Color.Yellow, Color.Pink, Color.LightBlue, Color.Purple
        };

        // グリッドの最初の項目行(0行目は見出し、1行目はトップノード)
        private const int FIRST_ITEM_ROW = 2;

        // 値の列
        private const int VALUE_COL = 2;

        // ハンドラ
        private TempTurningHandller m_handller;
        // 呼び出し元ダイアログ(制御モード、CHごとの単位・刻み、エントリの作成)
        private TempTurningDlg m_owner;
        // 文字列テーブル
        private StringTable m_stringTable;
        // 登録可能項目(CH順、CH内は項目順)
        private List<RegistItem> m_registItemList = new List<RegistItem>();
        // ダイアログを開いた時のモニタ対象
        private List<GRID_DATA> m_stMonParamDataList = new List<GRID_DATA>();
        // OKで決まった新しいモニタ対象
        private List<GRID_DATA> m_stResultDataList;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ: 現在の制御モードの登録可能項目を読む(リストはSetMonParamDataListで並べる)
        /// </summary>
        /// <param name="handller">ハンドラ</param>
        /// <param name="owner">呼び出し元の温調ダイアログ</param>
        public MonRegistDlg(ref TempTurningHandller handller, TempTurningDlg owner)
        {
            // Controls must exist before their captions are set below.
            InitializeComponent();

            m_handller = handller;
            m_owner = owner;
            m_stringTable = StringTable.CreateStringTable<MonRegistDlg>(this);

            // 文字列表示
            this.Text = m_stringTable.GetString(StringID.IDS_MONREGIST_FORM_TITLE);
            m_columnHeader_Param.Text = m_stringTable.GetString(StringID.IDS_MONREGIST_PARAM);
            // The access header is built from the same R and W strings that GetAccessText shows in
            // each row.
            m_columnHeader_Access.Text = m_stringTable.GetString(StringID.IDS_MONREGIST_PARAM_R) + "/" + m_stringTable.GetString(StringID.IDS_MONREGIST_PARAM_W);
            m_button_OK.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_OK);
            m_button_Cancel.Text = m_stringTable.GetString(StringID.IDS_TEMPTURNING_CANCEL);

            // Reads control modes and states from m_owner, so m_owner must be assigned before this
            // call.
            CreateRegistItemList();
        }

        #endregion

        #region public関数

        /// <summary>
        /// 現在のモニタ対象を設定する。チャンネルと項目名が同じ行にチェックを付ける
        /// </summary>
        /// <param name="stMonParamDataList">モニタ対象(グリッドの行順)</param>
        public void SetMonParamDataList(List<GRID_DATA> stMonParamDataList)
        {
            m_stMonParamDataList = stMonParamDataList;
            FillListView();
        }

        /// <summary>
        /// OKで決まったモニタ対象を返す: 残したエントリは元の順に元のまま(色・グラフ表示も)、
        /// その後に追加したエントリをリストの順に並べ、行番号は位置 + 2
        /// </summary>
        /// <returns>新しいモニタ対象</returns>
        public List<GRID_DATA> GetMonParamDataList()
        {
            return m_stResultDataList;
        }

        #endregion

        #region イベント

        /// <summary>
        /// OKボタン: チェックされた項目から新しいモニタ対象を作り、OKで閉じる
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void m_button_OK_Click(object sender, EventArgs e)
        {
            // The result is built before DialogResult is set, because setting it closes the dialog
            // and the caller then reads GetMonParamDataList.
            m_stResultDataList = CreateResultList();
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region 内部関数群

        /// <summary>
        /// 両グループの登録可能項目をInitMonParamGridと同じく集めてマージし、
        /// コントロール指示(CATEGORY.CTRL_ORDER)を除いてCH順に並べる
        /// </summary>
        private void CreateRegistItemList()
        {
            List<List<Dictionary<int, State.Data>>> TargetGRRegistMergeList = new List<List<Dictionary<int, State.Data>>>();
            for (int i = 0; i < ConstValuesCH.GRList.Length; i++)
            {
                // Only GR1 uses GR1's mode; any other entry in GRList takes GR2's mode.
                short controlMode = (ENUM_GR.GR1 == ConstValuesCH.GRList[i]) ? m_owner.m_controlMode_GR1 : m_owner.m_controlMode_GR2;
                State controlState;
                m_owner.GetControlState(controlMode, out controlState);

                List<Dictionary<int, State.Data>> GetRegistTargetList = new List<Dictionary<int, State.Data>>();
                controlState.GetRegistDefaultDataList(ConstValuesCH.GRList[i], ref GetRegistTargetList);
                // The category is read from each dictionary's first value, so every dictionary
                // must hold at least one value, or First throws.
                TargetGRRegistMergeList.Add(GetRegistTargetList.FindAll(x => CATEGORY.CTRL_ORDER != x.Values.First().m_category));
            }

            List<Dictionary<int, State.Data>> TargetGRRegistCHList;
            State.MergeTargetList(TargetGRRegistMergeList, out TargetGRRegistCHList);

            // CHごとに、CH内は項目の順に並べる(共通項目はCH1に入る)
            for (int iKey = 0; iKey < ConstValuesCH.CH_MAX; iKey++)
            {
                // The outer loop runs over CH and the inner one over items. Two items A and B,
                // each with keys 0 and 1, give rows A0, B0, A1, B1.
                foreach (Dictionary<int, State.Data> dic in TargetGRRegistCHList)
                {
                    State.Data data;
                    // An item with no entry for this CH gets no row for it, and keys of CH_MAX or
                    // more never become rows.
                    if (dic.TryGetValue(iKey, out data))
                    {
                        RegistItem item = new RegistItem();
                        item.iKey = iKey;
                        item.Data = data;
                        m_registItemList.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// リストを作る: 登録可能項目の行を並べ、モニタ中の項目にチェックを付ける。
        /// 登録可能項目にないモニタ中エントリは末尾にチェック付きで並べる(外せるように)
        /// </summary>
        private void FillListView()
        {
            foreach (GRID_DATA GridData in m_stMonParamDataList)
            {
                // The entry's iCH counts from 1 and the row key from 0; FindRegistItem bridges the
                // two by comparing iKey + 1.
                RegistItem item = FindRegistItem(GridData.iCH, GridData.ParamData.szParamName);
                if (null == item)
                {
                    item = new RegistItem();
                    // The key is set to iCH - 1 so that the label shows the same CH number as the
                    // entry. Data stays null, so the label and access text come from the entry
                    // instead.
                    item.iKey = GridData.iCH - 1;
                    item.Monitored = GridData;
                    m_registItemList.Add(item);
                }
                else if (null == item.Monitored)
                {
                    // Only the first entry with the same CH and name claims the row.
                    item.Monitored = GridData;
                }
                // 同じCH・項目名の2つ目以降のエントリは行を持たず、OKで落ちる
            }

            // BeginUpdate and EndUpdate keep the list from redrawing after every added row.
            m_listView_Param.BeginUpdate();
            foreach (RegistItem item in m_registItemList)
            {
                ListViewItem listItem = new ListViewItem(GetItemLabel(item));
                listItem.SubItems.Add(GetAccessText(item));
                listItem.Checked = (null != item.Monitored);
                // The row and RegistItem point at each other; CreateResultList reads
                // ListItem.Checked through the item.
                listItem.Tag = item;
                item.ListItem = listItem;
                m_listView_Param.Items.Add(listItem);
            }
            m_listView_Param.EndUpdate();
        }

        /// <summary>
        /// CHと項目名で登録可能項目を探す
        /// </summary>
        /// <param name="iCH">CH(1始まり)</param>
        /// <param name="szParamName">項目名</param>
        /// <returns>見つかった行。なければnull</returns>
        private RegistItem FindRegistItem(int iCH, string szParamName)
        {
            // Rows with no Data, which were appended for entries not in the list, are skipped, so
            // they are never matched. Names are compared exactly, case included.
            return m_registItemList.Find(x => null != x.Data && x.iKey + 1 == iCH && x.Data.m_szParamName == szParamName);
        }

        /// <summary>
        /// OKの結果を作る: チェックが残ったモニタ中エントリを元の順に(同じオブジェクトのまま)、
        /// 続いて新しくチェックした項目をリストの順にCreateGridDataで作って色を付け、
        /// 全エントリの行番号を位置 + 2、列を2にする
        /// </summary>
        /// <returns>新しいモニタ対象</returns>
        private List<GRID_DATA> CreateResultList()
        {
            List<GRID_DATA> result = new List<GRID_DATA>();

            // 残すエントリ(元の順)
            foreach (GRID_DATA GridData in m_stMonParamDataList)
            {
                // Entries are found by reference, so a duplicate entry that never claimed a row
                // finds nothing and is left out.
                RegistItem item = m_registItemList.Find(x => x.Monitored == GridData);
                if (null != item && item.ListItem.Checked)
                {
                    result.Add(GridData);
                }
            }

            // 追加するエントリ(リストの順)
            foreach (RegistItem item in m_registItemList)
            {
                // Only rows that had no entry when opened and are now checked become new entries;
                // rows that were checked already are the kept entries above.
                if (null == item.Monitored && item.ListItem.Checked)
                {
                    // Appended rows always have a Monitored entry, so the null Data passed here
                    // can only come from registrable rows, which always have Data.
                    GRID_DATA GridData = m_owner.CreateGridData(item.iKey, item.Data);
                    // 位置の色(位置0が青)。9つ目からは既定の色のまま
                    if (result.Count < MONITOR_COLORS.Length)
                    {
                        // The color index is the entry's final position, which includes the kept
                        // entries: with three kept, the first new entry gets index 3, Orange.
                        GridData.ParamData.monitorColor = MONITOR_COLORS[result.Count];
                    }
                    result.Add(GridData);
                }
            }

            // UpdateMonGridは1エントリ1行を順に作り直すので、行番号は位置 + 2
            for (int i = 0; i < result.Count; i++)
            {
                // For example, the third entry (i = 2) gets row 4. Kept entries are the caller's
                // own objects, so they are renumbered in place.
                result[i].ParamData.iRowIndex = i + FIRST_ITEM_ROW;
                result[i].ParamData.iColIndex = VALUE_COL;
            }

            return result;
        }

        /// <summary>
        /// 行の表示名: グリッドと同じ "CH&lt;n&gt;&lt;項目名&gt;"、共通項目は項目名だけ(UpdateMonGridと同じ)
        /// </summary>
        private static string GetItemLabel(RegistItem item)
        {
            COMMON_DATA_FLG commflg;
            string szParamName;
            if (null != item.Data)
            {
                commflg = item.Data.m_commflg;
                szParamName = item.Data.m_szParamName;
            }
            else
            {
                commflg = item.Monitored.ParamData.CHCommflg;
                szParamName = item.Monitored.ParamData.szParamName;
            }

            // Common items show the name alone, though they are stored under key 0.
            if (COMMON_DATA_FLG.TRUE == commflg)
            {
                return szParamName;
            }
            // For example, key 1 with the name "Temp" gives "CH2Temp".
            return "CH" + (item.iKey + 1).ToString() + szParamName;
        }

        /// <summary>
        /// 行のアクセス表示(R / W / RW)
        /// </summary>
        private string GetAccessText(RegistItem item)
        {
            // The item's own data comes first; only appended rows fall back to the monitored
            // entry's access.
            ACCESS access = (null != item.Data) ? item.Data.m_access : item.Monitored.ParamData.Data_Access;
            switch (access)
            {
                case ACCESS.READ:
                    return m_stringTable.GetString(StringID.IDS_MONREGIST_PARAM_R);

                case ACCESS.WRITE:
                    return m_stringTable.GetString(StringID.IDS_MONREGIST_PARAM_W);

                // Any access value other than READ or WRITE shows as RW.
                default:
                    return m_stringTable.GetString(StringID.IDS_MONREGIST_PARAM_RW);
            }
        }

        #endregion
    }
}
