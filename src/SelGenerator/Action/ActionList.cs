/*
 * Holds the ordered sequence of ActionBase items that make up a path and handles everything done
 * to that sequence as a whole: editing, drawing, mouse picking, dragging, joint analysis, and
 * saving to and loading from the project file. Refresh first lets every action recompute its
 * position, then RefreshJoint decides which neighbours touch and builds the arch lines and connect
 * points that Render later draws. Pick and RangePick only set selection flags on actions.
 * BeginDrag records the indices of the selected actions, and DoDrag, EndDrag, AbortDrag and
 * GetDragMode then act on exactly those indices, so the list should not be reordered between them.
 * Which actions may connect, how they are coloured and which ones count as unsupported all depend
 * on Settings.SelGeneratorSpecification. Actions handed to the list are disposed by Clear,
 * RemoveAt, RemoveRange and Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Sel;

using ProjectResource = BranoFen.Windows.SelGenerator.Properties.Resources;

namespace BranoFen.Windows.SelGenerator.Action
{
    /// <summary>
    /// アクションのリスト
    /// </summary>
    public class ActionList : IDisposable
    {
        #region Private Field

        /// <summary>
        /// デフォルトの線の色
        /// </summary>
        protected static readonly Color DefaultLineColor = Color.Black;

        /// <summary>
        /// デフォルトの線の幅
        /// </summary>
        protected static readonly float DefaultLineWidth = 1.0f;

        #endregion

        #region Public Field

        /// <summary>
        /// 連結線の色
        /// </summary>
        public static Color ArchLineColor = Color.Black;

        /// <summary>
        /// 連結線の幅
        /// </summary>
        public static float ArchLineWidth = 1.0f;

        /// <summary>
        /// 連結線の模様
        /// </summary>
        public static LineStipplePattern ArchLinePattern = LineStipplePattern.Dashed;

        /// <summary>
        /// 連結点の色
        /// </summary>
        public static Color ConnectPointColor = Color.LawnGreen;

        /// <summary>
        /// 作業HOME移動の色
        /// </summary>
        public static Color WorkHomePointColor = Color.DarkGray;

        /// <summary>
        /// はみ出し制御をデフォルトで有効にするか
        /// </summary>
        public static bool DefaultEnableOutFunction = false;

        #endregion

        #region Private Member

        /// <summary>
        /// Dispose済フラグ
        /// </summary>
        private bool m_disposed;

        /// <summary>
        /// アクションのリスト
        /// </summary>
        private List<ActionBase> m_list;

        /// <summary>
        /// 連結線リスト
        /// </summary>
        private List<Line> m_archLineList;

        /// <summary>
        /// 連結点座標リスト
        /// </summary>
        private List<Vector3> m_connectPointLocationList;

        /// <summary>
        /// Dragしているアクションのリストの順番リスト
        /// </summary>
        private List<int> m_draggingActionIndexList;
        
        /// <summary>
        /// 通常線の色
        /// </summary>
        private Color m_normalLineColor;

        /// <summary>
        /// 吐出線の色
        /// </summary>
        private Color m_dispenseLineColor;

        /// <summary>
        /// 選択線の色
        /// </summary>
        private Color m_selectLineColor;
        
        /// <summary>
        /// 頂点を描画するか
        /// </summary>
        private bool m_drawVertex;
        
        /// <summary>
        /// 連結線を描画するか
        /// </summary>
        private bool m_drawArchLine;
        
        /// <summary>
        /// 図形の線の太さ
        /// </summary>
        private float m_shapeLineWidth;

        /// <summary>
        /// はみ出し制御を行うか
        /// </summary>
        private bool m_enableOutFunction;

        #endregion
        
        #region Property

        /// <summary>
        /// アクションのリストのインデクサ
        /// </summary>
        /// <param name="index">アクションリストの順番</param>
        /// <returns>アクション</returns>
        public ActionBase this[int index]
        {
            // Access goes straight to the inner List, and the catch rethrows unchanged, so a bad
            // index surfaces as the List's ArgumentOutOfRangeException.
            get
            {
                try
                {
                    return m_list[index];
                }
                catch
                {
                    throw;
                }
            }

            // Replacing an element does not dispose the action that was there, and joint flags,
            // arch lines and connect points are not recomputed until RefreshJoint or Refresh runs.
            set
            {
                try
                {
                    m_list[index] = value;
                }
                catch
                {
                    throw;
                }
            }
        }
        
        /// <summary>
        /// アクション数（読み取り専用）
        /// </summary>
        public int Count
        {
            get
            {
                // Counts actions only; arch lines and connect points are kept in their own lists
                // and are not included.
                return m_list.Count;
            }
        }
        
        /// <summary>
        /// Dragしているアクションのリストの順番リスト（読み取り専用）
        /// </summary>
        public ReadOnlyCollection<int> DraggingActionIndexList
        {
            get
            {
                // AsReadOnly wraps the live list rather than copying it, so a caller holding the
                // result sees it emptied by EndDrag or AbortDrag and refilled by the next
                // BeginDrag.
                return m_draggingActionIndexList.AsReadOnly();
            }
        }
        
        /// <summary>
        /// 通常線の色
        /// </summary>
        public Color NormalLineColor
        {
            get
            {
                return m_normalLineColor;
            }

            set
            {
                m_normalLineColor = value;
            }
        }

        /// <summary>
        /// 吐出線の色
        /// </summary>
        public Color DispenseLineColor
        {
            get
            {
                return m_dispenseLineColor;
            }

            set
            {
                // Render uses this colour for unselected actions that count as active under the
                // current specification: a set Dispense flag in Dispensing, a ProgramNumber in
                // Soldering, a ConditionNumber in ScrewTightening.
                m_dispenseLineColor = value;
            }
        }

        /// <summary>
        /// 選択線の色
        /// </summary>
        public Color SelectLineColor
        {
            get
            {
                return m_selectLineColor;
            }

            set
            {
                // Render applies this colour to every selected action whatever the specification,
                // and draws those actions at the selection Z offset instead of the normal one.
                m_selectLineColor = value;
            }
        }

        /// <summary>
        /// 頂点を描画するか
        /// </summary>
        public bool DrawVertex
        {
            get
            {
                return m_drawVertex;
            }

            set
            {
                // Passed to each action's Render, and also decides whether Render draws the
                // connect points collected by RefreshJoint.
                m_drawVertex = value;
            }
        }
        
        /// <summary>
        /// 連結線を描画するか
        /// </summary>
        public bool DrawArchLine
        {
            get
            {
                return m_drawArchLine;
            }

            set
            {
                // When false, Render skips the arch lines, but RefreshJoint still builds them, so
                // turning it back on needs no rebuild.
                m_drawArchLine = value;
            }
        }

        /// <summary>
        /// 図形の線の太さ
        /// </summary>
        public float ShapeLineWidth
        {
            get
            {
                return m_shapeLineWidth;
            }

            set
            {
                // No range check is made; the value is handed unchanged to every action's Render
                // call.
                m_shapeLineWidth = value;
            }
        }

        /// <summary>
        /// はみ出し制御を行うか
        /// </summary>
        public bool EnableOutFunction
        {
            get
            {
                return m_enableOutFunction;
            }

            set
            {
                // Read by RefreshJoint only under the Dispensing specification, where it lets
                // neighbours with different Dispense flags connect.
                m_enableOutFunction = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ActionList()
        {
            // Dispose済フラグ
            m_disposed = false;
            
            // アクションのリスト
            m_list = new List<ActionBase>();

            // 連結線リスト
            m_archLineList = new List<Line>();

            // 連結点座標リスト
            m_connectPointLocationList = new List<Vector3>();

            // Dragしているアクションのリストの順番リスト
            m_draggingActionIndexList = new List<int>();
            
            // 通常線色
            m_normalLineColor = DefaultLineColor;

            // 吐出線色
            m_dispenseLineColor = DefaultLineColor;

            // 選択線色
            m_selectLineColor = DefaultLineColor;
            
            // 頂点を描画するか
            m_drawVertex = false;
            
            // 連結線を描画するか
            m_drawArchLine = false;
            
            // 図形線の幅
            m_shapeLineWidth = DefaultLineWidth;

            // はみ出し制御を行うか
            m_enableOutFunction = DefaultEnableOutFunction;
        }

        #endregion

        #region Destructor

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~ActionList()
        {
            // The finalizer still runs Clear and disposes every contained action, because
            // Dispose(bool) does the same work whatever the flag says.
            Dispose(false);
        }

        #endregion

        #region Public Method

        #region Dispose

        /// <summary>
        /// 領域の解放
        /// </summary>
        /// <param name="disposing">Dispose済フラグのセットの有無</param>
        protected virtual void Dispose(bool disposing)
        {
            // 解放済みか
            if (!m_disposed)
            {
                // アクションのリストのクリア
                Clear();

                // Dispose済みにする
                m_disposed = true;
            }
        }

        /// <summary>
        /// 領域の解放
        /// </summary>
        public void Dispose()
        {
            // m_disposed makes any later call a no-op, and SuppressFinalize keeps the finalizer
            // from running Dispose(false) afterwards.
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        #endregion

        #region Add and Insert and Remove
        
        /// <summary>
        /// アクションのリストのクリア
        /// </summary>
        public void Clear()
        {
            // アクションの領域解放
            foreach (ActionBase action in m_list)
            {
                // Each action is disposed before the list is emptied, so the list owns every
                // action added to it; arch lines and connect points stay as they are until
                // RefreshJoint runs.
                action.Dispose();
            }

            // クリア
            m_list.Clear();
        }

        /// <summary>
        /// アクションのリストへの追加
        /// </summary>
        /// <param name="action">アクション</param>
        public void Add(ActionBase action)
        {
            // There is no null or duplicate check, so the same instance added twice would be
            // disposed twice by Clear.
            m_list.Add(action);
        }

        /// <summary>
        /// アクションのリストへの範囲追加
        /// </summary>
        /// <param name="collection">アクションの消費可能列挙子</param>
        public void AddRange(IEnumerable<ActionBase> collection)
        {
            // Elements are appended in enumeration order, and like Add the list takes them over
            // for disposal.
            m_list.AddRange(collection);
        }

        /// <summary>
        /// アクションのリストへの挿入
        /// </summary>
        /// <param name="index">アクションリストの順番</param>
        /// <param name="action">アクション</param>
        public void Insert(int index, ActionBase action)
        {
            try
            {
                // index may equal Count to append at the end; anything outside 0..Count throws
                // from List.Insert and is rethrown unchanged.
                m_list.Insert(index, action);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// アクションのリストへの範囲挿入
        /// </summary>
        /// <param name="index">挿入位置</param>
        /// <param name="collection">アクションの消費可能列挙子</param>
        public void InsertRange(int index, IEnumerable<ActionBase> collection)
        {
            try
            {
                // Same bounds as Insert; the collection goes in as one block starting at index and
                // keeps its own order.
                m_list.InsertRange(index, collection);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// アクションのリストからの削除
        /// </summary>
        /// <param name="index">アクションリストの順番</param>
        public void RemoveAt(int index)
        {
            // The action is disposed first and then removed; an invalid index throws from the
            // indexer before either step, so the list is left untouched.
            try
            {

                // アクションの領域解放
                m_list[index].Dispose();

                // 削除
                m_list.RemoveAt(index);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// アクションのリストからの範囲削除
        /// </summary>
        /// <param name="index">開始位置</param>
        /// <param name="count">個数</param>
        public void RemoveRange(int index, int count)
        {
            // Every action in the range is disposed one by one before the block removal, so if
            // index plus count runs past the end, the exception leaves after some actions are
            // already disposed but none removed.
            try
            {
                // アクションの領域解放
                for (int i = 0; i < count; i++)
                {
                    m_list[index + i].Dispose();
                }

                // 削除
                m_list.RemoveRange(index, count);
            }
            catch
            {
                throw;
            }
        }
        
        #endregion

        #region Render

        /// <summary>
        /// アクションの描画
        /// </summary>
        public void Render()
        {
            // 連結線を描画するか
            if (m_drawArchLine)
            {
                // RefreshJoint builds arch lines from XY positions with ToVector3(0); this offset
                // lifts them by ArchLineRenderingOffsetZ at draw time.
                Vector3 renderingOffsetValue = new Vector3(0, 0, ActionBase.ArchLineRenderingOffsetZ);

                // 連結線の描画
                foreach (Line obj in m_archLineList)
                {
                    // Every arch line uses the class-wide static colour, width and pattern, so
                    // changing those statics affects all ActionList instances at once.
                    obj.Render(renderingOffsetValue, ArchLineColor, ArchLineWidth,
                        ArchLinePattern, false, ActionBase.PointSize, true);
                }
            }

            // 全てのアクションの描画
            for (int i = 0; i < m_list.Count; i++)
            {
                // 選択されているか
                if (m_list[i].Selected)
                {
                    // 図形の描画
                    m_list[i].Render(ActionBase.SelectShapeRenderingOffsetZ, m_selectLineColor,
                        m_shapeLineWidth, m_drawVertex);
                }
                else
                {
                    // The specification is read again on each pass, so an unselected action's
                    // colour follows the Settings value current at draw time.
                    Color lineColor;
                    // 仕様書の取得
                    SelGeneratorSpecification specification = Settings.SelGeneratorSpecification;

                    // 仕様書のタイプごとに処理を分ける
                    switch (specification)
                    {
                        // Dispensing: the action's own Dispense flag decides between dispense and
                        // normal colour.
                        case SelGeneratorSpecification.Dispensing:
                            // なん線か
                            if (m_list[i].Dispense)
                            {
                                // 吐出線
                                lineColor = m_dispenseLineColor;
                            }
                            else
                            {
                                // 通常線
                                lineColor = m_normalLineColor;
                            }
                            break;

                        // Soldering: any assigned ProgramNumber, whatever its value, counts as
                        // active and gets the dispense colour.
                        case SelGeneratorSpecification.Soldering:
                            // なん線か
                            if (m_list[i].SolderingData.ProgramNumber != null)
                            {
                                // 吐出線
                                lineColor = m_dispenseLineColor;
                            }
                            else
                            {
                                // 通常線
                                lineColor = m_normalLineColor;
                            }
                            break;

                        // ScrewTightening: a non-null ConditionNumber gives the dispense colour,
                        // otherwise the normal one.
                        case SelGeneratorSpecification.ScrewTightening:
                            // なん線か
                            if (m_list[i].ScrewTighteningData.ConditionNumber != null)
                            {
                                // 吐出線
                                lineColor = m_dispenseLineColor;
                            }
                            else
                            {
                                // 通常線
                                lineColor = m_normalLineColor;
                            }
                            break;

                        // Any other specification draws every unselected action in the normal
                        // colour.
                        default:
                            // 通常線
                            lineColor = m_normalLineColor;
                            break;
                    }

                    // 図形の描画
                    m_list[i].Render(ActionBase.ShapeRenderingOffsetZ, lineColor,
                        m_shapeLineWidth, m_drawVertex);
                }

                // ActionTypeの確認
                if (m_list[i].Type == ActionType.WorkHomeMove)
                {
                    // 始点XY位置の取得
                    Vector2 startXY = m_list[i].GetStartPosition().GetVector2();

                    // A WorkHomeMove also gets a marker point at its start XY, drawn after the
                    // shape itself at the normal shape offset.
                    Vector3 location = new Vector3(startXY.X, startXY.Y, ActionBase.ShapeRenderingOffsetZ);

                    // 選択中か
                    if (m_list[i].Selected)
                    {
                        // A selected home move's marker is raised to the selection offset so it
                        // sits level with the selected shape drawing.
                        location.Z = ActionBase.SelectShapeRenderingOffsetZ;
                    }

                    // 作業HOME移動の点の描画
                    ShapeBase.DrawPoint(location, WorkHomePointColor, ActionBase.PointSize);
                }
            }

            // 頂点を描画するか
            if (m_drawVertex)
            {
                // 連結点の描画
                foreach (Vector3 location in m_connectPointLocationList)
                {
                    //　点の描画
                    ShapeBase.DrawPoint(location + new Vector3(0, 0, ActionBase.ShapeRenderingOffsetZ),
                        ConnectPointColor, ActionBase.PointSize);
                }
            }
        }

        #endregion

        #region Pick

        /// <summary>
        /// 全選択フラグのセット
        /// </summary>
        /// <param name="selected">選択済フラグのセットの有無</param>
        public void SelectAll(bool selected)
        {
            // 全ての等速直線ムーブに全選択フラグをセット
            foreach (ActionBase action in m_list)
            {
                // SelectLine is called on every action whatever its type, so this affects the
                // whole list, including actions that RangePick or Pick would not reach.
                action.SelectLine(selected);
            }
        }
        
        /// <summary>
        /// Pick処理
        /// </summary>
        /// <param name="location">ワールド座標におけるPick位置</param>
        /// <param name="range">範囲</param>
        /// <param name="toggle">トグル化するか</param>
        /// <returns>Pickが成功したか</returns>
        public bool Pick(Vector2 location, double range, bool toggle)
        {
            // 選択されているアクションのリストの作成
            List<ActionBase> selectedActionList = new List<ActionBase>();
            // 選択されていないアクションのリストの作成
            List<ActionBase> unSelectedActionList = new List<ActionBase>();

            // 全てのアクションに対して
            foreach (ActionBase action in m_list)
            {
                // 選択されているかどうか
                if (action.Selected)
                {
                    // 選択されているアクションのリストに追加
                    selectedActionList.Add(action);
                }
                else
                {
                    //　選択されていないアクションのリストに追加
                    unSelectedActionList.Add(action);
                }
            }

            // The earlier selection is captured in the two lists above and then cleared; every
            // branch below rebuilds the selection from that snapshot, which is how toggle and
            // keep-group behaviour work.
            SelectAll(false);

            // 選択中のアクションの順番
            ActionBase selectionsAction = null;

            // 頂点の順番
            int vertexNumber = -1;

            // 選択されているアクションのリストの数だけ
            for (int i = 0; i < selectedActionList.Count; i++)
            {
                // Vertex hits are tried on previously selected actions first, so when a selected
                // and an unselected action share a vertex, the selected one wins; VertexPick
                // returns -1 for no hit, otherwise the vertex index.
                vertexNumber = selectedActionList[i].VertexPick(location, range);
                if (-1 != vertexNumber)
                {
                    // 選択中のアクション
                    selectionsAction = selectedActionList[i];
                    break;
                }
            }

            // 頂点に接触しなかったら
            if (selectionsAction == null)
            {
                // 選択後のアクションのリストの数だけ
                for (int i = 0; i < unSelectedActionList.Count; i++)
                {
                    // Unselected actions are tried only when no selected action had a vertex in
                    // range, and the first hit in list order is taken.
                    vertexNumber = unSelectedActionList[i].VertexPick(location, range);
                    if (-1 != vertexNumber)
                    {
                        // 選択中のアクション
                        selectionsAction = unSelectedActionList[i];
                        break;
                    }
                }
            }

            // 選択中のアクションが見つかったか
            if (selectionsAction != null)
            {
                // １個らん位置情報か
                if (1 == selectionsAction.PositionCount)
                {
                    // １個らん位置情報の場合線すべて選択
                    selectionsAction.SelectLine(true);

                    // 吐出を有効にすると移動不可にする
                    if (selectionsAction.Tag >= 1)
                    {
                        // A single-position action with a Tag of 1 or more pulls in every action
                        // with the same Tag, so the group is picked together; a Tag of 0 or below
                        // selects the action alone.
                        foreach (ActionBase action in this.m_list)
                        {
                            if (action.Tag == selectionsAction.Tag)
                            {
                                action.SelectLine(true);
                            }
                        }
                    }

                    // Toggle flips the earlier selection: each previously selected action that is
                    // now selected (the picked one or a Tag partner) becomes unselected, and the
                    // others get their selection back. Example: A and B were selected and A is
                    // clicked with toggle, so A ends unselected and B selected.
                    if (toggle == true)
                    {
                        foreach (ActionBase action in selectedActionList)
                        {
                            if (action.Selected)
                            {
                                action.SelectLine(false);
                            }
                            else
                            {
                                action.SelectLine(true);
                            }
                        }
                    }
                    else
                    {
                        // Without toggle, clicking an action that was already selected restores
                        // the whole earlier selection, so a multi-selection can then be dragged as
                        // one; clicking a new one leaves only it and its Tag group selected.
                        if (selectedActionList.IndexOf(selectionsAction) >= 0)
                        {
                            foreach (ActionBase action in selectedActionList)
                            {
                                action.SelectLine(true);
                            }
                        }
                    }
                }
                else
                {
                    // 指定した頂点のみ選択
                    selectionsAction.SelectVertex(vertexNumber);

                    // The same toggle flip as in the single-position case, applied after the one
                    // vertex has been selected.
                    if (toggle == true)
                    {
                        foreach (ActionBase action in selectedActionList)
                        {
                            if (action.Selected)
                            {
                                action.SelectLine(false);
                            }
                            else
                            {
                                action.SelectLine(true);
                            }
                        }
                    }
                    else
                    {
                        // When a newly picked action's last vertex is grabbed while it is joined
                        // to the next action, that next action's first vertex is selected too, so
                        // both ends of the joint move together in a drag. Example: L0 and L1 are
                        // connected and L0's last vertex is picked, so L1 gets SelectVertex(0).
                        if (unSelectedActionList.IndexOf(selectionsAction) >= 0)//前の点を掴む
                        {
                            // LineMoveの最後の頂点をつかんだとき
                            if (((selectionsAction.PositionCount - 1) == vertexNumber) && 
                                selectionsAction.ConnectedNext)
                            {
                                // The position is looked up again because the selection lists hold
                                // references, not indices; -1 or the last index means there is no
                                // following action to select.
                                int currentIndex = m_list.IndexOf(selectionsAction);
                                if (currentIndex >= 0)
                                {
                                    if (currentIndex < m_list.Count - 1)
                                    {
                                        // 始点のみを選択する
                                        m_list[currentIndex + 1].SelectVertex(0);
                                    }
                                }
                            }
                        }
                    }
                }

                // A vertex hit ends the pick here; lines are checked only when no vertex was in
                // range.
                return true;
            }

            // Line hits follow the same priority as vertices: previously selected actions first,
            // then unselected ones.
            for (int i = 0; i < selectedActionList.Count; i++)
            {
                // 線に接触したか
                if (selectedActionList[i].LinePick(location, range))
                {
                    // すべて選択
                    selectedActionList[i].SelectLine(true);

                    // toggle指定
                    if (toggle == true)
                    {
                        // As with vertices, toggle flips the earlier selection, so the clicked
                        // line is dropped and the rest are restored.
                        foreach (ActionBase action in selectedActionList)
                        {
                            if (action.Selected)
                            {
                                action.SelectLine(false);
                            }
                            else
                            {
                                action.SelectLine(true);
                            }
                        }
                    }
                    else
                    {
                        // selectedActionList[i] always belongs to selectedActionList here, so a
                        // plain click on an already selected line restores the whole earlier
                        // selection.
                        if (selectedActionList.IndexOf(selectedActionList[i]) >= 0)
                        {
                            foreach (ActionBase action in selectedActionList)
                            {
                                action.SelectLine(true);
                            }
                        }
                    }

                    return true;
                }
            }

            // Hitting a previously unselected line selects it, plus every action sharing its Tag
            // when that Tag is 1 or more.
            for (int i = 0; i < unSelectedActionList.Count; i++)
            {
                // 線に接触したか
                if (unSelectedActionList[i].LinePick(location, range))
                {
                    // すべて選択
                    unSelectedActionList[i].SelectLine(true);

                    // 吐出を有効にすると移動不可にする
                    if (unSelectedActionList[i].Tag >= 1)
                    {
                        foreach (ActionBase action in this.m_list)
                        {
                            if (action.Tag == unSelectedActionList[i].Tag)
                            {
                                action.SelectLine(true);
                            }
                        }
                    }
                    // toggle指定
                    if (toggle == true)
                    {
                        // With toggle, the earlier selection is added back, so the click extends
                        // the selection instead of replacing it.
                        foreach (ActionBase action in selectedActionList)
                        {
                            action.SelectLine(true);
                        }
                    }

                    return true;
                }
            }

            // toggle指定
            if (toggle == true)
            {
                // Nothing was hit: toggle restores the earlier selection unchanged, while a plain
                // click leaves everything deselected by the SelectAll(false) above.
                foreach (ActionBase action in selectedActionList)
                {
                    action.SelectLine(true);
                }
            }

            // False means no vertex and no line of any action lay within range of the location.
            return false;
        }

        /// <summary>
        /// 範囲選択
        /// </summary>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        public void RangePick(Vector2 min, Vector2 max)
        {
            // 全てのアクションに全選択フラグをセット
            foreach (ActionBase action in m_list)
            {
                // 選択
                action.SelectLine(action.RangePick(min, max));
            }
        }

        #endregion

        #region Joint FUnction 

        /// <summary>
        /// 連結の更新
        /// </summary>
        public void RefreshJoint()
        {
            // 図形の連結点座標リストのクリア
            m_connectPointLocationList.Clear();

            // 連結線リストのクリア
            foreach (Line line in m_archLineList)
            {
                // Old arch lines are disposed before the list is cleared, because every call
                // builds a fresh set.
                line.Dispose();
            }
            m_archLineList.Clear();

            // アクションが入っていないのであれば抜ける
            if (m_list.Count < 1)
            {
                // With no actions there is no first start point, so both derived lists stay empty.
                return;
            }

            // 図形情報が入っていないか
            if (m_list[0].PositionCount > 0)
            {
                // The first arch line runs from a default Vector3 to the first action's start XY,
                // and is added only if that action has at least one position.
                m_archLineList.Add(new Line(new Vector3(), m_list[0].GetStartPosition().GetVector2().ToVector3(0)));
            }

            // 前後の図形の連結の設定
            m_list[0].ConnectedNext = false;
            // The first action has no predecessor; its ConnectedNext can still be set back to true
            // by the first loop pass.
            m_list[0].ConnectedPrev = false;

            // アクションの数だけ
            for (int i = 1; i < m_list.Count; i++)
            {
                // Both flags of action i are reset before it is compared with i-1, and its
                // ConnectedNext can be set true only by the next pass, after this reset, so flags
                // from an earlier call never carry over.
                m_list[i].ConnectedPrev = false;
                m_list[i].ConnectedNext = false;

                // A joint is judged by comparing where the previous action ends with where this
                // one starts.
                PositionData prevEndPos = m_list[i - 1].GetEndPosition();
                PositionData nextStartPos = m_list[i].GetStartPosition();

                //　連結済か
                if (m_list[i].Connectable && m_list[i - 1].Connectable)
                {
                    // connect holds the specification rule; the location check below must pass as
                    // well before the pair is joined.
                    bool connect = false;
                    SelGeneratorSpecification specification = Settings.SelGeneratorSpecification;
                    switch (specification)
                    {
                        case SelGeneratorSpecification.Dispensing:
                            // Dispensing joins neighbours with the same Dispense flag, or any
                            // neighbours when EnableOutFunction is on. Example: a dispensing line
                            // followed by a non-dispensing one at the same point connects only
                            // with the out function enabled.
                            if ((m_list[i].Dispense == m_list[i - 1].Dispense) || m_enableOutFunction)
                            {
                                connect = true;
                            }
                            break;
                        case SelGeneratorSpecification.Soldering:
                            // Soldering joins neighbours with equal ProgramNumber values, so two
                            // actions that both have no program number also connect.
                            if (m_list[i].SolderingData.ProgramNumber ==
                                m_list[i - 1].SolderingData.ProgramNumber)
                            {
                                connect = true;
                            }
                            break;
                        // ScrewTightening never connects, and specifications without a case leave
                        // connect false as well.
                        case SelGeneratorSpecification.ScrewTightening:
                            break;
                    }
                    // Both the specification rule and an equal location according to
                    // PositionData.IsEqualLocation are needed to mark the pair as connected.
                    if (connect && PositionData.IsEqualLocation(prevEndPos, nextStartPos))
                    {
                        // 連結している
                        m_list[i - 1].ConnectedNext = true;
                        m_list[i].ConnectedPrev = true;
                    }
                }

                // 連結済みか
                if (m_list[i].ConnectedPrev)
                {
                    // A connected joint is recorded as a connect point at the shared start XY
                    // instead of an arch line.
                    m_connectPointLocationList.Add(nextStartPos.GetVector2().ToVector3(0));
                }
                else
                {
                    // An unconnected pair gets an arch line from the previous end to this start
                    // XY, even when the two points coincide but the rule refused the join.
                    m_archLineList.Add(new Line(prevEndPos.GetVector2().ToVector3(0), nextStartPos.GetVector2().ToVector3(0)));
                }
            }
        }

        /// <summary>
        /// 図形の位置の更新
        /// </summary>
        public void RefreshPosition()
        {
            // 各アクションの更新
            double[] timeList = new double[4];
            // The same four-element array is passed by reference to each action in list order, so
            // whatever one action writes is what the next one receives; the array starts at zeros
            // on each refresh.
            for (int i = 0; i < m_list.Count; i++)
            {
                m_list[i].RefreshPosition(ref timeList[0], ref timeList[1], ref timeList[2], ref timeList[3]);
            }
        }

        /// <summary>
        /// 選択済フラグの確認
        /// </summary>
        /// <returns>ｉｆ：選択済、ｅｌｓｅ：未選択</returns>
        public bool IsSelected()
        {
            // アクションのリストに選択済フラグがセットされているか確認
            foreach (ActionBase action in m_list)
            {
                // 選択済みか
                if (action.Selected)
                {
                    // Stops at the first selected action; an empty list or a list with nothing
                    // selected falls through to false.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 未サポートのアクションが選択されているか
        /// </summary>
        /// <returns>ｉｆ：未サポートが選択済、ｅｌｓｅ：未サポートの選択無し</returns>
        public bool IsSelectedUnsupportedAction(out string errorMessage)
        {
            // アクションのオーバーライドの数だけ
            foreach (ActionBase action in m_list)
            {
                // 選択済みか
                if (action.Selected)
                {
                    // アクションのタイプの取得
                    Type actionType = action.GetType();

                    // 仕様書のタイプごとに処理を分ける
                    switch (Settings.SelGeneratorSpecification)
                    {
                        // Dispensing accepts any selected action type.
                        case SelGeneratorSpecification.Dispensing:
                            break;

                        // Soldering accepts only actions whose runtime type is exactly LineMove or
                        // PointMove; the exact type comparison also rejects any subclass of them.
                        case SelGeneratorSpecification.Soldering:
                            // アクション毎に処理を分ける
                            if (actionType != typeof(LineMove) && actionType != typeof(PointMove))
                            {
                                errorMessage = ProjectResource.ErrorString0092;
                                return true;
                            }
                            break;

                        // ScrewTightening accepts only PointMove, again by exact runtime type.
                        case SelGeneratorSpecification.ScrewTightening:
                            // アクション毎に処理を分ける
                            if (actionType != typeof(PointMove))
                            {
                                errorMessage = ProjectResource.ErrorString0096;
                                return true;
                            }
                            break;

                        // Under any other specification, the first selected action of any type is
                        // reported.
                        default:
                            errorMessage = ProjectResource.ErrorString0093;
                            return true;
                    }
                }
            }

            // Reached only when no selected action was rejected, including when nothing is
            // selected; the message is null in that case.
            errorMessage = null;
            return false;
        }

        /// <summary>
        /// 選択済みのアクションの順番リストの取得
        /// </summary>
        /// <returns>アクションの順番リスト</returns>
        public ReadOnlyCollection<int> GetSelectedIndexList()
        {
            // Indices are collected in ascending order and the fresh list is wrapped read-only, so
            // later selection changes do not alter the returned collection.
            List<int> list = new List<int>();

            // アクションのリストの数だけ
            for (int i = 0; i < m_list.Count; i++)
            {
                // 選択済みか
                if (m_list[i].Selected)
                {
                    // リストに追加
                    list.Add(i);
                }
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// 選択されているアクションの削除
        /// </summary>
        public void RemoveSelectedAction()
        {
            // アクションのリストの数だけ
            for (int i = m_list.Count - 1; i >= 0; i--)
            {
                // 選択済みか
                if (m_list[i].Selected)
                {
                    // アクションを削除
                    m_list.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 最も近い頂点座標の取得
        /// </summary>
        /// <param name="location">検索開始位置</param>
        /// <param name="range">検索範囲</param>
        /// <param name="nearestLocation">検索結果位置</param>
        /// <param name="distance">検索結果距離</param>
        /// <returns>ｉｆ：見つけた、ｅｌｓｅ：見つからなかった</returns>
        public bool GetNearestVertexLocation(Vector2 location, double range,
            out Vector2 nearestLocation, out double distance)
        {
            // The result is true only if some candidate lies strictly closer than range.
            bool retFlag = false;
            // distance starts at range and shrinks with each closer candidate, so it doubles as
            // the running best. Example: range 5 and vertices 4 and 2 away; the one at 2 wins and
            // distance ends at 2.
            distance = range;
            // When nothing is found, the out values stay as the query location and range.
            nearestLocation = location;

            // アクションのリストの数だけ
            foreach (ActionBase action in m_list)
            {
                // アクションの位置情報のリストの数だけ
                foreach (PositionData positionData in action.GetPositionArray())
                {
                    Vector2 putLocation = positionData.GetVector2();
                    double locationDistance = Vector2.CalculateDistance(location, putLocation);
                    // Strict comparison keeps the earlier candidate on ties, in list order and
                    // then position order.
                    if (locationDistance < distance)
                    {
                        nearestLocation = putLocation;
                        distance = locationDistance;
                        retFlag = true;
                    }
                }

                // 円弧ムーブか円ムーブか(一周用の中心点)
                if (ShapeBase.EnableDrawCenterPoint == true)
                {
                    // Arc and circle centres become snap candidates only while
                    // ShapeBase.EnableDrawCenterPoint is set.
                    switch (action.Type)
                    {
                        case ActionType.ArcMove:
                        case ActionType.CircleMove:
                            Vector2 putLocation = action.GetCenterXY();
                            double locationDistance = Vector2.CalculateDistance(location, putLocation);
                            if (locationDistance < distance)
                            {
                                nearestLocation = putLocation;
                                distance = locationDistance;
                                retFlag = true;
                            }
                            break;
                    }
                }
            }

            return retFlag;
        }

        #endregion

        #region Drag

        /// <summary>
        /// ドラッグの開始
        /// </summary>
        /// <param name="point">ドラッグの開始位置</param>
        /// <returns>ｉｆ：ドラッグ開始、ｅｌｓｅ：ドラッグ開始せず</returns>
        public bool BeginDrag(Vector2 point)
        {
            // Dragしているアクションのリストの順番リストの初期化
            m_draggingActionIndexList.Clear();

            // アクションのリストに選択済フラグがセットされているか確認
            for (int i = 0; i < m_list.Count; i++)
            {
                // Each selected action starts its own drag: SelectedVertexNumber -1 means the
                // whole shape moves, any other value moves only that vertex, which is how a vertex
                // chosen by Pick gets dragged.
                ActionBase action = m_list[i];
                if (action.Selected == true)
                {
                    // ドラッグ処理のモード設定
                    if (-1 == action.SelectedVertexNumber)
                    {
                        // 全ての頂点の移動
                        action.BeginDrag(DragMode.Shape, action.SelectedVertexNumber, point);
                    }
                    else
                    {
                        // ドラッグしている頂点の位置の変更
                        action.BeginDrag(DragMode.Vertex, action.SelectedVertexNumber, point);
                    }

                    // Dragしているアクションの順番を設定
                    m_draggingActionIndexList.Add(i);
                }
            }

            // The recorded indices are positions in m_list used by DoDrag, EndDrag, AbortDrag and
            // GetDragMode; true when at least one action was selected.
            return m_draggingActionIndexList.Count > 0;
        }

        /// <summary>
        /// ドラッグ中
        /// </summary>
        /// <param name="point">ドラッグの現在位置</param>
        /// <returns>ｉｆ：ドラッグ中、ｅｌｓｅ：ドラッグしていない</returns>
        public bool DoDrag(Vector2 point)
        {
            // ドラッグ中でないと実行しない
            if (m_draggingActionIndexList.Count < 1)
            {
                // Without a prior successful BeginDrag there is nothing to move, so the call
                // reports no drag.
                return false;
            }

            // Dragしているアクションのリストの数だけ
            foreach (int actionIndex in m_draggingActionIndexList)
            {
                // ドラッグ中に
                m_list[actionIndex].DoDrag(point);
            }

            // Every dragged action has received the same current point by this time.
            return true;
        }

        /// <summary>
        /// ドラッグの終了
        /// </summary>
        public void EndDrag()
        {
            // Dragしているアクションのリストの数だけ
            foreach (int actionIndex in m_draggingActionIndexList)
            {
                // ドラッグ処理のモードが頂点の場合
                if (DragMode.Shape != m_list[actionIndex].DragMode)
                {
                    // ドラッグしている頂点の位置の変更
                    m_list[actionIndex].SelectVertex(-1);
                }
                // ドラッグ終了
                m_list[actionIndex].EndDrag();
            }

            // Dragしているアクションのリストの順番リストの初期化
            m_draggingActionIndexList.Clear();
        }

        /// <summary>
        /// ドラックを中断する
        /// </summary>
        public void AbortDrag()
        {
            // Dragしているアクションのリストの数だけ
            foreach (int actionIndex in m_draggingActionIndexList)
            {
                // ドラッグ中断
                m_list[actionIndex].AbortDrag();
            }

            // Dragしているアクションのリストの順番リストの初期化
            m_draggingActionIndexList.Clear();
        }

        /// <summary>
        /// ドラックモードの取得
        /// </summary>
        /// <returns>ドラックモード（-1：ドラック無し、0以上：ドラック有り）</returns>
        public DragMode GetDragMode()
        {
            // With no drag in progress, DragMode.Null is reported.
            if (m_draggingActionIndexList.Count < 1)
            {
                return DragMode.Null;
            }

            // Only the first dragged action's mode is reported, so with mixed shape and vertex
            // drags the result reflects the lowest selected index.
            return m_list[m_draggingActionIndexList[0]].DragMode;
        }

        #endregion

        /// <summary>
        /// リフレッシュ
        /// </summary>
        public void Refresh()
        {
            // 図形の位置の更新
            RefreshPosition();

            // 連結の更新
            RefreshJoint();
        }

        /// <summary>
        /// アクションを分割します。
        /// </summary>
        /// <param name="index">アクションのインデックス</param>
        public void Divide(int index)
        {
            // Out-of-range indices return silently, which also covers every index on an empty
            // list.
            if (index < 0 || index > m_list.Count - 1)
            {
                return;
            }

            // Only LineMove actions are split; other types are left unchanged.
            if (m_list[index].Type != ActionType.LineMove)
            {
                return;
            }

            // 複製
            ActionBase action = m_list[index].GetCopy();

            // 指定したアクションの始点と終点を取得
            PositionData p1 = m_list[index].GetStartPosition();
            // Each of X, Y, Z and R becomes the average of start and end, is written into p2 and
            // stored as the original's end with SetPosition(1, ...), while the copy gets a
            // separate GetCopy of p2 as its start and is inserted right after. Example: start (0,
            // 0, 0, 0) and end (10, 4, 2, 90) give the midpoint (5, 2, 1, 45).
            PositionData p2 = m_list[index].GetEndPosition();

            // 2点の中間値を求める
            double[] position = new double[] 
                {
                    (p1.X + p2.X) / 2,
                    (p1.Y + p2.Y) / 2,
                    (p1.Z + p2.Z) / 2,
                    (p1.R + p2.R) / 2
                };

            // 複製した点の終点を指定したアクションのへ格納
            p2.X = position[0];
            p2.Y = position[1];
            p2.Z = position[2];
            p2.R = position[3];

            // 指定したアクションの終点に 2点の中間値を格納
            m_list[index].SetPosition(1, p2);

            // 複製したアクションの始点に 2点の中間値を格納
            action.SetPosition(0, p2.GetCopy());

            // 次のインデックスの位置に挿入する
            m_list.Insert(index + 1, action);
        }

        /// <summary>
        /// 指定したアクションを入れ替えます。
        /// </summary>
        /// <param name="index1">入れ替えるアクションのインデックス</param>
        /// <param name="index2">入れ替えるアクションのインデックス</param>
        public void Swap(int index1, int index2)
        {
            // Equal indices, or any index outside 0..Count-1, return without change instead of
            // throwing the way the indexer does.
            if (index1 == index2)
            {
                return;
            }

            if (index1 < 0 || index1 > m_list.Count - 1)
            {
                return;
            }

            if (index2 < 0 || index2 > m_list.Count - 1)
            {
                return;
            }

            // swap
            ActionBase temp = m_list[index1];
            // Only references are exchanged; joint flags, arch lines and connect points still
            // describe the old order until RefreshJoint runs.
            m_list[index1] = m_list[index2];
            m_list[index2] = temp;
        }

        /// <summary>
        /// コピー処理
        /// </summary>
        /// <returns>コピー</returns>
        public ActionList GetCopy()
        {
            // MemberwiseClone carries over the colour, flag, width and disposed fields; the four
            // list fields would otherwise be shared with this instance, so each is replaced below.
            ActionList tempList = (ActionList)this.MemberwiseClone();

            tempList.m_list = new List<ActionBase>();
            tempList.m_archLineList = new List<Line>();
            tempList.m_connectPointLocationList = new List<Vector3>();
            tempList.m_draggingActionIndexList = new List<int>();

            // Actions are copied one by one with their own GetCopy, so the new list owns separate
            // instances to dispose; drag state is not carried over, and Refresh then rebuilds
            // positions, joints, arch lines and connect points for the copy.
            for (int i = 0; i < this.m_list.Count; i++)
            {
                tempList.m_list.Add(this.m_list[i].GetCopy());
            }

            // 図形のリフレッシュ
            tempList.Refresh();

            return tempList;
        }

        /// <summary>
        /// 選択済フラグの確認かつ作業home以外の選択
        /// </summary>
        /// <returns>ｉｆ：選択済、ｅｌｓｅ：未選択</returns>
        public bool IsSelectedWidhoutWorkHome()
        {
            // The result is true only if at least one action is selected and none of the selected
            // ones is a WorkHomeMove.
            bool selected = false;

            // アクションのリストに選択済フラグがセットされているか確認
            foreach (ActionBase action in m_list)
            {
                // 選択済みか
                if (action.Selected == true)
                {
                    // actionのタイプの確認
                    if (action.Type == ActionType.WorkHomeMove)
                    {
                        // A selected WorkHomeMove anywhere makes the whole result false, even if
                        // other selected actions were already counted.
                        selected = false;
                        break;
                    }

                    selected = true;
                }
            }

            return selected;
        }

        #region Save and Read

        /// <summary>
        /// アクションリストの保存
        /// </summary>
        /// <param name="listSaveFileString">保存ファイルの文字リスト</param>
        /// <param name="hierarchy">文字列化するヒエラルキー</param>
        public void SaveActionListClass(List<string> listSaveFileString, int hierarchy)
        {
            // Writes a start tag at the given indent, each action one level deeper, then the
            // display settings, then the end tag at the original indent; ReadActionListClass
            // expects this layout.
            int indentCount;
            string insertString;
            
            // インデント数の設定
            indentCount = hierarchy;

            // インデントの作成
            insertString = FileUtility.CleateIndentSaveProject(indentCount);

            // 文字列を作成する
            listSaveFileString.Add(
                insertString
                + FileUtility.CleateStartTagSaveProject(
                typeof(SaveProjectHierarchy), SaveProjectHierarchy.ActionList));

            // ヒエラルキーを一段階下げる
            hierarchy++;

            // インデントの作成
            insertString = FileUtility.CleateIndentSaveProject(hierarchy);

            // 変数の内容を適宜保存する
            for (int i = 0; i < this.Count; i++)
            {
                // Actions are written before the settings and in list order, which is also the
                // order in which they are read back and added.
                this[i].SaveActionBaseClass(listSaveFileString, hierarchy);
            }

            // 変数の内容を適宜保存する
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(
                insertString,
                StringUtility.ToString(this.NormalLineColor),
                typeof(SaveActionListHierarchy),
                SaveActionListHierarchy.NormalLineColor));

            // The dispense colour is stored under the NormalDispenseLineColor tag, which is the
            // tag the reader maps back to DispenseLineColor.
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(
                insertString,
                StringUtility.ToString(this.DispenseLineColor),
                typeof(SaveActionListHierarchy),
                SaveActionListHierarchy.NormalDispenseLineColor));

            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(
                insertString,
                StringUtility.ToString(this.SelectLineColor),
                typeof(SaveActionListHierarchy),
                SaveActionListHierarchy.SelectLineColor));

            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(
                insertString,
                StringUtility.ToString(this.DrawVertex),
                typeof(SaveActionListHierarchy),
                SaveActionListHierarchy.DrawVertex));

            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(
                insertString,
                StringUtility.ToString(this.DrawArchLine),
                typeof(SaveActionListHierarchy),
                SaveActionListHierarchy.DrawArchLine));

            // The width is written with StringUtility.ToString and read back with
            // StringUtility.ToFloat.
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(
                insertString,
                StringUtility.ToString(this.ShapeLineWidth),
                typeof(SaveActionListHierarchy),
                SaveActionListHierarchy.ShapeLineWidth));

            // ヒエラルキーを一段階戻す
            hierarchy = indentCount;

            // インデント数の設定
            indentCount = hierarchy;

            // インデントの作成
            insertString = FileUtility.CleateIndentSaveProject(indentCount);

            // 文字列を作成する
            listSaveFileString.Add(
                insertString
                + FileUtility.CleateEndTagSaveProject(
                typeof(SaveProjectHierarchy), SaveProjectHierarchy.ActionList));
        }

        /// <summary>
        /// アクションリストの読み込み
        /// </summary>
        /// <param name="listSaveFileString">保存ファイルの文字リスト</param>
        /// <param name="hierarchy">文字列化するヒエラルキー</param>
        public void ReadActionListClass(List<string> listSaveFileString, int hierarchy)
        {
            // Scans every line, but a line counts only when it starts with the indent for
            // hierarchy plus one followed by '<' and is not an end tag.
            int indentCount;
            string insertString;

            // インデント数の設定
            indentCount = hierarchy;

            // インデントの作成
            insertString = FileUtility.CleateIndentSaveProject(indentCount);

            // ヒエラルキーを一段階下げる
            hierarchy++;

            // 文字列の個数だけ
            for (int i = 0; i < listSaveFileString.Count; i++)
            {
                // 文字列分解
                string line = (string)listSaveFileString[i];

                // タグの取得
                if ((line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "<")) && (!line.StartsWith(FileUtility.CleateIndentSaveProject(hierarchy) + "</")))
                {
                    // タグを判別する
                    int enableValue = (int)Enum.Parse
                        (typeof(SaveActionListHierarchy), FileUtility.ExtractStartTagXML(line));
                    // Enum.Parse throws for a tag name that is not a SaveActionListHierarchy
                    // member, so an unknown tag at this level stops the whole read.
                    switch (enableValue)
                    {
                        case (int)SaveActionListHierarchy.ActionBase:
                            int endTagLine;
                            // SearchEndTagXML gives the line index of the matching ActionBase end
                            // tag, searched from i.
                            endTagLine = FileUtility.SearchEndTagXML(listSaveFileString, i, hierarchy,
                                typeof(SaveActionListHierarchy), SaveActionListHierarchy.ActionBase);

                            // If the end tag is not after the start, i is set to Count so the
                            // outer loop ends and nothing further is read.
                            if (i >= endTagLine)
                            {
                                i = listSaveFileString.Count;
                                break;
                            }

                            List<string> actionBaseListSaveFileString = listSaveFileString.GetRange(i, endTagLine - i);

                            // データ追加
                            this.Add(ActionBase.ReadActionBaseClass(actionBaseListSaveFileString, hierarchy));

                            // 設定の確定
                            i = endTagLine;

                            break;

                        default:
                            string startTag = FileUtility.ExtractStartTagXML(line);
                            // The value is the text between the first '>' and the first '</', so a
                            // line such as <X>abc</X> yields abc.
                            string contentString = line.Substring(line.IndexOf(">") + 1, line.IndexOf("</") - line.IndexOf(">") - 1);

                            // タグを判別する
                            enableValue = (int)Enum.Parse
                                (typeof(SaveActionListHierarchy), startTag);
                            // Tags that parse but have no case here are read and ignored.
                            switch (enableValue)
                            {
                                case (int)SaveActionListHierarchy.NormalLineColor:
                                    // 値を格納する
                                    this.NormalLineColor = StringUtility.ToColor(contentString);
                                    break;

                                case (int)SaveActionListHierarchy.NormalDispenseLineColor:
                                    // 値を格納する
                                    this.DispenseLineColor = StringUtility.ToColor(contentString);
                                    break;

                                case (int)SaveActionListHierarchy.SelectLineColor:
                                    // 値を格納する
                                    this.SelectLineColor = StringUtility.ToColor(contentString);
                                    break;

                                case (int)SaveActionListHierarchy.DrawVertex:
                                    // 値を格納する
                                    this.DrawVertex = StringUtility.ToBool(contentString);
                                    break;

                                case (int)SaveActionListHierarchy.DrawArchLine:
                                    // 値を格納する
                                    this.DrawArchLine = StringUtility.ToBool(contentString);
                                    break;

                                case (int)SaveActionListHierarchy.ShapeLineWidth:
                                    // 値を格納する
                                    this.ShapeLineWidth = StringUtility.ToFloat(contentString);
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// グリッド値も考慮した最も近い点を算出
        /// </summary>
        /// <param name="location">検索開始位置</param>
        /// <param name="range">検索範囲</param>
        /// <param name="gridSize">グリッドサイズ</param>
        /// <param name="nearestLocation">検索結果位置</param>
        /// <param name="distance">検索結果距離</param>
        /// <returns>ｉｆ：見つけた、ｅｌｓｅ：見つからなかった</returns>
        public bool GetNearestGridIntersectionLocation(Vector2 location, double range, int gridSize,
            out Vector2 nearestLocation, out double distance)
        {
            // Only the one nearest grid intersection is tested, and it is accepted only if
            // strictly closer than range.
            bool retFlag = false;

            // On failure the out values stay as the query location and range.
            distance = range;
            nearestLocation = location;

            // Rounds up to the next multiple of gridSize. Example with gridSize 10: X 23 gives 30,
            // X 20 stays 20, and X -21.2 gives -20.
            int x = (int)Math.Ceiling(location.X / gridSize) * gridSize;
            int y = (int)Math.Ceiling(location.Y / gridSize) * gridSize;

            Vector2 selLocation = new Vector2(0, 0);
            // Picks between the rounded-up grid line and the one below it; strict comparison sends
            // exact halfway points down. Example with gridSize 10: X 23 picks 20, X 27 picks 30,
            // and X 25 picks 20.
            if (Math.Abs(x - location.X) < Math.Abs(location.X - (x - gridSize)))
            {
                selLocation.X = x;
            }
            else
            {
                selLocation.X = x - gridSize;
            }

            // Y is snapped by the same rule, independently of X.
            if (Math.Abs(y - location.Y) < Math.Abs(location.Y - (y - gridSize)))
            {
                selLocation.Y = y;
            }
            else
            {
                selLocation.Y = y - gridSize;
            }

            // 距離計算
            double locationDistance = Vector2.CalculateDistance(location, selLocation);

            // Example: location (23, 27), gridSize 10 and range 5 give candidate (20, 30), about
            // 4.24 away, so it is returned.
            if (locationDistance < distance)
            {
                nearestLocation = selLocation;
                distance = locationDistance;
                retFlag = true;
            }

            return retFlag;
        }

        #endregion
    }
}
