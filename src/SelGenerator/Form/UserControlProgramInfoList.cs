/*
 * Shows a sorted map from program number to ProgramInfo as a grid, one row per entry, with a
 * default-program marker column and one checkbox column for each of bits B15 to B0 of the outport
 * pattern. The dictionary and the soldering method are handed in by Initialize, which must run
 * before any button is used, because the handlers read m_solderingMethod and change the caller's
 * dictionary in place. Add, edit, remove, set-default and import each change that dictionary or
 * the default number and then call RefreshDataGridView. That method rebuilds every row, fixes the
 * button states and raises DataGridViewChanged. Export writes the same ProgramInfoList tag layout
 * that import of a program file reads back.
 */
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Properties;
using static BranoFen.Windows.SelGenerator.SolderingSpecification;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BranoFen.Windows.SelGenerator.Form
{
    public partial class UserControlProgramInfoList : UserControl
    {
        #region DataGridView変更時イベント

        /// <summary>
        /// DataGridView変更時に発生するイベント
        /// </summary>
        [Browsable(true)]
        [Description("DataGridViewが変化したときに発生します")]
        [Category("ユーザーイベント")]
        public event EventHandler<EventArgs> DataGridViewChanged;

        #endregion

        /// <summary>
        /// シリアライズ/デシリアライズで使用する要素名
        /// </summary>
        private const string HierarchyPropertiesBase = "ProgramInfoList";

        /// <summary>
        /// シリアライズ/デシリアライズで使用する枝要素名の列挙型定義
        /// </summary>
        enum HierarchyProperties
        {
            /// <summary>
            /// This is the only tag name at the scanned depth, so Enum.Parse in
            /// DeserializeProperties throws on any other start tag found there.
            /// </summary>
            ProgramInfo,    // プログラム情報
        };

        /// <summary>
        /// ファイル種別の列挙型定義
        /// </summary>
        private enum FileType
        {
            /// <summary>
            /// Illegal is the starting value; import rejects the file unless the extension switch
            /// sets one of the other two.
            /// </summary>
            Illegal = 0,    // 不一致ファイル
            ProgramFile = 1,    // プログラムファイル
            ProjectFile = 2,    // プロジェクトファイル
        };

        /// <summary>
        /// デフォルトプログラム番号
        /// </summary>
        /// <remarks>SelGen独自の機能で、動作に必須ではない。
        /// 点制御で、INSERTデータの必要なフィールド内容を編集する機能があり、
        /// そこから点登録やパターン点登録を行う場合、プログラム番号の編集が不要になるのは便利。。。</remarks>
        public int? DefaultProgramNumberForDrawingItems { get; set; }

        /// <summary>
        /// Sorted by program number, so rows appear in ascending order. Initialize replaces this
        /// with the caller's own instance, so later changes land in the caller's dictionary.
        /// </summary>
        private SortedDictionary<int, ProgramInfo> m_programInfoList = new SortedDictionary<int, ProgramInfo>();
        /// <summary>
        /// Zero until MaskUnusedProgramSelectionSignalBits runs; it is passed to the add and edit
        /// dialogs.
        /// </summary>
        private int m_programSelectionSignalOutportCount;                   // プログラム選択ビット数
        /// <summary>
        /// Null until Initialize; the import and export handlers call GetType on it.
        /// </summary>
        private SolderingMethodBase m_solderingMethod;

        public UserControlProgramInfoList()
        {
            InitializeComponent();

            // Each width is that of 'W' repeated MaxInputLength times (5 for the number, 32 for
            // the name), so the longest allowed input fits.
            ColumnProgramNumber.Width = ControlUtility.MeasureStringWidth(dataGridViewProgramInfoList, new string('W', ColumnProgramNumber.MaxInputLength));
            ColumnProgramName.Width = ControlUtility.MeasureStringWidth(dataGridViewProgramInfoList, new string('W', ColumnProgramName.MaxInputLength));
            // The sum of all column widths becomes the grid width, so no horizontal space is left
            // over at first.
            int width = 0;
            foreach(var column in dataGridViewProgramInfoList.Columns)
            {
                width += ((DataGridViewColumn)column).Width;
            }
            dataGridViewProgramInfoList.Width = width;
            // Switching the name column to Fill and straight back to NotSet settles its width
            // against the grid width set just above.
            ColumnProgramName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ColumnProgramName.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            // Adding room for the vertical scroll bar keeps the last bit column from being covered
            // when many rows are present.
            width += SystemInformation.VerticalScrollBarWidth;
            dataGridViewProgramInfoList.Width = width;
            // The group box also takes the grid's left and right margins and its own padding, so
            // the grid fits inside it.
            groupBoxRegisterProgramInfo.Width = width + dataGridViewProgramInfoList.Margin.Left + dataGridViewProgramInfoList.Margin.Right + groupBoxRegisterProgramInfo.Padding.Left + groupBoxRegisterProgramInfo.Padding.Right;
        }

        /// <summary>
        /// Rebuilds all rows from m_programInfoList. programNumber picks the row that becomes
        /// current; null, or a number not in the list, leaves no current cell.
        /// </summary>
        private void RefreshDataGridView(int? programNumber)
        {
            dataGridViewProgramInfoList.Rows.Clear();

            int? rowIndex = null;
            int? indexRowForDrawingItems = null;
            foreach( var programInfo in m_programInfoList )
            {
                // Cells are placed by each column's Index, so the array follows the column order
                // set in the designer.
                var cellData = new object[dataGridViewProgramInfoList.Columns.Count];
                cellData[ColumnDefaultProgram.Index] = "";
                cellData[ColumnProgramNumber.Index] = StringUtility.ToString( programInfo.Key );
                cellData[ColumnProgramName.Index] = programInfo.Value.Name;
                for( int i = ColumnB15.Index; i <= ColumnB0.Index; i++ )
                {
                    // The bit tested is ColumnB0.Index - i, so the B15 column tests 1<<15 and the
                    // B0 column tests 1<<0. For example, OutportPattern 5 (binary 101) checks only
                    // B2 and B0.
                    if( (programInfo.Value.OutportPattern & (1 << (ColumnB0.Index - i))) != 0 )
                    {
                        cellData[i] = CheckState.Checked;
                    }
                    else
                    {
                        cellData[i] = CheckState.Unchecked;
                    }
                }
                dataGridViewProgramInfoList.Rows.Add( cellData );

                // Records the row of the requested program so it can be made current after every
                // row exists.
                if ((programNumber != null) && (programNumber == programInfo.Key))
                {
                    rowIndex = dataGridViewProgramInfoList.Rows.Count - 1;
                }
                // Records the row that gets the "*" default marker.
                if ((DefaultProgramNumberForDrawingItems != null) && (DefaultProgramNumberForDrawingItems == programInfo.Key))
                {
                    indexRowForDrawingItems = dataGridViewProgramInfoList.Rows.Count - 1;
                }
            }

            if( indexRowForDrawingItems != null)
            {
                dataGridViewProgramInfoList[ColumnDefaultProgram.Index, (int)indexRowForDrawingItems].Value = "*";
            }
            else
            {
                // The default number no longer matches any entry, for example after that program
                // was removed, so it is dropped.
                DefaultProgramNumberForDrawingItems = null;
            }
            if( DefaultProgramNumberForDrawingItems.HasValue )
            {
                buttonReset.Enabled = true;
            }
            else
            {
                buttonReset.Enabled = false;
            }
            // 65536 entries fill every number from 0 to 65535 that buttonAdd_Click searches, so
            // Add is disabled when no free number is left.
            if( m_programInfoList.Count >= 65536 )
            {
                buttonAdd.Enabled = false;
            }
            else
            {
                buttonAdd.Enabled = true;
            }
            // Export is allowed only when at least one entry exists.
            if( m_programInfoList.Count > 0 )
            {
                buttonExport.Enabled = true;
            }
            else
            {
                buttonExport.Enabled = false;
            }

            if( ( programNumber == null ) ||
                ( rowIndex == null ) )
            {
                dataGridViewProgramInfoList.CurrentCell = null;
            }
            else
            {
                // Column 0 of the matching row becomes current, which selects that whole row in
                // FullRowSelect mode.
                dataGridViewProgramInfoList.CurrentCell = dataGridViewProgramInfoList[0, (int)rowIndex];
            }
            // Raised after every rebuild, including the one done by Initialize.
            this.DataGridViewChanged?.Invoke(this, new EventArgs() {});
        }

        /// <summary>
        /// Writes one ProgramInfo start and end tag pair per entry at the given depth. ProgramInfo
        /// writes its own fields, together with the key, one level deeper. Entries come out in
        /// ascending number order.
        /// </summary>
        private void SerializeProperties(List<string> stringList, int hierarchy)
        {
            string indent = FileUtility.CleateIndentSaveProject( hierarchy );

            // プログラム情報のリスト
            foreach( var programInfo in m_programInfoList )
            {
                stringList.Add( indent + FileUtility.CleateStartTagSaveProject( typeof( HierarchyProperties ), HierarchyProperties.ProgramInfo ) );
                programInfo.Value.SerializeProperties( stringList, hierarchy + 1, programInfo.Key );
                stringList.Add( indent + FileUtility.CleateEndTagSaveProject( typeof( HierarchyProperties ), HierarchyProperties.ProgramInfo ) );
            }
        }

        /// <summary>
        /// Scans for start tags indented exactly to the given depth, skipping end tags, and hands
        /// each block to ProgramInfo.DeserializeProperties, which returns the number used as the
        /// key. Exceptions from parsing, or from SortedDictionary.Add on a repeated number, reach
        /// the caller.
        /// </summary>
        private SortedDictionary<int, ProgramInfo> DeserializeProperties( List<string> stringList, int hierarchy)
        {
            var temp = new SortedDictionary<int, ProgramInfo>();

            string indent = FileUtility.CleateIndentSaveProject(hierarchy);

            string currentline;
            for( int i = 0; i < stringList.Count; i++ )
            {
                currentline = stringList[i];
                // Only lines whose indentation matches this depth are taken as block starts;
                // deeper lines belong to the block being read.
                if( currentline.StartsWith( FileUtility.CleateIndentSaveProject( hierarchy ) + "<" ) &&
                    !currentline.StartsWith( FileUtility.CleateIndentSaveProject( hierarchy ) + "</" ) )
                {
                    var hierarchyProperties = (HierarchyProperties)Enum.Parse( typeof( HierarchyProperties ), FileUtility.ExtractStartTagXML( currentline ) );
                    if( hierarchyProperties == HierarchyProperties.ProgramInfo )
                    {
                        int nextIndex = FileUtility.SearchEndTagXML( stringList, i, hierarchy, typeof( HierarchyProperties ), HierarchyProperties.ProgramInfo );
                        if( i < nextIndex )
                        {
                            // The slice runs from the start tag line up to, but not including, the
                            // matching end tag.
                            var list = stringList.GetRange( i, nextIndex - i );
                            try
                            {
                                var programInfo = new ProgramInfo();
                                int programNo = programInfo.DeserializeProperties( list, hierarchy + 1 );
                                temp.Add( programNo, programInfo );
                            }
                            catch
                            {
                                throw;
                            }
                            // Jumping to the end tag index, plus the loop's own increment, resumes
                            // the scan just after the end tag.
                            i = nextIndex;
                        }
                    }
                }
            }

            return temp;
        }

        /// <summary>
        /// Stores the caller's dictionary reference without copying it, takes the default number
        /// from the soldering method, and shows the list with no row current.
        /// </summary>
        public void Initialize(SortedDictionary<int, ProgramInfo> programInfoList, SolderingMethodBase solderingMethod)
        {
            m_programInfoList = programInfoList;
            m_solderingMethod = solderingMethod;

            DefaultProgramNumberForDrawingItems = m_solderingMethod.DefaultProgramNumberForDrawingItems;

            RefreshDataGridView(null);
        }

        /// <summary>
        /// プログラム選択信号のビット数に応じて、使用されないビットを非表示にする。
        /// </summary>
        /// <param name="programSelectionSignalOutportCount">プログラム選択信号ビット数</param>
        public void MaskUnusedProgramSelectionSignalBits(int programSelectionSignalOutportCount)
        {
            // Kept so later add and edit dialogs receive the same bit count.
            m_programSelectionSignalOutportCount = programSelectionSignalOutportCount;

            // 使用されないビットを非表示にする
            //  ヘッダ文字列が "B + 数字+" に一致する列だけが該当し、列の値がプログラム選択信号ビット数以上の場合は、非表示にする。
            //  プログラム番号の幅を確保するためと、列数無制限と想定したとき、列数が途方もなく大きくなり過ぎないようにするため。
            foreach( DataGridViewColumn column in dataGridViewProgramInfoList.Columns )
            {
                // Only headers of the form "B" followed by digits match. Header texts come from
                // resources, so which columns are affected depends on those texts.
                if( Regex.IsMatch(column.HeaderText, @"^B\d+$") )
                {
                    try
                    {
                        int headerValue = int.Parse(column.HeaderText.Substring(1, column.HeaderText.Length - 1));
                        // For example, a count of 4 shows B0 to B3 and hides B4 to B15; a count of
                        // 0 hides every bit column.
                        if (headerValue >= programSelectionSignalOutportCount)
                        {
                            column.Visible = false;
                        }
                        else
                        {
                            column.Visible = true;
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Set-default and edit need exactly one selected row, while remove works on one or more.
        /// </summary>
        private void dataGridViewProgramInfoList_SelectionChanged(object sender, EventArgs e)
        {
            int SelectedRowsCount = dataGridViewProgramInfoList.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (SelectedRowsCount == 1)
            {
                buttonSetAsDefaultProgram.Enabled = true;
                buttonEdit.Enabled = true;
            }
            else
            {
                buttonSetAsDefaultProgram.Enabled = false;
                buttonEdit.Enabled = false;
            }
            if( SelectedRowsCount > 0)
            {
                buttonRemove.Enabled = true;
            }
            else
            {
                buttonRemove.Enabled = false;
            }
        }

        private void buttonSetAsDefaultProgram_Click(object sender, EventArgs e)
        {
            // Re-checks the selection because the button state is set only when the selection
            // changes.
            if( dataGridViewProgramInfoList.Rows.GetRowCount( DataGridViewElementStates.Selected ) != 1 )
            {
                MessageBox.Show( Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                return;
            }

            int temp;
            try
            {
                // The number is read back from the text in the grid cell, not kept separately, so
                // it must parse as an int.
                temp = int.Parse( StringUtility.ToString( dataGridViewProgramInfoList.SelectedRows[0].Cells[ColumnProgramNumber.Index].Value ) );
            }
            catch
            {
                MessageBox.Show( Resources.ErrorString0058, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                return;
            }

            DefaultProgramNumberForDrawingItems = temp;

            // Rebuilding with this number marks the row with "*" and keeps it current.
            RefreshDataGridView( temp );
        }

        /// <summary>
        /// Clears the marker cells in place without rebuilding, so DataGridViewChanged is not
        /// raised here.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            DefaultProgramNumberForDrawingItems = null;
            for( int i = 0; i < dataGridViewProgramInfoList.Rows.Count; i++ )
            {
                dataGridViewProgramInfoList[ColumnDefaultProgram.Index, i].Value = "";
            }
            buttonReset.Enabled = false;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // 未登録のプログラム番号を検索
            int? ProgramNumberToAdd = null;
            // Takes the lowest unused number; with keys {0, 1, 3} it picks 2.
            for( int i = 0; i <= 65535; i++ )
            {
                if( !m_programInfoList.ContainsKey( i ) )
                {
                    ProgramNumberToAdd = i;
                    break;
                }
            }

            // If no number were free, .Value would throw; RefreshDataGridView disables Add in that
            // case. The dialog receives the shared dictionary.
            using( var channelSetting = new SolderingProgramInfoSettingForm( m_programInfoList, m_programSelectionSignalOutportCount, ProgramNumberToAdd.Value ) )
            {
                if( channelSetting.ShowDialog() == DialogResult.OK )
                {
                    // On OK the grid is rebuilt and the number the dialog reports becomes the
                    // current row.
                    RefreshDataGridView( channelSetting.ProcessedProgramNumber );
                }
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if( dataGridViewProgramInfoList.Rows.GetRowCount( DataGridViewElementStates.Selected ) != 1 )
            {
                MessageBox.Show( Resources.ErrorString0057, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                return;
            }

            int ProgramNumberToEdit;
            try
            {
                ProgramNumberToEdit = int.Parse( StringUtility.ToString( dataGridViewProgramInfoList.SelectedRows[0].Cells[ColumnProgramNumber.Index].Value ) );
            }
            catch
            {
                MessageBox.Show( Resources.ErrorString0058, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                return;
            }

            // Editing uses the same dialog as adding, given the existing number instead of a free
            // one.
            using( var channelSetting = new SolderingProgramInfoSettingForm( m_programInfoList, m_programSelectionSignalOutportCount, ProgramNumberToEdit ) )
            {
                if( channelSetting.ShowDialog() == DialogResult.OK )
                {
                    RefreshDataGridView( channelSetting.ProcessedProgramNumber );
                }
            }
        }

        /// <summary>
        /// Removes the program number of every selected row. A row whose number cannot be parsed
        /// shows a message, and the loop goes on with the remaining rows.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            foreach( DataGridViewRow selectedRow in dataGridViewProgramInfoList.SelectedRows )
            {
                try
                {
                    int tempProgramNumber = int.Parse(StringUtility.ToString(selectedRow.Cells[ColumnProgramNumber.Index].Value));
                    m_programInfoList.Remove(tempProgramNumber);
                }
                catch
                {
                    MessageBox.Show(Resources.ErrorString0052, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }

            // If the default program was among those removed, the rebuild clears the default.
            RefreshDataGridView( null );
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            var methodType = m_solderingMethod.GetType();

            string importFile;
            using( var importFileDialog = new OpenFileDialog() )
            {
                importFileDialog.FileName = "";
                importFileDialog.Title = Resources.String0146;
                // The file filter depends on the control mode; any method type other than point or
                // line leaves the handler without importing.
                if( methodType == typeof( SolderingMethodPoint ) )    // ポイント制御
                {
                    importFileDialog.Filter = Resources.String0147 + "|" + Resources.String0055;
                }
                else if( methodType == typeof( SolderingMethodLine ) )   // ライン制御
                {
                    importFileDialog.Filter = Resources.String0148 + "|" + Resources.String0055;
                }
                else
                {
                    return;
                }
                importFileDialog.FilterIndex = 1;
                if( importFileDialog.ShowDialog() != DialogResult.OK )
                {
                    return;
                }

                importFile = importFileDialog.FileName;
            }

            FileType fileType = FileType.Illegal;
            var fileInfo = new FileInfo( importFile );
            // ファイル拡張子から現在選択されている制御手法とインポートするファイルが整合しているか確認
            switch( fileInfo.Extension )
            {
                // プログラムファイル
                case ".sgprgps":  // ポイント制御プログラムファイル拡張子
                    // The string switch is case-sensitive. A point-program extension is accepted
                    // only in point mode; otherwise fileType stays Illegal.
                    if( methodType != typeof( SolderingMethodPoint ) )
                        break;
                    fileType = FileType.ProgramFile;
                    break;
                case ".sgprgls": // ライン制御プログラムファイル拡張子
                    if( methodType != typeof( SolderingMethodLine ) )
                        break;
                    fileType = FileType.ProgramFile;
                    break;

                // プロジェクトファイル
                case ".sgprjs":
                    // Project files are accepted in either mode; the matching list is picked after
                    // reading.
                    fileType = FileType.ProjectFile;
                    break;
            }

            // 不一致ファイル
            if( fileType == FileType.Illegal )
            {
                MessageBox.Show( Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                return;
            }

            // 選択されているChannel情報を残すか確認する
            bool isMerge = false;
            bool isOverwrite = false;
            // The merge and overwrite choice is asked only when entries already exist; otherwise
            // both stay false and the import simply fills the empty list.
            if( m_programInfoList.Count > 0 )
            {
                using( var importMode = new SolderingProgramInfoImportDetailsForm() )
                {
                    if( importMode.ShowDialog() != DialogResult.OK )
                    {
                        return;
                    }

                    isMerge = importMode.IsMerge;
                    isOverwrite = importMode.IsOverwrite;
                }
            }

            // プログラム情報を作成
            var programInfoList = new SortedDictionary<int, ProgramInfo>();
            switch( fileType )
            {
                case FileType.ProgramFile:    // プログラムファイル
                    try
                    {
                        var stringList = new List<string>(File.ReadAllLines(importFile));

                        int hierarchy = 0;
                        string indent = FileUtility.CleateIndentSaveProject(hierarchy);
                        int programInfoListStartTagNextIndex = stringList.IndexOf(indent + FileUtility.CleateStartTagSaveProject(HierarchyPropertiesBase));
                        int programInfoListEndTagIndex = stringList.IndexOf(indent + FileUtility.CleateEndTagSaveProject(HierarchyPropertiesBase));

                        // If either tag is missing or they are out of order, the imported set
                        // stays empty. Without merging, the import then clears the current list.
                        if ((0 <= programInfoListStartTagNextIndex) && (programInfoListStartTagNextIndex < programInfoListEndTagIndex))
                        {
                            var list = stringList.GetRange(programInfoListStartTagNextIndex + 1, programInfoListEndTagIndex - programInfoListStartTagNextIndex - 1);
                            programInfoList = DeserializeProperties(list, hierarchy + 1);
                        }
                    }
                    catch
                    {
                        MessageBox.Show( Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                        return;
                    }
                    break;

                case FileType.ProjectFile:    // プロジェクトファイル
                    try
                    {
                        var stringList = new List<string>( File.ReadAllLines( importFile ) );
                        var project = new Project();
                        // The whole project is parsed, and only the program list for the current
                        // mode is used.
                        project.ReadProjectClass( stringList, 0 );

                        // プログラムファイルのみを抽出
                        if( methodType == typeof( SolderingMethodPoint ) )
                        {
                            programInfoList = project.SolderingSpecification.Method.Point.ProgramInfo;
                        }
                        else if( methodType == typeof( SolderingMethodLine) )
                        {
                            programInfoList = project.SolderingSpecification.Method.Line.ProgramInfo;
                        }
                        else
                        {
                            MessageBox.Show( Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show( Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Stop );
                        return;
                    }
                    break;
            }

            // 今まで保持していたチャンネル情報を破棄しない場合は、インポートしたファイル情報にマージ
            if( !isMerge )
            {
                // Without merging, existing entries are dropped before the imported ones are
                // added.
                m_programInfoList.Clear();
            }
            // When merging, existing entries {1, 2} with imported {2, 3} give {1, 2, 3}. Entry 2
            // keeps the old value unless overwrite is chosen.
            foreach( var programInfo in programInfoList )
            {
                // プログラム番号情報が重複している場合
                if( m_programInfoList.ContainsKey( programInfo.Key ) )
                {
                    // 情報を上書き判定
                    if( isOverwrite )
                    {
                        // Removing and then adding replaces the value stored under an existing
                        // number.
                        m_programInfoList.Remove( programInfo.Key );
                        m_programInfoList.Add( programInfo.Key, programInfo.Value );
                    }
                }
                // プログラム番号情報が重複していない場合
                else
                {
                    m_programInfoList.Add( programInfo.Key, programInfo.Value );
                }
            }
            // Rebuilding with no current row also clears the default if its number is gone.
            RefreshDataGridView( null );
        }

        /// <summary>
        /// Saves the whole list in the program-file format for the current mode; nothing is written
        /// for other modes or on cancel.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            var exportFileDialog = new SaveFileDialog();
            exportFileDialog.FileName = "";
            exportFileDialog.Title = Resources.String0149;
            var methodType = m_solderingMethod.GetType();
            if( methodType == typeof( SolderingMethodPoint ) )    // ポイント制御
            {
                exportFileDialog.Filter = Resources.String0147;
            }
            else if( methodType == typeof( SolderingMethodLine ) )   // ライン制御
            {
                exportFileDialog.Filter = Resources.String0148;
            }
            else
            {
                return;
            }

            // "|"の後ろの拡張子をDefaultExtにセット
            int index = exportFileDialog.Filter.LastIndexOf( '.' );
            exportFileDialog.DefaultExt = exportFileDialog.Filter.Substring( index + 1, exportFileDialog.Filter.Length - index - 1 );
            exportFileDialog.FilterIndex = 1;
            if( exportFileDialog.ShowDialog() != DialogResult.OK )
            {
                return;
            }

            var stringList = new List<string>();
            int hierarchy = 0;
            string indent = FileUtility.CleateIndentSaveProject( hierarchy );
            // Entries are wrapped in ProgramInfoList tags at depth 0 with their contents at depth
            // 1, the layout that import of a program file looks for.
            stringList.Add( indent + FileUtility.CleateStartTagSaveProject( HierarchyPropertiesBase ) );
            SerializeProperties( stringList, hierarchy + 1 );
            stringList.Add( indent + FileUtility.CleateEndTagSaveProject( HierarchyPropertiesBase ) );
            var exportStringArray = stringList.ToArray();

            var encode = Encoding.GetEncoding( "utf-8" );
            File.WriteAllLines( exportFileDialog.FileName, exportStringArray, encode );
        }
    }
}
