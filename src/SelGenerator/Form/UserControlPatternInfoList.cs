/*
 * Shows a list of numbered patterns held in a sorted dictionary keyed by pattern number. From it
 * the user can add, edit and remove patterns, mark one as the default for drawing, and import or
 * export them. Initialize hands in the dictionary and the dispensing method, and AxisPattern
 * supplies the axis bitmask used when reading and importing steps. Every change to the dictionary
 * ends in RefreshDataGridView, which rebuilds the rows, re-derives the button states and default
 * marker, and raises DataGridViewChanged. Export writes the patterns as nested tags; import reads
 * that format or a whole project file, then copies the patterns into the list by replace or merge.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.Utility;
using static BranoFen.Windows.SelGenerator.DispensingSpecification;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace BranoFen.Windows.SelGenerator.Form
{
    /// <summary>
    /// パターン情報一覧を扱うユーザコントロールクラス
    /// </summary>
    public partial class UserControlPatternInfoList : UserControl
    {
        #region <列挙型>
        /// <summary>
        /// 階層型文書用プロパティ名を表す列挙型
        /// </summary>
        private enum HierarchyProperties
        {
            /// <summary>パターン情報</summary>
            PatternInfo
        }

        /// <summary>
        /// ファイル種別を表す列挙型
        /// </summary>
        private enum FileType
        {
            #region <値の宣言>
            /// <summary>不正なファイル</summary>
            Illegal,
            /// <summary>単一パターンファイル</summary>
            PatternFile,
            /// <summary>プロジェクトファイル</summary>
            ProjectFile
            #endregion
        }
        #endregion

        #region <定数>
        /// <summary>先頭の階層型文書用プロパティ名</summary>
        private const string HierarchyPropertiesBase = "PatternInfo";
        #endregion

        #region <メンバー変数>
        /// <summary>軸構成情報</summary>
        private ushort m_axisPattern;

        /// <summary>吐出方式情報一覧</summary>
        private DispensingMethodBase m_dispensingMethod;

        /// <summary>パターン情報一覧</summary>
        private SortedDictionary<int, PatternInfo> m_patternInfoList = new SortedDictionary<int, PatternInfo>();
        #endregion

        #region <プロパティ/イベント宣言>
        /// <summary>DataGridViewが変化したときに発生するイベントハンドラ</summary>
        [Browsable(true)]
        [Description("DataGridViewが変化したときに発生します")]
        [Category("ユーザーイベント")]
        public event EventHandler<EventArgs> DataGridViewChanged;

        /// <summary>
        /// 設定し動作する機能のエリアを定義したビットマスク
        /// </summary>
        public ushort AxisPattern {
            #region <set(値の設定処理)>
            // Write-only: the stored mask is read by DeserializeProperties, passed to the pattern
            // dialogs and applied to every imported step, so it must be set before those run.
            set {
                m_axisPattern = value;
            }
            #endregion
        }

        /// <summary>図面表示に用いる既定動作パターン番号</summary>
        /// <remarks>一覧に該当するパターンが存在しない場合は <c>null</c> をとる。</remarks>
        public int? DefaultPatternNumberForDrawingItems {
            // Initialize seeds this from the dispensing method, and RefreshDataGridView sets it to
            // null whenever no listed pattern has that number, so after a refresh a non-null value
            // always names an existing row.
            get;
            set;
        }
        #endregion

        #region <コンストラクタ>
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlPatternInfoList()
        {
            InitializeComponent();

            // Sizes each column to fit its longest allowed text written in wide 'W' characters:
            // five for the number and 32 for the name, per MaxInputLength.
            ColumnPatternNumber.Width = ControlUtility.MeasureStringWidth(dataGridViewPatternInfoList, new string('W', ColumnPatternNumber.MaxInputLength));
            ColumnPatternName.Width = ControlUtility.MeasureStringWidth(dataGridViewPatternInfoList, new string('W', ColumnPatternName.MaxInputLength));

            // 各DataGridViewColumnの合計サイズを求める
            int width = 0;
            // Sums all three columns, including the marker column whose width comes from the
            // resources, so the grid can be sized exactly to its content.
            foreach (DataGridViewColumn column in dataGridViewPatternInfoList.Columns)
            {
                width += column.Width;
            }
            // パターン一覧の幅を明示的に指定
            dataGridViewPatternInfoList.Width = width;
            // パターン名称を表示する列の幅を充足させる
            ColumnPatternName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Switching the name column to Fill stretches it over any leftover grid width, and
            // switching back to NotSet keeps that width fixed from then on.
            ColumnPatternName.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            // DataGridView以下の領域をVerticalScrollBarの幅分だけ確保しておく
            width += SystemInformation.VerticalScrollBarWidth;
            // Widening the grid by a scroll bar's width leaves room for a vertical scroll bar
            // without squeezing the columns; the group box is then sized around the grid's margins
            // and its own padding.
            dataGridViewPatternInfoList.Width = width;

            // pattern info list
            groupBoxRegisterPatternInfo.Width = width + dataGridViewPatternInfoList.Margin.Left + dataGridViewPatternInfoList.Margin.Right + groupBoxRegisterPatternInfo.Padding.Left + groupBoxRegisterPatternInfo.Padding.Right;
            
        }
        #endregion

        #region <関数>
        /// <summary>
        /// Rebuilds every row from m_patternInfoList in ascending pattern number order, then
        /// re-derives the default marker, the button states and the current row. patternNumber
        /// names the row to select afterwards; null, or a number not in the list, leaves no current
        /// cell. For example, with keys 0, 3 and 7 and patternNumber 3, the rows read 0, 3, 7 and
        /// the second row becomes current. Every edit path calls this last so the grid and the
        /// dictionary stay in step.
        /// </summary>
        private void RefreshDataGridView(int? patternNumber)
        {
            this.dataGridViewPatternInfoList.Rows.Clear();

            int? doSelectionRowIndex = null;
            int? doSelectDefaultPatternRowIndex = null;
            foreach (KeyValuePair<int, PatternInfo> kvpair in m_patternInfoList)
            {
                // Cells are placed by column Index rather than by position, so reordering the
                // designer columns does not misplace values; the marker cell starts empty.
                object[] rowObjects = new object[this.dataGridViewPatternInfoList.Columns.Count];
                rowObjects[ColumnDefaultPattern.Index] = "";
                rowObjects[ColumnPatternNumber.Index] = StringUtility.ToString(kvpair.Key);
                rowObjects[ColumnPatternName.Index] = kvpair.Value.PatternName;
                this.dataGridViewPatternInfoList.Rows.Add(rowObjects);

                // Rows.Count - 1 is the index of the row just added, since rows are appended one
                // per key.
                if (patternNumber != null && patternNumber == kvpair.Key)
                {
                    doSelectionRowIndex = dataGridViewPatternInfoList.Rows.Count - 1;
                }

                if (DefaultPatternNumberForDrawingItems != null && DefaultPatternNumberForDrawingItems == kvpair.Key)
                {
                    doSelectDefaultPatternRowIndex = dataGridViewPatternInfoList.Rows.Count - 1;
                }
            }

            // Only the row matching the default number gets the '*' marker; a default number no
            // longer in the list is dropped here.
            if (doSelectDefaultPatternRowIndex != null)
            {
                dataGridViewPatternInfoList[ColumnDefaultPattern.Index, (int)doSelectDefaultPatternRowIndex].Value = "*";
            }
            else
            {
                DefaultPatternNumberForDrawingItems = null;
            }

            if(DefaultPatternNumberForDrawingItems != null)
            {
                buttonReset.Enabled = true;
            }
            else
            {
                buttonReset.Enabled = false;
            }

            // 513 entries matches the 0 to 512 range that buttonAdd_Click searches for a free
            // number, so Add is offered only while the count is below that.
            if (m_patternInfoList.Count >= 513)
            {
                this.buttonAdd.Enabled = false;
            }
            else
            {
                this.buttonAdd.Enabled = true;
            }

            // Export is offered only when there is at least one pattern to write.
            if (m_patternInfoList.Count > 0)
            {
                this.buttonExport.Enabled = true;
            }
            else
            {
                this.buttonExport.Enabled = false;
            }

            // Column 0 is enough because FullRowSelect selects the whole row from any of its
            // cells; setting null leaves no current row.
            if (patternNumber != null && doSelectionRowIndex != null)
            {
                dataGridViewPatternInfoList.CurrentCell = dataGridViewPatternInfoList[0, (int)doSelectionRowIndex];
            }
            else
            {
                dataGridViewPatternInfoList.CurrentCell = null;
            }

            // Raised after every rebuild, including the one from Initialize, so listeners see each
            // change of rows.
            DataGridViewChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// 自身の情報をシリアライズする処理
        /// </summary>
        /// <param name="stringList">文字列情報</param>
        /// <param name="hierarchy">階層情報</param>
        private void SerializeProperties(List<string> stringList, int hierarchy)
        {
            // Writes each pattern as a PatternInfo start tag at this hierarchy, then the pattern's
            // own lines one level deeper, then a matching end tag, in ascending key order. The key
            // is handed to PatternInfo; on reading, DeserializeProperties takes the key from
            // PatternInfo's return value instead. buttonExport_Click calls this at level 1 inside
            // the base tag.
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);

            foreach (KeyValuePair<int, PatternInfo> kvpair in m_patternInfoList)
            {
                stringList.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PatternInfo));

                kvpair.Value.SerializeProperties(stringList
                                                , hierarchy + 1
                                                , kvpair.Key);
                stringList.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(HierarchyProperties), HierarchyProperties.PatternInfo));
            }
        }

        /// <summary>
        /// 自身の情報をデシリアライズする処理
        /// </summary>
        /// <param name="stringList">文字列情報</param>
        /// <param name="hierarchy">階層情報</param>
        private SortedDictionary<int, PatternInfo> DeserializeProperties(List<string> stringList, int hierarchy)
        {
            // Scans for start tags at exactly this indent, skipping end tags and deeper lines, and
            // turns each PatternInfo block into an entry keyed by the number the pattern reports.
            // A tag name not in HierarchyProperties makes Enum.Parse throw, and a repeated pattern
            // number makes Add throw; both propagate to the caller, where the import shows an
            // error.
            SortedDictionary<int, PatternInfo> patternInfo = new SortedDictionary<int, PatternInfo>();
            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            for (int index = 0; index < stringList.Count; index++)
            {
                string line = stringList[index];
                if (line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<") && !line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</"))
                {
                    HierarchyProperties aHierarchyProperties = (HierarchyProperties)Enum.Parse(typeof(HierarchyProperties), FileUtility.ExtractStartTagXML(line));
                    switch (aHierarchyProperties)
                    {
                        case HierarchyProperties.PatternInfo:
                            // SearchEndTagXML gives the index of the matching end tag; if it does
                            // not lie after the start tag, the block is skipped and scanning
                            // continues on the next line.
                            int iEndTag = FileUtility.SearchEndTagXML(stringList, index, hierarchy, typeof(HierarchyProperties), HierarchyProperties.PatternInfo);      //対応終了タグ検索
                            if (index < iEndTag)
                            {
                                List<string> stringChildList = stringList.GetRange(index, iEndTag - index);                //対応終了タグの範囲の文字列取得
                                try
                                {
                                    PatternInfo patternInfoDetail = new PatternInfo();
                                    // m_axisPattern is passed so each pattern is read against the
                                    // current axis configuration.
                                    int patternNumber = patternInfoDetail.DeserializeProperties(stringChildList, hierarchy + 1, m_axisPattern);
                                    patternInfo.Add(patternNumber, patternInfoDetail);
                                }
                                catch
                                {
                                    throw;
                                }
                                // Jumping to the end tag, plus the loop increment, resumes
                                // scanning just after the block so its inner lines are not scanned
                                // again.
                                index = iEndTag;
                            }
                            break;
                    }
                }
            }
            return patternInfo;
        }
        #endregion

        #region <メンバー関数/メンバークラス関数>
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="patternInfoList">パターン情報一覧</param>
        /// <param name="dispensingMethod">吐出方式情報一覧</param>
        public void Initialize(SortedDictionary<int, PatternInfo> patternInfoList, DispensingMethodBase dispensingMethod)
        {
            // The caller's dictionary is kept by reference, so add, edit, remove and import change
            // the caller's collection directly. The button handlers read m_dispensingMethod's
            // type, so this must run before any of them.
            m_patternInfoList = patternInfoList;
            m_dispensingMethod = dispensingMethod;

            // Seeds the default from the method; the refresh below clears it if that number is not
            // in the list.
            DefaultPatternNumberForDrawingItems = m_dispensingMethod.DefaultMovingPatternNo;

            RefreshDataGridView(null);
        }
        #endregion

        #region <メンバー関数/ユーザーイベント処理>
        private void dataGridViewPatternInfoList_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and set-as-default act on exactly one row, while remove accepts any number of
            // selected rows.
            int selectedRowsCount = dataGridViewPatternInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (selectedRowsCount == 1)
            {
                this.buttonSetAsDefaultPattern.Enabled = true;
                this.buttonEdit.Enabled = true;
            }
            else
            {
                this.buttonSetAsDefaultPattern.Enabled = false;
                this.buttonEdit.Enabled = false;
            }

            if (selectedRowsCount > 0)
            {
                this.buttonRemove.Enabled = true;
            }
            else
            {
                this.buttonRemove.Enabled = false;
            }
        }

        private void buttonSetAsDefaultPattern_Click(object sender, EventArgs e)
        {
            // The count is checked again before reading SelectedRows[0], which needs exactly one
            // selected row.
            if (dataGridViewPatternInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected) != 1)
            {
                MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0057, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int patternNumber;
            try
            {
                // The number is read back from the cell text; text that is not an integer shows
                // ErrorString0138 and leaves the default unchanged.
                patternNumber = int.Parse(StringUtility.ToString(dataGridViewPatternInfoList.SelectedRows[0].Cells[ColumnPatternNumber.Index].Value));
            }
            catch
            {
                MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0138, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DefaultPatternNumberForDrawingItems = patternNumber;

            // Rebuilding redraws the '*' marker on the new row, keeps that row selected and
            // enables Reset.
            RefreshDataGridView(patternNumber);
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Clears the default and blanks every marker cell in place without rebuilding the
            // rows, so the selection stays and DataGridViewChanged is not raised.
            DefaultPatternNumberForDrawingItems = null;
            for (int r = 0; r < dataGridViewPatternInfoList.Rows.Count; r++)
            {
                dataGridViewPatternInfoList[ColumnDefaultPattern.Index, r].Value = "";
            }
            buttonReset.Enabled = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            int? newPatternNumber = null;
            // Picks the lowest unused number from 0 to 512, e.g. keys 0, 1 and 3 give 2.
            for (int patternNumber = 0; patternNumber <= 512; patternNumber++)
            {
                if (!m_patternInfoList.ContainsKey(patternNumber))
                {
                    newPatternNumber = patternNumber;
                    break;
                }
            }
            // Only the dispensing specification goes on to the pattern dialog; every other
            // specification returns without doing anything.
            switch (Settings.SelGeneratorSpecification)
            {
                case SelGeneratorSpecification.Dispensing:
                    break;
                case SelGeneratorSpecification.Soldering:
                    return;
                case SelGeneratorSpecification.ScrewTightening:
                    return;
                default:
                    return;
            }
            // The dialog is told whether the method is the point type; GetType().Equals matches
            // the exact runtime type, so a subclass would not count.
            bool isMotorPoint = false;
            if (m_dispensingMethod.GetType().Equals(typeof(DispensingMethodPoint)))
            {
                isMotorPoint = true;
            }

            CobwebbingPreventionPatternSetForm form = new CobwebbingPreventionPatternSetForm(m_patternInfoList, (int)newPatternNumber, m_axisPattern, isMotorPoint);
            // The dialog gets the shared dictionary itself; on OK the grid is rebuilt with the
            // dialog's reported pattern number selected, and on cancel nothing is refreshed.
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshDataGridView(form.PatternNumber);
            }
            form.Dispose();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (dataGridViewPatternInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected) != 1)
            {
                MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0057, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int patternNumber;
            try
            {
                // As in buttonSetAsDefaultPattern_Click, the number comes from the cell text and a
                // parse failure shows ErrorString0138.
                patternNumber = int.Parse(StringUtility.ToString(dataGridViewPatternInfoList.SelectedRows[0].Cells[ColumnPatternNumber.Index].Value));
            }
            catch
            {
                MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0138, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool isMotorPoint = false;
            if (m_dispensingMethod.GetType().Equals(typeof(DispensingMethodPoint)))
            {
                isMotorPoint = true;
            }

            // The selected number is handed to the dialog, and after OK the row for the number the
            // dialog reports is selected.
            CobwebbingPreventionPatternSetForm form = new CobwebbingPreventionPatternSetForm(m_patternInfoList, patternNumber, m_axisPattern, isMotorPoint);
            if (form.ShowDialog() == DialogResult.OK)
            {
                RefreshDataGridView(form.PatternNumber);
            }
            form.Dispose();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // Each selected row's number is removed from the dictionary; a row whose text fails to
            // parse shows ErrorString0139 and the loop moves on to the rest. Removing the default
            // pattern's number makes the following refresh clear the default.
            foreach (DataGridViewRow row in dataGridViewPatternInfoList.SelectedRows)
            {
                try
                {
                    int patternNumber = int.Parse(StringUtility.ToString(row.Cells[ColumnPatternNumber.Index].Value));
                    m_patternInfoList.Remove(patternNumber);
                }
                catch
                {
                    MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0139, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    continue;
                }
            }

            RefreshDataGridView(null);
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The import format depends on the exact dispensing method type: point and line each
            // have their own pattern file filter, and any other type ends the import before a
            // dialog opens.
            Type dispensingMethodType = m_dispensingMethod.GetType();

            string filePath;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.FileName = "";
                ofd.Title = SelGenerator.Properties.Resources.String0146;
                if (dispensingMethodType == typeof(DispensingMethodPoint))
                {
                    ofd.Filter = SelGenerator.Properties.Resources.String0289 + "|" + SelGenerator.Properties.Resources.String0035;
                }
                else if (dispensingMethodType == typeof(DispensingMethodLine))
                {
                    ofd.Filter = SelGenerator.Properties.Resources.String0290 + "|" + SelGenerator.Properties.Resources.String0035;
                }
                else{
                    return;
                }
                ofd.FilterIndex = 1;
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                filePath = ofd.FileName;
            }

            // The extension decides the reader: a pattern file counts only when it belongs to the
            // current method type, e.g. .sgpsmld with the point method stays Illegal, while a
            // project file is accepted for either type.
            FileType selectedFileType = FileType.Illegal;
            FileInfo fileInfo = new FileInfo(filePath);
            switch (fileInfo.Extension)
            {
                case ".sgpsmpd":
                    if (dispensingMethodType == typeof(DispensingMethodPoint))
                    {
                        selectedFileType = FileType.PatternFile;
                    }
                    break;
                case ".sgpsmld":
                    if (dispensingMethodType == typeof(DispensingMethodLine))
                    {
                        selectedFileType = FileType.PatternFile;
                    }
                    break;
                case ".sgprjd":
                    selectedFileType = FileType.ProjectFile;
                    break;
                default:
                    break;
            }
            if (selectedFileType == FileType.Illegal)
            {
                MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0013, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool merged = false;
            bool overwrite = false;

            // The merge and overwrite choices are asked only when patterns already exist; with an
            // empty list both stay false and the list is simply filled. Cancelling that dialog
            // ends the import with no change.
            if (m_patternInfoList.Count > 0)
            {
                using (DispensingPatternInfoImportDetailsForm dispensingPatternInfoImportDetails = new DispensingPatternInfoImportDetailsForm())
                {
                    if (dispensingPatternInfoImportDetails.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    merged = dispensingPatternInfoImportDetails.IsMerge;
                    overwrite = dispensingPatternInfoImportDetails.IsOverwrite;
                }
            }

            SortedDictionary<int, PatternInfo> patternInfoListFromFile = new SortedDictionary<int, PatternInfo>();

            switch (selectedFileType)
            {
                case FileType.PatternFile:
                    try
                    {
                        List<string> lines = new List<string>(File.ReadAllLines(filePath));

                        int hierarchy = 0;

                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        // Only the outermost base tags at level 0 are searched, and only the lines
                        // between them are parsed, at level 1, as buttonExport_Click wrote them.
                        // Without both tags in that order nothing is read and the set stays empty.
                        int node = lines.IndexOf(indent + FileUtility.CleateStartTagSaveProject(HierarchyPropertiesBase));
                        int end = lines.IndexOf(indent + FileUtility.CleateEndTagSaveProject(HierarchyPropertiesBase));
                        if (0 <= node && node < end)
                        {
                            List<string> nodeLines = lines.GetRange(node + 1, end - node - 1);
                            patternInfoListFromFile = DeserializeProperties(nodeLines, hierarchy + 1);
                        }
                    }
                    catch
                    {
                        // Any read or parse failure, including a duplicate pattern number, shows
                        // ErrorString0013 and leaves the list as it was, since nothing has been
                        // changed yet.
                        MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0013, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
                case FileType.ProjectFile:
                    try
                    {
                        List<string> fileLines = new List<string>(File.ReadAllLines(filePath));
                        // A project file is read as a whole, and only the pattern list for the
                        // current method type is taken from it.
                        Project project = new Project();
                        project.ReadProjectClass(fileLines, 0);

                        if (dispensingMethodType == typeof(DispensingMethodPoint))
                        {
                            patternInfoListFromFile = project.DispensingSpecification.DispensingPatternPoint.DispensingPatternList;
                        }
                        else if (dispensingMethodType == typeof(DispensingMethodLine))
                        {
                            patternInfoListFromFile = project.DispensingSpecification.DispensingPatternLine.DispensingPatternList;
                        }
                        else
                        {
                            MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0013, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(SelGenerator.Properties.Resources.ErrorString0013, SelGenerator.Properties.Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
            }

            // Replace mode clears the list only after the file has been read, so a failed read
            // returns before this point and never empties it; a read that finds no patterns still
            // clears it.
            if (!merged)
            {
                m_patternInfoList.Clear();
            }

            foreach (KeyValuePair<int, PatternInfo> patternInfoPair in patternInfoListFromFile)
            {
                // Each pattern and step goes through GetCopy before being changed or stored, and
                // each step then takes the current axis mask.
                PatternInfo patternInfo = patternInfoPair.Value.GetCopy();
                SortedDictionary<int, StepInfo> stepInfoList = new SortedDictionary<int, StepInfo>();
                foreach (KeyValuePair<int, StepInfo> key in patternInfoPair.Value.StepInfoList)
                {
                    StepInfo stepInfo = key.Value.GetCopy();
                    stepInfo.AxisPattern = m_axisPattern;

                    // Coordinates for axes the current mask does not enable are reset to their
                    // attribute defaults, e.g. with Z not enabled every imported PositionZ becomes
                    // the PositionZ default.
                    if (!Define.IsEffectiveX(m_axisPattern))
                    {
                        stepInfo.PositionX = (double)StepInfo.Attribute.PositionX.DefaultValue.Value;
                    }
                    if (!Define.IsEffectiveY(m_axisPattern))
                    {
                        stepInfo.PositionY = (double)StepInfo.Attribute.PositionY.DefaultValue.Value;
                    }
                    if (!Define.IsEffectiveZ(m_axisPattern))
                    {
                        stepInfo.PositionZ = (double)StepInfo.Attribute.PositionZ.DefaultValue.Value;
                    }
                    if (!Define.IsEffectiveR(m_axisPattern))
                    {
                        stepInfo.RotationR = (double)StepInfo.Attribute.RotationR.DefaultValue.Value;
                    }
                    stepInfoList.Add(key.Key, stepInfo);
                }
                patternInfo.StepInfoList.Clear();
                patternInfo.StepInfoList = stepInfoList;
                // On a number clash the imported pattern replaces the existing one only when
                // overwrite was chosen; otherwise the existing pattern stays and the imported one
                // is dropped.
                if (m_patternInfoList.ContainsKey(patternInfoPair.Key))
                {
                    if (overwrite)
                    {
                        m_patternInfoList.Remove(patternInfoPair.Key);
                        m_patternInfoList.Add(patternInfoPair.Key, patternInfo);
                    }
                }
                else
                {
                    m_patternInfoList.Add(patternInfoPair.Key, patternInfo);
                }
            }

            RefreshDataGridView(null);
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // The save filter, and the default extension derived from it, follow the dispensing
            // method type; any other type ends the export without a dialog.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "";
            sfd.Title = SelGenerator.Properties.Resources.String0149;

            Type dispensingMethodType = m_dispensingMethod.GetType();
            if (dispensingMethodType == typeof(DispensingMethodPoint))
            {
                sfd.Filter = SelGenerator.Properties.Resources.String0289;
            }
            else if (dispensingMethodType == typeof(DispensingMethodLine))
            {
                sfd.Filter = SelGenerator.Properties.Resources.String0290;
            }
            else{
                return;
            }
            // The default extension is the text after the filter's last '.', e.g. a filter ending
            // in '*.abc' gives 'abc'.
            int extensionIndex = sfd.Filter.LastIndexOf('.');
            sfd.DefaultExt = sfd.Filter.Substring(extensionIndex + 1, sfd.Filter.Length - extensionIndex - 1);
            sfd.FilterIndex = 1;
         
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            List<string> lines = new List<string>();

            int hierarchy = 0;

            string indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // The file is the base tag at level 0 wrapping each pattern block at level 1, the same
            // layout that the pattern-file branch of buttonImport_Click reads back.
            lines.Add(indent + FileUtility.CleateStartTagSaveProject(HierarchyPropertiesBase));
            SerializeProperties(lines, hierarchy + 1);
            lines.Add(indent + FileUtility.CleateEndTagSaveProject(HierarchyPropertiesBase));
            string[] writearray = lines.ToArray();

            // Lines are written as UTF-8, replacing any existing file at the chosen path.
            Encoding aEncoding = Encoding.GetEncoding("utf-8");
            File.WriteAllLines(sfd.FileName, writearray, aEncoding);

        }
        #endregion
    }
}
