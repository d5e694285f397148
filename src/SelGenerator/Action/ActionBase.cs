/*
 * Abstract base for editor actions (work-home, point, line, arc and circle moves). Each action
 * holds an array of position records and a drawable shape rebuilt from them by the subclass's
 * CreateShape. It also carries selection and drag state, dispensing flags and data blocks tied to
 * a specification. Editing calls change the positions in place and then call ReShape, which
 * disposes the old shape and installs a new one. A drag runs BeginDrag, then DoDrag repeatedly
 * while Render draws a dashed preview, and ends with EndDrag to commit or AbortDrag to discard.
 * SaveActionBaseClass writes nested tagged lines, and ReadActionBaseClass parses them back into
 * the concrete subclass named by the stored type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Properties;
using Point = System.Drawing.Point;

namespace BranoFen.Windows.SelGenerator.Action
{
    /// <summary>
    /// Implements IDisposable because each instance owns m_shape. Both the public Dispose and the
    /// finalizer go through Dispose(bool), which releases that shape once.
    /// </summary>
    public abstract class ActionBase : IDisposable
    {
        // アクションエディタモードでの描画オフセット量
        public const double DefaultSelectShapeRenderingOffsetZ = 4.0;
        public const double DefaultEditShapeRenderingOffsetZ = 3.0;
        public const double DefaultArchLineRenderingOffsetZ = 1.0;
        public const double DefaultShapeRenderingOffsetZ = 2.0;

        /// <summary>
        /// Static, so a change applies to every action at once; the Default constants keep the
        /// original values for restoring.
        /// </summary>
        public static double SelectShapeRenderingOffsetZ = DefaultSelectShapeRenderingOffsetZ;
        public static double EditShapeRenderingOffsetZ = DefaultEditShapeRenderingOffsetZ;
        public static double ArchLineRenderingOffsetZ = DefaultArchLineRenderingOffsetZ;
        public static double ShapeRenderingOffsetZ = DefaultShapeRenderingOffsetZ;

        /// <summary>
        /// Compared in CheckVertexDistance against distances measured in integer 0.001 mm units.
        /// The value 1 therefore rejects two vertices only when their rounded coordinates coincide.
        /// </summary>
        public static int MinimumVertexDistance = 1;

        public class VertexNumber
        {
            /// <summary>
            /// Sentinel for "no vertex". It equals the -1 that VertexPick returns on a miss and
            /// that the constructor stores as the selected vertex, and SelectVertex treats it as a
            /// deselect.
            /// </summary>
            public const int Null = -1;
        }

        // 動作設定
        public static Color EditLineColor = Color.Black;

        /// <summary>
        /// Shared drawing and dispensing settings for all actions. EditLineColor and EditLineWidth
        /// style only the dashed drag preview in Render, and PointSize is passed to every shape
        /// render call.
        /// </summary>
        public static float EditLineWidth = 1.0f;
        public static float PointSize = 1.0f;
        public static DispenserMode DispenserMode = DispenserMode.Steady;
        /// <summary>
        /// Copied into m_dispenseTime only at construction, so changing it later does not affect
        /// existing actions.
        /// </summary>
        public static double DefaultPointDispenseTime = 0.1;

        // 変数
        //	基本プロパティ
        private readonly ActionType m_actionType;

        /// <summary>
        /// Fixed at construction and read-only afterwards, like m_actionType.
        /// </summary>
        private readonly string m_name;
        /// <summary>
        /// Never initialised explicitly, so it starts at 0. It is neither saved nor read back by
        /// the serialisation methods here.
        /// </summary>
        private int m_tag; // タグ
        private bool m_connectedPrev; // 前方と連結しているか？
        private bool m_connectedNext; // 後方と連結しているか？
        //	リソース管理
        private bool m_disposed; // リソース使用状況
        //	選択時の状態
        private bool m_selected; // アクションが選択されている状態か？
        /// <summary>
        /// -1 (VertexNumber.Null) when no single vertex is selected. SelectLine resets it to -1
        /// even when selecting the whole line.
        /// </summary>
        private int m_selectedVertexNumber; // 選択されている座標番号

        /// <summary>
        /// Ordered vertex records. Element 0 is the start and the last element is the end, as used
        /// by GetStartPosition, GetEndPosition and ExchangeStartEnd.
        /// </summary>
        private PositionData[] m_positionData; // 座標保持
        /// <summary>
        /// Derived from m_positionData by CreateShape and owned by this action. It is disposed when
        /// replaced in SetShape or on Dispose, and it stays null when the subclass builds no shape.
        /// </summary>
        private ShapeBase m_shape; // 形状情報
        /// <summary>
        /// DragMode.Null when no drag is active. DoDrag, EndDrag and Render branch on this value.
        /// </summary>
        private DragMode m_dragMode; // ドラッグ中の時、DragVertex:頂点,DragShape:形状
        /// <summary>
        /// Set by BeginDrag and deliberately left as it was after EndDrag or AbortDrag; only
        /// m_dragMode is reset.
        /// </summary>
        private int m_dragVertexNumber; // ドラッグ中の時、座標番号
        private Vector2 m_dragLocationNow; // 現在のドラッグ中のマウス座標
        /// <summary>
        /// Render and EndDrag use the difference between m_dragLocationNow and this start point as
        /// the shape's translation.
        /// </summary>
        private Vector2 m_dragLocationStart; // 形状／頂点のドラッグを始めた時の初期座標
        // 座標に関係する変数
        //	軌跡に関する変数
        private string[] m_vertexName;

        // 吐出動作
        private bool m_dispense;                // 送り動作（true）と吐出動作（false）
        /// <summary>
        /// Starts false from the field default and is saved and read back as
        /// PointDispenseEffective.
        /// </summary>
        private bool m_pointDispenseEffective;  // 一点吐出チェック
        private double m_dispenseTime;             // 一点吐出時間

        /// <summary>
        /// Replaced by a deep copy in GetCopy and by the loaded object in ReadActionBaseClass, so
        /// actions never share one ArchData instance through those paths.
        /// </summary>
        private ArchData m_archData; // アーチ情報
        private DispenseBackData m_dispenseBackData; // 吐出戻し情報

        /// <summary>
        /// SaveActionBaseClass does not write this value, so a loaded action has it at 0.0.
        /// </summary>
        private double m_workHomeZLocation; // 作業原点Z位置情報

        /// <summary>
        /// Starts with no positions and no shape, so PositionCount is 0 and GetStartPosition and
        /// GetEndPosition return null until a subclass assigns positions and calls ReShape.
        /// Dispense starts true, which the field comment marks as a feed move rather than
        /// dispensing.
        /// </summary>
        public ActionBase(ActionType type, string name)
        {
            m_actionType = type;
            m_name = name;

            m_connectedPrev = false;
            m_connectedNext = false;

            m_disposed = false;
            m_shape = null;

            m_selected = false;
            m_selectedVertexNumber = -1;

            m_positionData = new PositionData[] { };
            m_dragMode = DragMode.Null;
            m_dragVertexNumber = VertexNumber.Null;
            m_dragLocationStart = new Vector2();
            m_dragLocationNow = new Vector2();

            m_vertexName = new string[] { };
            m_dispense = true;
            m_dispenseTime = DefaultPointDispenseTime;

            m_archData = new ArchData();
            m_dispenseBackData = new DispenseBackData();

            m_workHomeZLocation = 0.0;

        }

        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose() suppresses finalisation.
        /// </summary>
        ~ActionBase()
        {
            Dispose(false);
        }

        // 形状の中心XY座標を取得する
        public abstract Vector2 GetCenterXY();

        // プロパティ
        public string[] VertexName
        {
            // The array itself is returned, so callers can modify the elements; GetCopy clones it
            // so that copies do not share it.
            get { return m_vertexName; }

            protected set { m_vertexName = value; }
        }

        public ActionType Type
        {
            get { return m_actionType; }
        }

        public string Name
        {
            get { return m_name; }
        }

        public int Tag
        {
            get { return m_tag; } // タグ
            set { m_tag = value; }
        }

        //	アクションの連結
        // 前方と連結しているか？
        public bool ConnectedPrev
        {
            get { return m_connectedPrev; }
            set { m_connectedPrev = value; }
        }

        // 後方と連結しているか？
        public bool ConnectedNext
        {
            get { return m_connectedNext; }
            set { m_connectedNext = value; }
        }

        /// <summary>
        /// False here; subclasses override it. The ConnectedPrev and ConnectedNext setters do not
        /// consult it.
        /// </summary>
        public virtual bool Connectable
        {
            get { return false; }
        }

        // 選択時の状態
        public bool Selected // アクションが選択されているか？
        {
            // Read-only; only SelectLine and SelectVertex change it.
            get { return m_selected; }
        }

        public int SelectedVertexNumber // 選択されている座標位置
        {
            get { return m_selectedVertexNumber; }
        }

        // ドラッグ中の時、DragVertex:頂点,DragShape:形状
        public DragMode DragMode
        {
            get { return m_dragMode; }
        }

        // ドラッグ中の時、座標番号
        public int DragVertexNumber
        {
            get { return m_dragVertexNumber; }
        }

        // ドラッグ座標
        public Vector2 DragLocationNow
        {
            get { return m_dragLocationNow; }
        }

        public Vector2 DragLocationStart
        {
            get { return m_dragLocationStart; }
        }

        // 座標に関係する変数
        protected PositionData[] PositionData
        {
            // Returns the live array, not a copy. Subclasses can edit elements directly but must
            // call ReShape afterwards for the shape to match.
            get { return m_positionData; }
            // Swaps in the array without rebuilding the shape, so the caller has to follow it with
            // ReShape.
            set // 簡易的
            {
                m_positionData = value;
            }
        }

        /// <summary>
        /// SaveActionBaseClass loops up to this count over the copy from GetPositionArray, so an
        /// override must never exceed that array's length.
        /// </summary>
        public virtual int PositionCount
        {
            get { return m_positionData.Length; }
        }

        // 吐出動作
        public bool Dispense
        {
            get { return m_dispense; }
            set { m_dispense = value; }
        }

        public bool PointDispenseEffective
        {
            get { return m_pointDispenseEffective; }
            set { m_pointDispenseEffective = value; }
        }

        public double DispenseTime
        {
            get { return m_dispenseTime; }
            set { m_dispenseTime = value; }
        }

        // その他
        public ArchData ArchData
        {
            get { return m_archData; }
            set { m_archData = value; }
        }

        public DispenseBackData DispenseBackData
        {
            get { return m_dispenseBackData; }
            set { m_dispenseBackData = value; }
        }

        // 作業原点Z位置情報
        public double WorkHomeZLocation
        {
            get { return m_workHomeZLocation; }
            set { m_workHomeZLocation = value; }
        }

        // プロパティ
        public SolderingData SolderingData { get; set; } = new SolderingData();

        // プロパティ
        public ScrewTighteningData ScrewTighteningData { get; set; } = new ScrewTighteningData();

        // プロパティ
        public DispenseData DispenseData { get; set; } = new DispenseData();

        // プロパティ
        public ExhalationOrderData ExhalationOrderData { get; set; } = new ExhalationOrderData();

        /// <summary>
        /// m_disposed makes repeated calls harmless. The shape is released whether disposing is
        /// true or false, and the field is nulled so later Render and LinePick calls see no shape.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if( !m_disposed )
            {
                // 形状情報を開放する
				if( m_shape != null )
				{
					m_shape.Dispose();
					m_shape = null;
				}

                m_disposed = true;
            }
        }

        // ドラッグ時の処理
        protected bool CheckDraggingVertex( Vector2 location )
        {
            // A drag index past the end means nothing valid is being dragged, so the move is
            // refused.
            if( DragVertexNumber >= PositionData.Length )
            {
                return false;
            }

            // ドラッグ中の頂点の仮座標を作成する
            PositionData[] data = GetPositionArray();
            List<Vector2>  vertexList = new List<Vector2>( data.Length );
            data[DragVertexNumber] = new PositionData( location ); // 絶対座標
            for( int i = 0; i < data.Length; ++i )
            {
                vertexList.Add( data[i].GetVector2() );
            }

            // The subclass decides validity from plain XY points. With the base CheckVertexInner,
            // which returns false, vertex drags never advance DragLocationNow.
            return CheckVertexInner( vertexList.ToArray() );
        }

        // 形状情報を作る
        protected virtual ShapeBase CreateShape( PositionData[] positionAry )
        {
            // Base actions have no geometry. ReShape then stores null, so Render draws nothing and
            // LinePick returns false.
            return null;
        }

        protected virtual ShapeBase CreateShape( Vector2[] locationAry )
        {
            return null;
        }

        /// <summary>
        /// The old shape is disposed before the new one is stored. Passing the currently held
        /// instance would therefore dispose the shape that is about to be kept.
        /// </summary>
        protected void SetShape( ShapeBase shape )
        {
            // 形状が有れば、削除する
            if ( m_shape != null )
            {
                m_shape.Dispose();
                m_shape = null;
            }

            // 形状情報を登録する
            m_shape = shape;
        }

        // 頂点を変更した時の形状の再作成
        protected void ReShape()
        {
            // Uses the PositionData[] overload of CreateShape. Every in-place edit (Translate,
            // TranslateVertex, Rotate, the inverts, ExchangeStartEnd) ends here.
            ShapeBase shape = CreateShape( m_positionData );
            SetShape( shape );
        }

        // 直線距離も確認する
        protected virtual bool CheckVertexInner( Vector2[] locationAry )
        {
            // Base implementation rejects every layout; subclasses override it to check the
            // dragged vertex against the others.
            return false;
        }

        /// <summary>
        /// Builds a throwaway preview shape and returns it to the caller, who must dispose it
        /// (Render does this with a using block). Unlike CheckDraggingVertex, it keeps the dragged
        /// vertex's Z and other fields and changes only X and Y. It returns null when the index is
        /// out of range or when CreateShape produces nothing.
        /// </summary>
        protected ShapeBase CreateDraggingShape()
        {
            ShapeBase shape = null;

            if( m_dragVertexNumber < m_positionData.Length )
            {
                PositionData[] positinoAry = GetPositionArray();
                positinoAry[m_dragVertexNumber].X = m_dragLocationNow.X;
                positinoAry[m_dragVertexNumber].Y = m_dragLocationNow.Y;
                shape = CreateShape( positinoAry );
            }

            return shape;
        }

        /// <summary>
        /// Public entry point. After releasing the shape it stops the finalizer from running again.
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        public virtual PositionData[] GetPositionArray()
        {
            // Clone() is shallow and would only copy references, so each slot is overwritten with
            // GetCopy. Callers can then mutate the result freely without touching this action.
            PositionData[] result = (PositionData[])m_positionData.Clone();
            for ( int i = 0; i < m_positionData.Length; ++i )
            {
                result[i] = m_positionData[i].GetCopy();
            }

            return result;
        }

        public virtual PositionData GetStartPosition()
        {
            // Returns a copy, so editing it does not move the action's start vertex. With a single
            // position, start and end are copies of the same element.
            if ( m_positionData.Length != 0 )
            {
                return m_positionData[0].GetCopy();
            }
            else
            {
                return null;
            }
        }

        public virtual PositionData GetEndPosition()
        {
            if( m_positionData.Length != 0 )
            {
                return m_positionData[m_positionData.Length - 1].GetCopy();
            }
            else
            {
                return null;
            }
        }

        public void SetPosition( int vertexNumber, PositionData data )
        {
            // Only existing slots can be replaced; the array is never grown here.
            if( vertexNumber < 0 || vertexNumber >= m_positionData.Length )
            {
                throw new ArgumentOutOfRangeException();
            }

            // Stores the caller's instance itself, not a copy. Later changes the caller makes to
            // data alter this action without a reshape.
            m_positionData[vertexNumber] = data;
            ShapeBase shape = CreateShape( m_positionData );
            SetShape( shape );
        }

        // コピーの作成
        public virtual ActionBase GetCopy()
        {
            // MemberwiseClone copies every field shallowly, including the shape reference, the
            // selection and drag state and m_disposed. Each reference field below is then replaced
            // so the copy shares no mutable objects with the original. Fields a subclass adds stay
            // shallow unless the subclass overrides this method.
            ActionBase action = (ActionBase)MemberwiseClone();

            // 座標情報のコピー
            action.m_positionData = new PositionData[m_positionData.Length];
            for( int i = 0; i < m_positionData.Length; ++i )
            {
                action.m_positionData[i] = m_positionData[i].GetCopy();
            }

            // A new shape is built instead of sharing this.m_shape. Otherwise disposing either
            // action would dispose the other's shape.
            action.m_shape = CreateShape( action.m_positionData );

            // 軌跡座標のコピー
            action.m_vertexName = (string[])m_vertexName.Clone();
            action.m_archData = m_archData.GetCopy();
            action.m_dispenseBackData = m_dispenseBackData.GetCopy();
            action.SolderingData = this.SolderingData.GetCopy();
            action.ScrewTighteningData = this.ScrewTighteningData.GetCopy();
            action.DispenseData = this.DispenseData.GetCopy();
            action.ExhalationOrderData = this.ExhalationOrderData.GetCopy();
            return action;
        }

        /// <summary>
        /// Swaps only the first and last entries. For [A,B,C] the result is [C,B,A], but for
        /// [A,B,C,D] it is [D,B,C,A]: the middle is not reversed. With fewer than two positions
        /// nothing changes and no reshape happens.
        /// </summary>
        public virtual void ExchangeStartEnd()
        {
            if( m_positionData.Length >= 2 )
            {
                PositionData tmp = m_positionData[0];
                m_positionData[0] = m_positionData[m_positionData.Length - 1];
                m_positionData[m_positionData.Length - 1] = tmp;

                ReShape();
            }
        }

        // アクションの選択
        public void SelectLine( bool selected )
        {
            // Selecting or deselecting the whole action clears any single-vertex selection.
            m_selected = selected;
            m_selectedVertexNumber = -1;
        }

        public void SelectVertex( int vertexNumber )
        {
            // Passing VertexNumber.Null deselects the action; any other number selects it. No
            // range check is made against PositionCount.
            m_selected = !( VertexNumber.Null == vertexNumber );
            m_selectedVertexNumber = vertexNumber;
        }

        // 描画
        public void Render( double offsetZ, Color lineColor, float lineWidth, bool drawVertex )
        {
            // 軌跡座標の描画
            Vector3 offset = new Vector3( 0.0, 0.0, offsetZ );

            if( m_shape != null )
            {
                m_shape.Render( offset, lineColor, lineWidth, LineStipplePattern.Solid, drawVertex, PointSize, true );
            }

            switch( m_dragMode )
            {
                case DragMode.Shape:
                    if( m_shape != null )
                    {
                        // The shape drag preview reuses the existing shape with an XY shift of now
                        // minus start. For example, start (10,10) and now (12,15) draw the shape
                        // shifted by (2,5) at the same Z offset.
                        offset.X = DragLocationNow.X - DragLocationStart.X;
                        offset.Y = DragLocationNow.Y - DragLocationStart.Y;
                        m_shape.Render( offset, EditLineColor, EditLineWidth, LineStipplePattern.Dashed, drawVertex, PointSize, true );
                    }
                    break;
                // The vertex drag preview needs a separate shape because the geometry itself
                // changes. The using block disposes it after this one frame.
                case DragMode.Vertex:
                    // 移動目標座標の描画
                    using( ShapeBase shape = CreateDraggingShape() )
                    {
                        // 移動後の頂点が近すぎれば、NULLが帰ってくる
                        if( shape != null )
                        {
                            // ラインを描画
                            shape.Render( offset, EditLineColor, EditLineWidth, LineStipplePattern.Dashed, drawVertex, PointSize, false );
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        // 座標のピッキング
        public virtual int VertexPick( Vector2 point, double range )
        {
            for( int i = 0; i < m_positionData.Length; ++i )
            {
                if( Math.Abs( Vector2.CalculateDistance( m_positionData[i].GetVector2(), point ) ) < range )
                {
                    return i;
                }
            }

            return -1;
        }

        public virtual bool LinePick( Vector2 point, double range )
        {
            // Without a shape nothing can be hit, so the result is false.
            return ( ( m_shape != null ) ? ( m_shape.LinePick( point, range ) ) : ( false ) );
        }

        // 範囲選択される
        public virtual bool RangePick( Vector2 min, Vector2 max )
        {
            PositionData[] posArray = GetPositionArray();
            if( posArray.Length < 1 )
            {
                return false;
            }

            for( int i = 0; i < posArray.Length; ++i )
            {
                if( !posArray[i].GetVector2().IsInner( min, max ) )
                {
                    return false;
                }
            }

            return true;
        }

        // 移動の開始
        public void BeginDrag( DragMode mode, int vertexNumber, Vector2 location )
        {
            m_dragMode = mode;
            m_dragVertexNumber = vertexNumber;
            m_dragLocationStart = location;
            m_dragLocationNow = location;
        }

        // 中間移動処理
        public virtual bool DoDrag( Vector2 location )
        {
            switch( m_dragMode )
            {
                case DragMode.Shape:
                    m_dragLocationNow = location;
                    return true;
                case DragMode.Vertex:
                    if( CheckDraggingVertex( location ) )
                    {
                        m_dragLocationNow = location;
                    }
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Commits the drag through the normal edit methods so the shape is rebuilt, then clears
        /// only the mode. With no active drag it just resets the mode.
        /// </summary>
        public void EndDrag()
        {
            switch( m_dragMode )
            {
                case DragMode.Shape:
                    // A shape drag with no movement translates by a zero vector, which still
                    // triggers ReShape.
                    Translate( m_dragLocationNow - m_dragLocationStart );
                    break;
                case DragMode.Vertex:
                    TranslateVertex( m_dragVertexNumber, m_dragLocationNow );
                    break;
            }

            m_dragMode = DragMode.Null;
        }

        public void AbortDrag()
        {
            // Discards the drag: positions were never changed during dragging, so clearing the
            // mode is enough.
            m_dragMode = DragMode.Null;
        }

        // 形状全体を移動する
        public virtual void Translate( Vector2 distance )
        {
            // Offset changes each PositionData object in place. This works because the array holds
            // references, which is also why GetPositionArray needs deep copies.
            foreach( var pos in m_positionData )
            {
                pos.Offset( distance );
            }
            ReShape();
        }

        // 指定された座標を移動する
        public virtual void TranslateVertex( int vertexNumber, Vector2 location )
        {
            // Only the upper bound is checked. X and Y are set to the absolute location while Z, R
            // and the other fields are kept.
            if( vertexNumber < m_positionData.Length )
            {
                m_positionData[vertexNumber].X = location.X;
                m_positionData[vertexNumber].Y = location.Y;

                ReShape();
            }
        }

        // 回転する
        public virtual void Rotate( Vector2 rotateCenter, double angle )
        {
            foreach( var pos in m_positionData )
            {
                // The angle is given in degrees and converted to radians. For example, 90 becomes
                // PI/2. The vertex is passed relative to rotateCenter together with the centre
                // itself, and only X and Y are written back.
                Vector2 newPos = MathUtility.CalculateRotatePoint( pos.GetVector2() - rotateCenter, rotateCenter, angle * ( Math.PI / 180.0 ) );
                pos.X = newPos.X;
                pos.Y = newPos.Y;
            }
            ReShape();
        }

        //	Value値以外補完
        public virtual void RefreshPosition( ref double x, ref double y, ref double z, ref double r )
        {
            for( int i = 0; i < m_positionData.Length; ++i )
            {
                if( m_positionData[i].IsEffectiveX )
                {
                    x = m_positionData[i].X;
                }
                else
                {
                    m_positionData[i].X = x;
                }

                if( m_positionData[i].IsEffectiveY )
                {
                    y = m_positionData[i].Y;
                }
                else
                {
                    m_positionData[i].Y = y;
                }

                if( m_positionData[i].IsEffectiveZ )
                {
                    z = m_positionData[i].Z;
                }
                else
                {
                    m_positionData[i].Z = z;
                }

                if( m_positionData[i].IsEffectiveR )
                {
                    r = m_positionData[i].R;
                }
                else
                {
                    // Goes through the PositionData property, which returns the same live array as
                    // m_positionData, so the write lands in the stored record.
                    PositionData[i].R = r;
                }
            }
        }

        // アクションの全座標位置において、Ｚ座標への動作を抑止する
        public void ClearZLocation()
        {
            // Clears only the bit with value 4 in AxisPattern and leaves the stored Z value as it
            // is. The cast back to ushort is needed because ~4 is an int.
            for( int i = 0; i < m_positionData.Length; ++i )
            {
                m_positionData[i].AxisPattern = (ushort)( m_positionData[i].AxisPattern & ~4 );
            }
        }

        //	ActionBaseClassをセーブファイルに保存する
        public void SaveActionBaseClass( List<string> listSaveFileString, int hierarchy )
        {
            // 下位ノード階層処理
            int startHierarchy = hierarchy;                                                                     // 開始Hierarchy値
            string indentStr;                                                                                   // 共通字下げ
            indentStr = FileUtility.CleateIndentSaveProject( hierarchy );                                         // ＩＮＤＥＮＴ文字列の生成
            listSaveFileString.Add( indentStr +                                                                 // ＤＡＴＡ開始タグ出力
                                    FileUtility.CleateStartTagSaveProject( typeof( SaveActionListHierarchy ),     // ・
                                                                           SaveActionListHierarchy.ActionBase ) );// ・

            ++hierarchy;                            // 階層登録をインクリメントする
            indentStr = FileUtility.CleateIndentSaveProject( hierarchy );                           // ＩＮＤＥＮＴ文字列の生成

            // 下位ノード登録
            listSaveFileString.Add( FileUtility.CleateSaveFile1LineProject( indentStr,                            // ・
                                                                      StringUtility.ToString( (int)Type ),     // ・
                                                                      typeof( SaveActionBaseHierarchy ),        // ・
                                                                      SaveActionBaseHierarchy.Type ) );       // ・
            listSaveFileString.Add( FileUtility.CleateSaveFile1LineProject( indentStr,                            // ・
                                                                      StringUtility.ToString( ConnectedPrev ),     // ・
                                                                      typeof( SaveActionBaseHierarchy ),        // ・
                                                                      SaveActionBaseHierarchy.ConnectedPrev ) );       // ・
            listSaveFileString.Add( FileUtility.CleateSaveFile1LineProject( indentStr,                            // ・
                                                                      StringUtility.ToString( ConnectedNext ),     // ・
                                                                      typeof( SaveActionBaseHierarchy ),        // ・
                                                                      SaveActionBaseHierarchy.ConnectedNext ) );       // ・

            // 座標位置数のPositionDataClassをセーブする
            PositionData[] posAry = GetPositionArray();                                         // 座標位置の取得
            // Positions are written in array order, and ReadActionBaseClass appends them in file
            // order, so the start/end order survives a round trip.
            for( int i = 0 ; i < PositionCount ; ++i )                                          // 座標位置数分
            {
                posAry[i].SavePositionDataClass( listSaveFileString, hierarchy );       //  ・ＰｏｓｉｔｉｏｎＤａｔａＣｌａｓｓ情報をセーブする
            }

            listSaveFileString.Add( FileUtility.CleateSaveFile1LineProject( indentStr,                            // ・
                                                                      StringUtility.ToString( Dispense ),     // ・
                                                                      typeof( SaveActionBaseHierarchy ),        // ・
                                                                      SaveActionBaseHierarchy.Dispense ) );       // ・
            listSaveFileString.Add( FileUtility.CleateSaveFile1LineProject( indentStr,                            // ・
                                                                      StringUtility.ToString( DispenseTime ),     // ・
                                                                      typeof( SaveActionBaseHierarchy ),        // ・
                                                                      SaveActionBaseHierarchy.DispenseTime ) );       // ・
            listSaveFileString.Add( FileUtility.CleateSaveFile1LineProject( indentStr,                            // ・
                                                                      StringUtility.ToString( PointDispenseEffective ),     // ・
                                                                      typeof( SaveActionBaseHierarchy ),        // ・
                                                                      SaveActionBaseHierarchy.PointDispenseEffective ) );       // ・

            ArchData.SaveArchDataClass( listSaveFileString, hierarchy );                                   // アーチの保存

            // 半田付けアクションデータ
            if ( Settings.SelGeneratorSpecification == SelGeneratorSpecification.Soldering )
            {
                listSaveFileString.Add( indentStr +                                                                  // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateStartTagSaveProject( typeof( SaveActionBaseHierarchy ),      // ・
                                                                               SaveActionBaseHierarchy.SolderingData ) );           // ・
                SolderingData.SerializeProperties( listSaveFileString, hierarchy + 1 );                              // サブ問題の実行
                listSaveFileString.Add( indentStr +                                                                  // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateEndTagSaveProject( typeof( SaveActionBaseHierarchy ),        // ・
                                                                             SaveActionBaseHierarchy.SolderingData ) );             // ・
            }

            // The dispensing specification writes two blocks, DispenseData and
            // ExhalationOrderData, each wrapped in its own tag pair.
            if ( Settings.SelGeneratorSpecification == SelGeneratorSpecification.Dispensing )
            {
                listSaveFileString.Add(indentStr +                                                                  // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateStartTagSaveProject(typeof(SaveActionBaseHierarchy),      // ・
                                                                               SaveActionBaseHierarchy.DispenseData));           // ・
                DispenseData.SerializeProperties(listSaveFileString, hierarchy + 1);                              // サブ問題の実行
                listSaveFileString.Add(indentStr +                                                                  // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateEndTagSaveProject(typeof(SaveActionBaseHierarchy),        // ・
                                                                             SaveActionBaseHierarchy.DispenseData));             // ・

                listSaveFileString.Add(indentStr +                                                                  // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateStartTagSaveProject(typeof(SaveActionBaseHierarchy),      // ・
                                                                               SaveActionBaseHierarchy.ExhalationOrderData));           // ・
                ExhalationOrderData.SerializeProperties(listSaveFileString, hierarchy + 1);                              // サブ問題の実行
                listSaveFileString.Add(indentStr +                                                                  // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateEndTagSaveProject(typeof(SaveActionBaseHierarchy),        // ・
                                                                             SaveActionBaseHierarchy.ExhalationOrderData));             // ・
            }

            // 捻じ締めアクションデータ
            if ( Settings.SelGeneratorSpecification == SelGeneratorSpecification.ScrewTightening )
            {
                listSaveFileString.Add( indentStr +                                                                                        // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateStartTagSaveProject( typeof( SaveActionBaseHierarchy ),                            // ・
                                                                               SaveActionBaseHierarchy.ScrewTighteningData ) );           // ・
                ScrewTighteningData.SerializeProperties( listSaveFileString, hierarchy + 1 );                              // サブ問題の実行
                listSaveFileString.Add( indentStr +                                                                                        // ＣｌａｓｓＩｎｆｏＧｒｏｕｐタグ出力
                                        FileUtility.CleateEndTagSaveProject( typeof( SaveActionBaseHierarchy ),                              // ・
                                                                             SaveActionBaseHierarchy.ScrewTighteningData ) );             // ・
            }

            // 下位ノード階層処理
            hierarchy = startHierarchy;     // 開始時の階層登録を復帰しておく
            indentStr = FileUtility.CleateIndentSaveProject( hierarchy );   // ＩＮＤＥＮＴ文字列の生成
            listSaveFileString.Add( indentStr + FileUtility.CleateEndTagSaveProject( typeof( SaveActionListHierarchy ),     // ＤＡＴＡ終端タグ出力
                                                                               SaveActionListHierarchy.ActionBase ) );

        }

        //	X座標を反転する
        public virtual void InvertXPositionBase( Vector2 basisPosition )
        {
            foreach( var pos in m_positionData )
            {
                pos.X = basisPosition.X + ( basisPosition.X - pos.X );
            }
            ReShape();
        }

        //	Y座標を反転する
        public virtual void InvertYPositionBase( Vector2 basisPosition )
        {
            foreach( var pos in m_positionData )
            {
                pos.Y = basisPosition.Y + ( basisPosition.Y - pos.Y );
            }
            ReShape();
        }

        //	頂点設定できるか確認する
        public static bool CheckVertexDistance( Vector2 location1, Vector2 location2 )
        {
            // 入力座標の精度を維持した整数値に変換する
            Point location1Int = new Point( Sel.PositionData.ConvertMMto0001MM( location1.X ), Sel.PositionData.ConvertMMto0001MM( location1.Y ) );  // ミリメートル値を0.001ミリメートル単位の整数値に変換して取得
            Point location2Int = new Point( Sel.PositionData.ConvertMMto0001MM( location2.X ), Sel.PositionData.ConvertMMto0001MM( location2.Y ) );  // ミリメートル値を0.001ミリメートル単位の整数値に変換して取得

            // 長さを計算する
            int distanceX = location1Int.X - location2Int.X;
            int distanceY = location1Int.Y - location2Int.Y;

            // Points whose rounded coordinates lie closer than MinimumVertexDistance are refused.
            if( System.Math.Sqrt( distanceX * distanceX + distanceY * distanceY ) < MinimumVertexDistance )
            {
                return false;
            }

            return true;
        }

        //	ActionBaseClassをセーブファイルから生成する
        public static ActionBase ReadActionBaseClass( List<string> listSaveFileString, int hierarchy )
        {
            ActionBase                       actionBase;
            List<PositionData>              posList    = new List<PositionData>();       // 座標
            ArchData                        archData   = new ArchData();                 // アーチ
            DispenseBackData                dbData     = new DispenseBackData();         // 吐出戻し
            SolderingData                   solderingData = new SolderingData();         // 半田付けデータ
            ScrewTighteningData             screwTighteningData = new ScrewTighteningData();  // 捻じ締めデータ
            DispenseData                    dispenseData = new DispenseData();           // 吐出条件値データ
            ExhalationOrderData               exhalationOrderData = new ExhalationOrderData();           // 吐出順番データ

            int                             actionType  = 0;
            bool                            connectedPrev = false;
            bool                            connectedNext = false;
            bool                            dispense = false;
            bool                            dispenseEffective = false;
            double                          dispenseTime = 0.0;

            // 開始位置の検出と、Elementの切り替え
            string indentStr = FileUtility.CleateIndentSaveProject( hierarchy );
            // From here on, hierarchy means the child level. Only lines indented exactly to this
            // level and opening with "<" (not "</") count as child elements; deeper lines start
            // with more indentation and do not match.
            ++hierarchy;
            for ( int i = 0; i < listSaveFileString.Count; ++i )
            {
                string str = listSaveFileString[i];

                // Eleentタグを切る
                if ( str.StartsWith( FileUtility.CleateIndentSaveProject( hierarchy ) + "<" ) &&
                        !str.StartsWith( FileUtility.CleateIndentSaveProject( hierarchy ) + "</" ) )   // ・
                {
                    // Hierarchy最が下位階層の場合、下位Elementを読む
                    int startPos = (int)Enum.Parse( typeof( SaveActionBaseHierarchy ), FileUtility.ExtractStartTagXML( str ) );   // ・
                    if ( startPos == (int)SaveActionBaseHierarchy.PositionData )                                                 // ＰｏｓｉｔｉｏｎＤａｔａＣｌａｓｓの場合
                    {
                        // Finds the matching end tag for this nested block. If none lies after i,
                        // the break leaves the whole read loop, and every later element keeps its
                        // default.
                        int endPos = FileUtility.SearchEndTagXML( listSaveFileString, i, hierarchy, typeof( SaveActionBaseHierarchy ), SaveActionBaseHierarchy.PositionData );   //  ・
                        if ( i >= endPos )                                                                                                                             //  ・
                        {
                            break;                                                                                                                                      //  ・
                        }

                        // The range runs from the start tag up to, but not including, the end tag
                        // line. Setting i to endPos makes the loop resume after the block, and
                        // unlike the soldering and screw blocks, these readers receive the start
                        // tag line as well.
                        List<string> subProcessRecord = listSaveFileString.GetRange( i, endPos - i );                           //  ・サブ問題を抽出し
                        posList.Add( Sel.PositionData.ReadPositionDataClass( subProcessRecord, hierarchy ) );                       //  ・サブ問題の実行
                        i = endPos;                                                                                             //  ・
                    }
                    else if ( startPos == (int)SaveActionBaseHierarchy.ArchData )                     // ＡｒｃＤａｔａＣｌａｓｓの場合
                    {                                                                                   //  ・
                        int endPos = FileUtility.SearchEndTagXML( listSaveFileString, i, hierarchy, typeof( SaveActionBaseHierarchy ), SaveActionBaseHierarchy.ArchData ); // ・
                        if ( i >= endPos )                                                                                          //  ・
                        {                                                                                                           //  ・
                            break;                                                                                                  //  ・
                        }                                                                                                           //  ・

                        List<string> subProcessRecord = listSaveFileString.GetRange( i, endPos - i );       //  ・サブ問題を抽出し
                        archData.ReadArchDataClass( subProcessRecord, hierarchy );                          //  ・サブ問題の実行
                        i = endPos;                                                                         //  ・
                    }
                    else if ( startPos == (int)SaveActionBaseHierarchy.DispenseBackData )                              // ＤｉｓｐｅｎｓｅＢａｃｋＤａｔａＣｌａｓｓの場合
                    {                                                                                                   //  ・
                        int endPos = FileUtility.SearchEndTagXML( listSaveFileString, i, hierarchy, typeof( SaveActionBaseHierarchy ), SaveActionBaseHierarchy.DispenseBackData );   //  ・
                        if ( i >= endPos )                                                                                                                  //  ・
                        {                                                                                                                                   //  ・
                            break;                                                                                                                          //  ・
                        }                                                                                                                               //  ・

                        List<string> subProcessRecord = listSaveFileString.GetRange( i, endPos - i );       //  ・サブ問題を抽出し
                        dbData.ReadDispenseBackDataClass( subProcessRecord, hierarchy );                    //  ・サブ問題の実行
                        i = endPos;                                                                         //  ・
                    }
                    else if ( startPos == (int)SaveActionBaseHierarchy.SolderingData )                                                      // 半田付けデータの場合
                    {                                                                                                   //  ・
                        // A specification block found while another specification is active is not
                        // ignored: it aborts the load with ErrorString0013.
                        if ( Settings.SelGeneratorSpecification == SelGeneratorSpecification.Soldering )
                        {
                            int endPos = FileUtility.SearchEndTagXML( listSaveFileString, i, hierarchy, typeof( SaveActionBaseHierarchy ), SaveActionBaseHierarchy.SolderingData );   //  ・
                            if ( i >= endPos )                                                                                                                  //  ・
                            {                                                                                                                                   //  ・
                                break;                                                                                                                          //  ・
                            }                                                                                                                               //  ・

                            // Unlike the position, arch and dispensing blocks, this range skips
                            // the start tag line (i + 1), so the deserializer sees only the inner
                            // lines at hierarchy + 1.
                            List<string> subProcessRecord = listSaveFileString.GetRange( i + 1, endPos - i - 1 );       //  ・サブ問題を抽出し
                            solderingData.DeserializeProperties( subProcessRecord, hierarchy + 1 );                    //  ・サブ問題の実行
                            i = endPos;                                                                         //  ・
                        }
                        else
                        {
                            throw new Exception( Resources.ErrorString0013 );     //「エラー番号：０１３「該当機能に対応していない仕様です。」
                        }
                    }
                    else if ( startPos == (int)SaveActionBaseHierarchy.DispenseData )                                                      // 吐出条件値の場合
                    {                                                                                                   //  ・
                        if ( Settings.SelGeneratorSpecification == SelGeneratorSpecification.Dispensing )
                        {
                            int endPos = FileUtility.SearchEndTagXML( listSaveFileString, i, hierarchy, typeof( SaveActionBaseHierarchy ), SaveActionBaseHierarchy.DispenseData );   //  ・
                            if ( i >= endPos )                                                                                                                  //  ・
                            {                                                                                                                                   //  ・
                                break;                                                                                                                          //  ・
                            }                                                                                                                               //  ・

                            List<string> subProcessRecord = listSaveFileString.GetRange( i, endPos - i );       //  ・サブ問題を抽出し
                            dispenseData.DeserializeProperties( subProcessRecord, hierarchy + 1 );                    //  ・サブ問題の実行
                            i = endPos;                                                                         //  ・
                        }
                        else
                        {
                            throw new Exception( Resources.ErrorString0013 );     //「エラー番号：０１３「該当機能に対応していない仕様です。」
                        }
                    }
                    else if (startPos == (int)SaveActionBaseHierarchy.ExhalationOrderData)                   // 吐出順番の場合
                    {                                                                                                   //  ・
                        if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Dispensing)
                        {
                            int endPos = FileUtility.SearchEndTagXML(listSaveFileString, i, hierarchy, typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.ExhalationOrderData);   //  ・
                            if (i >= endPos)                                                                                                                  //  ・
                            {                                                                                                                                   //  ・
                                break;                                                                                                                          //  ・
                            }                                                                                                                               //  ・

                            List<string> subProcessRecord = listSaveFileString.GetRange(i, endPos - i);       //  ・サブ問題を抽出し
                            exhalationOrderData.DeserializeProperties(subProcessRecord, hierarchy + 1);                    //  ・サブ問題の実行
                            i = endPos;                                                                         //  ・
                        }
                        else
                        {
                            throw new Exception(Resources.ErrorString0013);     //「エラー番号：０１３「該当機能に対応していない仕様です。」
                        }
                    }
                    else if (startPos == (int)SaveActionBaseHierarchy.ScrewTighteningData)   // 捻じ締めデータの場合
                    {                                                                                                       //  ・
                        if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.ScrewTightening)
                        {
                            int endPos = FileUtility.SearchEndTagXML(listSaveFileString, i, hierarchy, typeof(SaveActionBaseHierarchy), SaveActionBaseHierarchy.ScrewTighteningData);   //  ・
                            if (i >= endPos)                                                                                                                    //  ・
                            {                                                                                                                                   //  ・
                                break;                                                                                                                          //  ・
                            }                                                                                                                                   //  ・

                            List<string> subProcessRecord = listSaveFileString.GetRange(i + 1, endPos - i - 1);           //  ・サブ問題を抽出し
                            screwTighteningData.DeserializeProperties(subProcessRecord, hierarchy + 1);                   //  ・サブ問題の実行
                            i = endPos;                                                                                         //  ・
                        }
                        else
                        {
                            throw new Exception( Resources.ErrorString0013 );     //「エラー番号：０１３「該当機能に対応していない仕様です。」
                        }
                    }
                    else
                    {
                        // Any other child is a one-line element such as
                        // "<DispenseTime>0.1</DispenseTime>". The value is the text between the
                        // first ">" and "</", which gives "0.1" here.
                        string tag = FileUtility.ExtractStartTagXML( str );                                         //  ・
                        string data = str.Substring( str.IndexOf( ">" ) + 1, str.IndexOf( "</" ) - str.IndexOf( ">" ) - 1 );    // ・
                        switch( (int)Enum.Parse( typeof( SaveActionBaseHierarchy ), tag ) )   // ・
                        {
                            case (int)SaveActionBaseHierarchy.Type:                           //  ・
                                actionType = StringUtility.ToInt( data );                          //  ・
                                break;
                            case (int)SaveActionBaseHierarchy.ConnectedPrev: // ・
                                connectedPrev = StringUtility.ToBool( data );                                             //  ・
                                break;                                                                                      //  ・
                            case (int)SaveActionBaseHierarchy.ConnectedNext:                                               //  ・
                                connectedNext = StringUtility.ToBool( data );                                              //  ・
                                break;                                                                                      //  ・
                            case (int)SaveActionBaseHierarchy.Dispense:                                               //  ・
                                dispense = StringUtility.ToBool( data );                                              //  ・
                                break;                                                                                      //  ・
                            case (int)SaveActionBaseHierarchy.DispenseTime:                  //  ・
                                dispenseTime = StringUtility.ToDouble( data );                                            //  ・
                                break;                                                                                      //  ・
                            case (int)SaveActionBaseHierarchy.PointDispenseEffective:                       //  ・
                                dispenseEffective = StringUtility.ToBool( data );                                             //  ・
                                break;                                                                                      //  ・
                                                                                                                            //  ・
                            default:                                                                                        //  ・
                                break;
                        }
                    }
                }
            }

            // 読み込み結果を反映する
            switch( actionType )
            {
                case (int)ActionType.WorkHomeMove:                                              // 作業原点移動時
                    actionBase = new WorkHomeMove( posList[0] );                                                            //  ・
                    break;                                                                                                  //  ・
                case (int)ActionType.PointMove:                                                 // 座標移動時
                    actionBase = new PointMove( posList[0] );                                                               //  ・
                    break;                                                                                                  //  ・
                case (int)ActionType.LineMove:                                                  // 直線移動時
                    actionBase = new LineMove( posList[0], posList[1] );                                                    //  ・
                    break;                                                                                                  //  ・
                case (int)ActionType.ArcMove:                                                   // 円弧移動時
                    actionBase = new ArcMove( posList[0], posList[1], posList[2] );                                         //  ・
                    break;                                                                                                  //  ・
                case (int)ActionType.CircleMove:                                                // 円移動時
                    actionBase = new CircleMove( posList[0], posList[1], posList[2] );                                      //  ・
                    break;                                                                                                  //  ・
                default:                                                                                                    //  ・
                    throw new ArgumentException();                                                                          //  ・
            }
            // Values read from the file overwrite whatever the constructor set. Data blocks absent
            // from the file are still assigned, as freshly constructed defaults.
            actionBase.ConnectedPrev = connectedPrev;                                                                       // ・
            actionBase.ConnectedNext = connectedNext;                                                                       // ・
            actionBase.ArchData = archData;                                                                                 // ・
            actionBase.DispenseBackData = dbData;                                                                           // ・
            actionBase.Dispense = dispense;                                                                                 // ・
            actionBase.DispenseTime = dispenseTime;                                                                         // ・
            actionBase.PointDispenseEffective = dispenseEffective;                                                          // ・
            actionBase.DispenseData = dispenseData;                                                                         // ・
            actionBase.ExhalationOrderData = exhalationOrderData;                                                         // ・
            actionBase.SolderingData = solderingData;                                                                       // ・
            actionBase.ScrewTighteningData = screwTighteningData;                                                           // ・

            return actionBase;
        }
    }
}
