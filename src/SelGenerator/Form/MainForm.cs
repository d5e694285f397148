/*
 * Runs the main editing window, where a project's ordered action list is shown in two places: an
 * OpenGL viewer with two scale rulers, and a grid in which each action owns three rows. Every edit
 * path changes m_project.ActionList, then refreshes the list, re-renders the viewer and rewrites
 * the affected grid rows. These paths are mouse drawing, DXF import, paste, the menu transforms,
 * and undo/redo. Edits first push a snapshot to the undo manager and clear redo. SetProject
 * rebuilds the viewer, rulers, canvas, track list and secondary lists, so most handlers are usable
 * only after it has run; until then the split container stays hidden and its VisibleChanged
 * handler keeps the project menus disabled. The edit mode, stored in the Tag of toolbar buttons
 * and menu items, decides whether mouse input goes to picking, to a shape maker or to the distance
 * measurer. Program generation and simulation both run GenerateProgramPosition and check the step
 * and position counts against per-controller limits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BranoFen.Windows.AllProject.OpenGL;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Properties;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Shape;
using BranoFen.Windows.SelGenerator.Viewer;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace BranoFen.Windows.SelGenerator.Form
{
	/// <summary>
	/// Holds the current project, the OpenGL viewer objects and the grid; the fields below carry
	/// state between mouse events, menu handlers and repaints.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private const int DefaultFormWidth = 800;

		private const int DefaultFormHeight = 600;

		/// <summary>
		/// Used both as the height of the horizontal ruler strip and as the width of the corner
		/// panel beside it, so that corner stays square.
		/// </summary>
		private const int HorizontalScaleHeight = 32;

		/// <summary>
		/// Width given to the vertical ruler panel.
		/// </summary>
		private const int VerticalScaleHeight = 32;

		/// <summary>
		/// Each action occupies this many consecutive grid rows, so action i lives in rows 3i to
		/// 3i+2. For example, action 2 owns rows 6, 7 and 8. Rows beyond an action's position count
		/// are hidden. Every index conversion between grid and action list relies on this value.
		/// </summary>
		private const int CountRow1Action = 3;

		/// <summary>
		/// Added above and below the measured text height to form the row height, and used to inset
		/// the row-header number rectangle.
		/// </summary>
		private const int GridRowHeightMargin = 2;

		/// <summary>
		/// Minimum gap between two grid refreshes while the user keeps scrolling.
		/// </summary>
		private const int MilliSecondsDataGridViewScrollDelayProcessing = 100;

		/// <summary>
		/// Values double as column indexes, so their order must match the order in which
		/// InitializeComponent adds the six grid columns.
		/// </summary>
		private enum DataGridViewColumn
		{
			ActionType,
			VertextType,
			CoordinateX,
			CoordinateY,
			CoordinateZ,
			CoordinateR,
			QntColumn
		}

		/// <summary>
		/// Each value's ordinal indexes m_editModeButtons and m_editModeMenus and is stored in
		/// their Tags, so the enum, both arrays and the toolbar order must stay aligned.
		/// </summary>
		private enum EditMode
		{
			SelectAction,
			SelectDxfAction,
			MeasureDistance,
			MakePoint,
			MakeLine,
			MakeArc,
			MakeCircle,
			MakeSpiral,
			MakeRectSpiral,
			MakeZigzag,
			MakeSquare
		}

		/// <summary>
		/// The project being edited; its ActionList is the data the grid rows mirror one block per
		/// action.
		/// </summary>
		private Project m_project;

		/// <summary>
		/// Created in SetProject on panelViewer's handle; it stays null until then, which is why
		/// many handlers test it.
		/// </summary>
		private OpenGlViewer m_viewer;

		private RubberBand m_rubberBand;

		private Canvas m_canvas;

		private ScaleViewer m_horizontalScale;

		private ScaleViewer m_verticalScale;

		private TrackList m_trackList;

		/// <summary>
		/// Background image drawn behind the shapes; null when no image is loaded.
		/// </summary>
		private Texture m_texture;

		/// <summary>
		/// Shapes read from a DXF file. Each Tag holds the 1-based group number given by
		/// ReadDxfFile. The shapes can be selected in the DXF select mode and are copied into the
		/// project on import.
		/// </summary>
		private ActionList m_dxfActionList;

		/// <summary>
		/// Actions copied from another project file, drawn only as a reference and never edited.
		/// </summary>
		private ActionList m_referenceActionList;

		private UndoManager m_undoManager;

		/// <summary>
		/// Shape builder for the current drawing mode, or null in the select and measure modes;
		/// mouse moves and clicks are routed to it when set.
		/// </summary>
		private ActionMaker m_actionMaker;

		/// <summary>
		/// Clipboard of action copies filled by copy/cut and read by paste; WorkHomeMove actions
		/// are never stored here.
		/// </summary>
		private ActionList m_copyActionList;

		private EditMode m_editMode;

		/// <summary>
		/// Set when a left press picks a project action; the actual drag starts in MouseMove only
		/// once the pointer has moved at least the pick distance.
		/// </summary>
		private bool m_reqBeginDragShape;

		/// <summary>
		/// True once the pointer has travelled the pick distance since the press; together with the
		/// request flag it starts the drag.
		/// </summary>
		private bool m_moveDistanceBeginDragShape;

		/// <summary>
		/// Unrounded model location of the last left press, used to measure how far the pointer has
		/// moved before a drag begins.
		/// </summary>
		private Vector2 m_locationMoveDistanceBeginDragShape;

		private readonly ToolStripButton[] m_editModeButtons;

		private readonly ToolStripMenuItem[] m_editModeMenus;

		/// <summary>
		/// True for the coordinate system types whose view is rotated a quarter turn, where the
		/// horizontal ruler shows Y and the vertical ruler shows X; the cursor readout is swapped
		/// to match.
		/// </summary>
		private bool m_exchangeScaleXY;

		/// <summary>
		/// Directory offered first by file dialogs, updated whenever a project file is read or
		/// saved.
		/// </summary>
		private string m_lastPathFile;

		/// <summary>
		/// Copy of the project as last loaded or saved; CompareLastProject serializes both to tell
		/// whether there are unsaved changes.
		/// </summary>
		private Project m_lastProject = null;

		private Measurer m_measurer = null;

		/// <summary>
		/// Screen pixels per inch. The zoom factor given to the viewer is zoomTable[i] *
		/// m_screenDpi / 25.4, so at 96 dpi and 100% the rate is about 3.78 pixels per model unit,
		/// taking the unit as a millimetre.
		/// </summary>
		private double m_screenDpi = 96d;

		/// <summary>
		/// Zoom steps shown as percentages in the combo box; index 4 is 100%.
		/// </summary>
		private double[] zoomTable = { 0.1, 0.25, 0.5, 0.75, 1, 1.25, 1.5, 1.75, 2, 4, 8, 10, 20, 40, 80 };

		/// <summary>
		/// Current zoom step, shared by the combo box, Ctrl+wheel and Ctrl+0, and kept inside 0 to
		/// zoomTable.Length - 1.
		/// </summary>
		private int zoomIndex = 4;

		/// <summary>
		/// Time of the last grid refresh during a scroll burst, compared with the throttle
		/// interval.
		/// </summary>
		private DateTime m_dataGridViewScrollDelayProcessingStartTime;

		/// <summary>
		/// Ensures at most one SelectActionFromGridRow call is queued at a time, however many
		/// SelectionChanged events arrive.
		/// </summary>
		private bool m_gridSelectionSyncPosted;

		private System.ComponentModel.IContainer components;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileMenu;
		private ToolStripMenuItem fileOpenProjectMenu;
		private OpenFileDialog openFileDialog1;
		private ContextMenuStrip panelViewerPopupMenu;
		private ToolStripMenuItem importDxfPopupMenu;
		private ToolStripMenuItem editMenu;
		private ToolStripMenuItem undoMenu;
		private ToolStripMenuItem redoMenu;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripMenuItem viewMenu;
		private ToolStripMenuItem ExchangeStartEndMenuItem;
		private ToolStripMenuItem deletePopupMenu;
		private Panel panel2;
		private ToolStripMenuItem toolMenu;
		private ToolStripMenuItem toolOptionMenu;
		private ToolStripMenuItem displayActionMenu;
		private ToolStripMenuItem displayDxfActionMenu;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem selectAllMenu;
		private ToolStripMenuItem modifyPopupMenu;
		private ToolStripMenuItem newProjectMenu;
		private ToolStripMenuItem fileExitMenu;
		private ToolStripMenuItem helpMenu;
		private ToolStripMenuItem projectMenu;
		private ToolStripMenuItem projectPropertyMenu;
		private ToolStripMenuItem DivideMenuItem;
		private SplitContainer splitContainer1;
		private Panel panelViewerBase;
		private Panel panelVertScale;
		private Panel panelHorzScaleBase;
		private Panel panelHorzScale;
		private Panel panelDummy;
		private Panel panelViewer;
		private Panel panelGridBase;
		private DataGridView dataGridView;
		private ToolStrip toolStrip2;
		private ToolStripButton buttonActionOrderUp;
		private ToolStripButton buttonActionOrderDown;
		private ToolStrip toolStrip1;
		private ToolStripButton toolButtonSelect;
		private ToolStripButton toolButtonSelectDxf;
		private ToolStripButton toolButtonDrawPoint;
		private ToolStripButton toolButtonDrawLine;
		private ToolStripButton toolButtonDrawArc;
		private ToolStripButton toolButtonDrawCircle;
		private ToolStripButton toolButtonDrawSpiral;
		private ToolStripMenuItem generateMenu;
		private ToolStripMenuItem drawMenu;
		private ToolStripMenuItem drawPointMenu;
		private ToolStripMenuItem drawLineMenu;
		private ToolStripMenuItem drawArcMenu;
		private ToolStripMenuItem drawCircleMenu;
		private ToolStripMenuItem drawSpiralMenu;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem selectDrawingItemMenu;
		private ToolStripMenuItem selectDxfItemMenu;
		private ToolStripMenuItem cutMenu;
		private ToolStripMenuItem copyMenu;
		private ToolStripMenuItem pasteMenu;
		private ToolStripMenuItem deleteMenu;
		private ToolStripSeparator toolStripSeparator3;
		private DataGridViewTextBoxColumn ActionType;
		private DataGridViewTextBoxColumn VertexType;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem cutPopupMenu;
		private ToolStripMenuItem copyPopupMenu;
		private ToolStripMenuItem pastePopupMenu;
		private ToolStripMenuItem selectAllPopupMenu;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem translatePopupMenu;
		private ToolStripMenuItem rotatePopupMenu;
		private ToolStripMenuItem translateMenu;
		private ToolStripMenuItem rotateMenu;
		private ToolStripMenuItem fileSaveProjectMenu;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem fileSaveAsProjectMenu;
		private ToolStripMenuItem displayReferencereAcitonMenu;
		private ToolStripButton toolButtonDrawRectSpiral;
		private ToolStripButton toolButtonDrawZigzag;
		private ToolStripMenuItem drawRectSpiralMenu;
		private ToolStripMenuItem drawZigzagMenu;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private ToolStripMenuItem dxfDataMenu;
		private ToolStripMenuItem dxfDataOpenMenu;
		private ToolStripMenuItem dxfDataCloseMenu;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem trackDataMenu;
		private ToolStripMenuItem trackDataReadMenu;
		private ToolStripMenuItem trackDataClearMenu;
		private ToolStripMenuItem backgroundImageMenu;
		private ToolStripMenuItem backgroundImageOpenMenu;
		private ToolStripMenuItem backgroundImageCloseMenu;
		private ToolStripMenuItem referenceDataMenu;
		private ToolStripMenuItem referenceDataOpenMenu;
		private ToolStripMenuItem referenceDataCloseMenu;
		private ToolStripMenuItem displayTrackLineMenu;
		private ToolStripButton toolButtonDrawSquare;
		private ToolStripMenuItem drawSquareMenu;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem resolutionEToolStripMenuItem;
		private ToolStripMenuItem zoomToolStripMenuItem;
		private ToolStripComboBox toolStripComboBox1;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripMenuItem invertPopupMenu;
		private ToolStripMenuItem invertMenu;
		private ToolStripButton toolButtonMeasureDistance;
		private ToolStripMenuItem measureDistanceItemMenu;
		private ToolStripMenuItem simulateMenu;
		private ToolStripStatusLabel toolStripStatusLabelCycleTime;
		private ToolStripStatusLabel toolStripStatusLabelSpace;
		private ToolStripMenuItem simulateStartMenu;
		private ToolStripMenuItem simulateClearExecutionResultMenu;
		/// <summary>
		/// Fires once after scrolling stops to make the final grid refresh that the throttle in
		/// dataGridView_Scroll may have skipped.
		/// </summary>
		private System.Windows.Forms.Timer dgvRefreshTimer;

		public MainForm()
		{
			InitializeComponent();

		// The specification picks the icon and hides the drawing tools it does not use. Dispensing
		// keeps all of them, Soldering keeps point and line, and ScrewTightening keeps only point.
		// Buttons and menu items are hidden in pairs so both ways in stay consistent.
		switch (Settings.SelGeneratorSpecification)
		{
			case SelGeneratorSpecification.Dispensing:
				Icon = Resources.SelGenDispense;
				break;
			case SelGeneratorSpecification.Soldering:
				toolButtonDrawArc.Visible = false;
				toolButtonDrawCircle.Visible = false;
				toolButtonDrawSpiral.Visible = false;
				toolButtonDrawRectSpiral.Visible = false;
				toolButtonDrawZigzag.Visible = false;
				toolButtonDrawSquare.Visible = false;

				drawArcMenu.Visible = false;
				drawCircleMenu.Visible = false;
				drawSpiralMenu.Visible = false;
				drawRectSpiralMenu.Visible = false;
				drawZigzagMenu.Visible = false;
				drawSquareMenu.Visible = false;

				Icon = Resources.SelGenSoldering;
				break;
			case SelGeneratorSpecification.ScrewTightening:
				toolButtonDrawLine.Visible = false;
				toolButtonDrawArc.Visible = false;
				toolButtonDrawCircle.Visible = false;
				toolButtonDrawSpiral.Visible = false;
				toolButtonDrawRectSpiral.Visible = false;
				toolButtonDrawZigzag.Visible = false;
				toolButtonDrawSquare.Visible = false;

				drawLineMenu.Visible = false;
				drawArcMenu.Visible = false;
				drawCircleMenu.Visible = false;
				drawSpiralMenu.Visible = false;
				drawRectSpiralMenu.Visible = false;
				drawZigzagMenu.Visible = false;
				drawSquareMenu.Visible = false;

				Icon = Resources.SelGenScrewTightening;
				break;
		}

			// Passing null gives a title with only the specification name, since no project exists
			// yet.
			Width = DefaultFormWidth;
			Height = DefaultFormHeight;
			SetTitle(null);

			// The work area stays hidden and disabled until SetProject shows it; its
			// VisibleChanged handler disables the project-dependent menus meanwhile.
			splitContainer1.Enabled = false;
			splitContainer1.Visible = false;

			panelHorzScaleBase.Height = HorizontalScaleHeight;
			// The corner panel at the ruler crossing takes the ruler strip's height as its width.
			panelDummy.Width = panelHorzScaleBase.Height;
			panelVertScale.Width = VerticalScaleHeight;

			// MouseWheel is not wired by InitializeComponent, so it is attached here.
			panelViewer.MouseWheel += panelViewer_MouseWheel;

			displayActionMenu.Checked = true;
			displayDxfActionMenu.Checked = true;
			displayReferencereAcitonMenu.Checked = true;
			displayTrackLineMenu.Checked = true;

			toolStripStatusLabel1.Text = string.Empty;
			toolStripStatusLabel2.Text = string.Empty;
			toolStripStatusLabel3.Text = string.Empty;

			m_editMode = EditMode.SelectAction;
			m_editModeButtons = new[] {
				toolButtonSelect,
				toolButtonSelectDxf,
				toolButtonMeasureDistance,
				toolButtonDrawPoint,
				toolButtonDrawLine,
				toolButtonDrawArc,
				toolButtonDrawCircle,
				toolButtonDrawSpiral,
				toolButtonDrawRectSpiral,
				toolButtonDrawZigzag,
				toolButtonDrawSquare
			};
			// Each button's Tag becomes the EditMode with the same ordinal. All the buttons share
			// one click handler, which reads the Tag, so array order must follow the enum.
			for (var n = 0; n < m_editModeButtons.Length; n++)
			{
				m_editModeButtons[n].Tag = (EditMode)n;
				m_editModeButtons[n].Checked = false;
				m_editModeButtons[n].Click += toolStripButton1_Click;
			}
			m_editModeButtons[(int)m_editMode].Checked = true;
			m_editModeMenus = new[] {
				selectDrawingItemMenu,
				selectDxfItemMenu,
				measureDistanceItemMenu,
				drawPointMenu,
				drawLineMenu,
				drawArcMenu,
				drawCircleMenu,
				drawSpiralMenu,
				drawRectSpiralMenu,
				drawZigzagMenu,
				drawSquareMenu
			};
			// The menu items receive the same Tag and handler, so a menu choice and a toolbar
			// click go through the same mode change.
			for (var n = 0; n < m_editModeMenus.Length; n++)
			{
				m_editModeMenus[n].Tag = (EditMode)n;
				m_editModeMenus[n].Checked = false;
				m_editModeMenus[n].Click += toolStripButton1_Click;
			}
			m_editModeMenus[(int)m_editMode].Checked = true;

			// Action names must be set before InitializeGrid measures them to size the columns.
			SetupActionResource();

			m_lastPathFile = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

			Settings.LoadFromXmlFile();

			// Empty placeholder objects let handlers that run before any project is opened
			// dereference these fields; the viewer, rulers and canvas stay null until SetProject.
			m_project = new Project();
			m_lastProject = new Project();
			m_dxfActionList = new ActionList();
			m_referenceActionList = new ActionList();
			m_trackList = new TrackList();
			m_texture = null;
			m_undoManager = new UndoManager();
			m_actionMaker = null;
			m_measurer = null;
			m_copyActionList = new ActionList();
			// The DPI is taken from the viewer panel's Graphics; it can later be overridden from
			// the resolution dialog.
			m_screenDpi = panelViewer.CreateGraphics().DpiX;

			// Fills the combo with labels such as "25%" from 0.25 * 100. Setting SelectedIndex
			// raises SelectedIndexChanged; with no viewer yet, that only writes the zoom label.
			toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			for (var i = 0; i < zoomTable.Length; i++)
			{
				toolStripComboBox1.Items.Add(string.Format("{0}%", zoomTable[i] * 100));
			}
			toolStripComboBox1.SelectedIndex = zoomIndex;
		}

		/// <summary>
		/// Copies the localized action and vertex names into the static name properties of each
		/// action class; the grid shows these names and InitializeGrid sizes its first two columns
		/// from them.
		/// </summary>
		private void SetupActionResource()
		{
			WorkHomeMove.ActionName = Resources.String0002;
			WorkHomeMove.PointName = Resources.String0007;

			PointMove.ActionName = Resources.String0003;
			PointMove.PointName = Resources.String0008;

			LineMove.ActionName = Resources.String0004;
			LineMove.StartPointName = Resources.String0009;
			LineMove.EndPointName = Resources.String0010;

			ArcMove.ActionName = Resources.String0005;
			ArcMove.StartPointName = Resources.String0011;
			ArcMove.PassPointName = Resources.String0012;
			ArcMove.EndPointName = Resources.String0013;

			CircleMove.ActionName = Resources.String0006;
			CircleMove.StartPointName = Resources.String0014;
			CircleMove.Pass1PointName = Resources.String0015;
			CircleMove.Pass2PointName = Resources.String0016;
		}

		/// <summary>
		/// Runs on the viewer's OnRender event and draws the layers in a fixed order: canvas,
		/// background image, reference actions, DXF actions, simulation track, project actions,
		/// then the maker preview, measurer and rubber band. The four data layers each follow their
		/// View menu check, so toggling a check only needs a re-render.
		/// </summary>
		private void RenderEvent()
		{
			if (m_canvas != null)
			{
				m_canvas.Render(true);
			}
			if (m_texture != null)
			{
				m_texture.Render(true);
			}
			if (displayReferencereAcitonMenu.Checked)
			{
				if (m_referenceActionList != null)
				{
					m_referenceActionList.Render();
				}
			}
			if (displayDxfActionMenu.Checked)
			{
				if (m_dxfActionList != null)
				{
					m_dxfActionList.Render();
				}
			}
			if (displayTrackLineMenu.Checked)
			{
				if (m_trackList != null)
				{
					m_trackList.Render(true);
				}
			}
			if (displayActionMenu.Checked)
			{
				if (m_project.ActionList != null)
				{
					m_project.ActionList.Render();
				}
			}
			if (m_actionMaker != null)
			{
				m_actionMaker.Render();
			}
			if (m_measurer != null)
			{
				m_measurer.Render();
			}
			if (m_rubberBand != null)
			{
				m_rubberBand.Render();
			}
		}

		/// <summary>
		/// Converts the pick range setting from screen pixels into model units by dividing by the
		/// viewer's rendering rate. For example, 5 pixels at a rate of 2.5 gives 2 units. A
		/// non-positive rate leaves the raw setting.
		/// </summary>
		private double GetPickRange()
		{
			double renderingRate = m_viewer.GetRenderingRate();
			double range = Settings.Instance.PickRange;
			if (0 < renderingRate)
			{
				range /= renderingRate;
			}

			return range;
		}

		/// <summary>
		/// Same conversion as GetPickRange, for the distance the pointer must travel before a
		/// pressed shape starts dragging.
		/// </summary>
		private double GetPickDistance()
		{
			var renderingRate = m_viewer.GetRenderingRate();
			double distance = Settings.Instance.PickDistance;

			if (0 < renderingRate)
			{
				distance /= renderingRate;
			}

			return distance;
		}

		/// <summary>
		/// Maps a panel pixel to model X/Y and rounds it to the configured number of decimals, so
		/// status text and drag targets use the same precision as the grid.
		/// </summary>
		private Vector2 GetViewerLocation(Point point)
		{
			double[] position = m_viewer.GetLocation(point);

			return Vector2.Round(new Vector2(position[0], position[1]), Settings.Instance.DecimalDigits);
		}

		/// <summary>
		/// Snaps to the nearest vertex within SnapRange pixels converted to model units. The
		/// project list is searched first. The DXF list is then searched with the range narrowed to
		/// the distance already found, so a DXF vertex replaces a project hit only when it is at
		/// least as close. Only layers whose View check is on take part. Returns false with the
		/// input location when nothing is found.
		/// </summary>
		private bool GetNearestVertexLocation(Vector2 location, out Vector2 nearestLocation)
		{
			var complete = false;
			var nearest = Settings.Instance.SnapRange / m_viewer.GetRenderingRate();
			nearestLocation = location;
			if (displayActionMenu.Checked)
			{
				Vector2 l;
				double d;
				if (m_project.ActionList.GetNearestVertexLocation(location, nearest, out l, out d))
				{
					nearestLocation = l;
					nearest = d;
					complete = true;
				}
			}
			if (displayDxfActionMenu.Checked)
			{
				Vector2 l;
				double d;
				if (m_dxfActionList.GetNearestVertexLocation(location, nearest, out l, out d))
				{
					nearestLocation = l;
					nearest = d;
					complete = true;
				}
			}
			return complete;
		}

		/// <summary>
		/// Copies the option settings into the static drawing properties and into each list's
		/// colours and widths. The DXF list's dispensing colour is set to its normal colour so that
		/// both line kinds look alike. Null checks let it run before the viewer and rulers exist.
		/// </summary>
		private void SetOption()
		{
			ActionBase.EditLineColor = Settings.Instance.EditLineColor;
			ActionBase.EditLineWidth = Settings.Instance.EditLineWidth;
			ActionBase.PointSize = Settings.Instance.PointSize;
			ActionList.ArchLineColor = Settings.Instance.ArchLineColor;
			ActionList.ArchLineWidth = Settings.Instance.ArchLineWidth;
			ActionList.ConnectPointColor = Settings.Instance.ConnectPointColor;
			ShapeBase.EnableDrawCenterPoint = Settings.Instance.EnableRenderCenterPoint;

			if (m_project != null)
			{
				m_project.ActionList.NormalLineColor = Settings.Instance.ActionNormalLineColor;
				m_project.ActionList.DispenseLineColor = Settings.Instance.ActionDispenseLineColor;
				m_project.ActionList.SelectLineColor = Settings.Instance.ActionSelectLineColor;
				m_project.ActionList.ShapeLineWidth = Settings.Instance.ShapeLineWidth;
				m_project.ActionList.DrawVertex = Settings.Instance.EnableDrawVertex;
			}

			if (m_dxfActionList != null)
			{
				m_dxfActionList.NormalLineColor = Settings.Instance.DxfActionNormalLineColor;
				m_dxfActionList.DispenseLineColor = m_dxfActionList.NormalLineColor;
				m_dxfActionList.SelectLineColor = Settings.Instance.DxfActionSelectLineColor;
				m_dxfActionList.ShapeLineWidth = Settings.Instance.ShapeLineWidth;
				m_dxfActionList.DrawVertex = Settings.Instance.EnableDrawDxfVertex;
			}

			if (m_referenceActionList != null)
			{
				m_referenceActionList.NormalLineColor = Settings.Instance.ReferenceActionLineColor;
				m_referenceActionList.DispenseLineColor = Settings.Instance.ReferenceActionLineColor;
			}

			if (m_viewer != null)
			{
				m_viewer.ChangeRenderingQualityLevel((RenderingQualityLevel)Settings.Instance.RenderingQualityLevel);
			}
			if (m_horizontalScale != null)
			{
				m_horizontalScale.ChangeRenderingQualityLevel((RenderingQualityLevel)Settings.Instance.RenderingQualityLevel);
			}
			if (m_verticalScale != null)
			{
				m_verticalScale.ChangeRenderingQualityLevel((RenderingQualityLevel)Settings.Instance.RenderingQualityLevel);
			}
		}

		/// <summary>
		/// Replaces the DXF layer with the converter's output. Each inner list is one group, and
		/// every action in group n gets Tag n + 1; imported project actions are later given Tag 0.
		/// The spline interpolation interval setting controls how finely the converter turns curves
		/// into actions.
		/// </summary>
		private void ReadDxfFile(string fileName)
		{
			m_dxfActionList.Clear();
			List<List<ActionBase>> dbList = new List<List<ActionBase>>();
			dbList = DxfConverter.ReadDxfFile(fileName, Settings.Instance.SplineInterpolationInterval);
			for (var n = 0; n < dbList.Count; n++)
			{
				foreach(ActionBase action in dbList[n])
				{
					action.Tag = n + 1;
				}
				m_dxfActionList.AddRange(dbList[n]);
			}
		}

		/// <summary>
		/// Maps the project's coordinate system type to the viewer rotation, the ruler signs and
		/// the swap of the ruler axes. Only accuracyX is passed on, holding the rotations about X,
		/// Y and Z in that order. For example, Type5 rotates 180 about X and 270 about Z and swaps
		/// the rulers.
		/// </summary>
		private void ChangeCoordinateSystem()
		{
			if (m_project == null)
			{
				return;
			}
			var signX = 1.0;
			var signY = 1.0;
			var signZ = 1.0;
			var accuracyX = new double[3];
			var accuracyY = new double[3];
			var accuracyZ = new double[3];
			m_exchangeScaleXY = false;
			switch (m_project.CoordinateSystemXY)
			{
				case CoordinateSystemXY.Type1:
					panelDummy.BackgroundImage = Resources.XY_32;
					break;
				case CoordinateSystemXY.Type2:
					accuracyX[1] = 180;
					accuracyY[1] = 180;
					signX = -1;
					signZ = -1;
					panelDummy.BackgroundImage = Resources.XY_32;
					break;
				case CoordinateSystemXY.Type3:
					accuracyX[0] = 180;
					accuracyZ[0] = 180;
					signX = -1;
					signY = -1;
					panelDummy.BackgroundImage = Resources.XY_32;
					break;
				case CoordinateSystemXY.Type4:
					accuracyX[2] = 180;
					accuracyY[1] = 180;
					accuracyZ[0] = 180;
					signZ = -1;
					signY = -1;
					panelDummy.BackgroundImage = Resources.XY_32;
					break;
				case CoordinateSystemXY.Type5:
					accuracyX[0] = 180;
					accuracyX[2] = 270;
					signX = -1;
					m_exchangeScaleXY = true;
					panelDummy.BackgroundImage = Resources.YX_32;
					break;
				case CoordinateSystemXY.Type6:
					accuracyX[2] = 90;
					accuracyY[1] = 180;
					m_exchangeScaleXY = true;
					signZ = -1;
					panelDummy.BackgroundImage = Resources.YX_32;
					break;
				case CoordinateSystemXY.Type7:
					accuracyX[2] = 270;
					accuracyZ[0] = 180;
					m_exchangeScaleXY = true;
					signY = -1;
					panelDummy.BackgroundImage = Resources.YX_32;
					break;
				case CoordinateSystemXY.Type8:
					accuracyX[0] = 180;
					accuracyX[2] = 90;
					accuracyY[1] = 180;
					accuracyZ[0] = 180;
					signX = -1;
					m_exchangeScaleXY = true;
					signZ = -1;
					signY = -1;
					panelDummy.BackgroundImage = Resources.YX_32;
					break;
			}

			// The rendering Z offsets keep selected shapes (4) over edited ones (3), plain shapes
			// (2) and connecting arch lines (1). They flip sign with signX, which is -1 exactly
			// for the types with a 180-degree turn about X or Y, the turns that reverse the
			// viewing direction.
			ActionBase.ShapeRenderingOffsetZ = 2.0 * signX;
			ActionBase.SelectShapeRenderingOffsetZ = 4.0 * signX;
			ActionBase.EditShapeRenderingOffsetZ = 3.0 * signX;
			ActionBase.ArchLineRenderingOffsetZ = 1.0 * signX;

			if (m_trackList != null)
			{
				// The simulation track is lifted to the same depth as normal shapes.
				m_trackList.Offset = new Vector3(0, 0, ActionBase.ShapeRenderingOffsetZ);
			}

			if (m_viewer != null)
			{
				// The pan is reset only when the rotation actually changes, so reapplying the same
				// coordinate system keeps the user's view position.
				if (m_viewer.RotateAngleX != accuracyX[0] || m_viewer.RotateAngleY != accuracyX[1] || m_viewer.RotateAngleZ != accuracyX[2])
				{
					m_viewer.TranslateAbs(0, 0, 0);
				}
				m_viewer.RotateAbs(accuracyX[0], accuracyX[1], accuracyX[2]);
			}
			if (m_horizontalScale != null && m_verticalScale != null)
			{
				m_horizontalScale.Sign = signZ;
				m_verticalScale.Sign = signY;
				// With swapped axes the horizontal ruler spans the Y soft limits and the vertical
				// ruler the X limits; otherwise each follows its own axis.
				if (m_exchangeScaleXY)
				{
					m_horizontalScale.ChangeMinimuMaximum((int)m_project.SoftLimitMinusY, (int)m_project.SoftLimitPlusY);
					m_verticalScale.ChangeMinimuMaximum((int)m_project.SoftLimitMinusX, (int)m_project.SoftLimitPlusX);
				}
				else
				{
					m_horizontalScale.ChangeMinimuMaximum((int)m_project.SoftLimitMinusX, (int)m_project.SoftLimitPlusX);
					m_verticalScale.ChangeMinimuMaximum((int)m_project.SoftLimitMinusY, (int)m_project.SoftLimitPlusY);
				}
				// The rulers are moved to the viewer's current centre so their ticks line up with
				// the drawing.
				m_horizontalScale.TranslateAbs(m_viewer.RenderingCenterX, 0, 0);
				m_verticalScale.TranslateAbs(0, m_viewer.RenderingCenterY, 0);
			}
		}

		/// <summary>
		/// Deletes every selected action except the WorkHomeMove after pushing an undo snapshot. It
		/// walks from the end so that RemoveAt does not shift indexes still to be visited. Returns
		/// without a snapshot when nothing is selected.
		/// </summary>
		private void RemoveSelectedAction()
		{
			if (!m_project.ActionList.IsSelected())
			{
				return;
			}

			m_undoManager.PushUndoList(m_project.ActionList);
			m_undoManager.ClearRedoList();

			for (var i = m_project.ActionList.Count - 1; 0 <= i; i--)
			{
				if (m_project.ActionList[i].Selected)
				{
					if (Action.ActionType.WorkHomeMove == m_project.ActionList[i].Type)
					{
						// 原点移動は削除できない
						continue;
					}
					m_project.ActionList.RemoveAt(i);
					// The handler is detached so removing rows does not fire a selection sync
					// partway through the deletion.
					dataGridView.SelectionChanged -= dataGridView_SelectionChanged;
					// Removing at row 3i three times drops the whole block, because each removal
					// moves the next row up. For action 2 the three removals take rows 6, 7 and 8.
					for (var j = 0; j < CountRow1Action; j++)
					{
						dataGridView.Rows.RemoveAt(CountRow1Action * i);
					}
					dataGridView.SelectionChanged += dataGridView_SelectionChanged;
				}
			}

			m_project.ActionList.Refresh();
			m_viewer.Render();

			// Every remaining block is rewritten because actions after a deleted one now sit at
			// lower indexes.
			for (var i = 0; i < m_project.ActionList.Count; i++)
			{
				SetGridRow(i, m_project.ActionList[i]);
			}
		}

		/// <summary>
		/// Clears the grid and fits it to the project. Bits 0 to 3 of AxisPattern show the X, Y, Z
		/// and R columns; 0x03, for example, shows only X and Y. The name columns take the width of
		/// the longest name, and each coordinate column takes the width of a sample value
		/// "-99999.999".
		/// </summary>
		private void InitializeGrid()
		{
			dataGridView.Rows.Clear();

			dataGridView.Columns[(int)DataGridViewColumn.CoordinateX].Visible = (m_project.AxisPattern & 0x01) == 0x01;
			dataGridView.Columns[(int)DataGridViewColumn.CoordinateY].Visible = (m_project.AxisPattern & 0x02) == 0x02;
			dataGridView.Columns[(int)DataGridViewColumn.CoordinateZ].Visible = (m_project.AxisPattern & 0x04) == 0x04;
			dataGridView.Columns[(int)DataGridViewColumn.CoordinateR].Visible = (m_project.AxisPattern & 0x08) == 0x08;

			int width = 0;
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, WorkHomeMove.ActionName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, PointMove.ActionName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, LineMove.ActionName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, ArcMove.ActionName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, CircleMove.ActionName));
			dataGridView.Columns[(int)DataGridViewColumn.ActionType].Width = width;

			width = 0;
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, WorkHomeMove.PointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, PointMove.PointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, LineMove.StartPointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, LineMove.EndPointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, ArcMove.StartPointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, ArcMove.PassPointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, ArcMove.EndPointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, CircleMove.StartPointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, CircleMove.Pass1PointName));
			width = Math.Max(width, ControlUtility.MeasureStringWidth(dataGridView, CircleMove.Pass2PointName));
			dataGridView.Columns[(int)DataGridViewColumn.VertextType].Width = width;

			for (var i = (int)DataGridViewColumn.CoordinateX; i <= (int)DataGridViewColumn.CoordinateR; i++)
			{
				dataGridView.Columns[i].Width = ControlUtility.MeasureStringWidth(dataGridView, "-99999.999");
			}

			// The row template only affects rows added later, so this must run before AddGridRow
			// fills the grid.
			dataGridView.RowTemplate.Height = ControlUtility.MeasureStringHeight(dataGridView, "-99999.999") + GridRowHeightMargin * 2;
		}

		/// <summary>
		/// Writes one action into its three-row block, which must already exist. The name goes in
		/// the first row and each position goes in its own row; rows past the position count are
		/// hidden. For example, a two-position action at index 4 fills rows 12 and 13 and hides row
		/// 14.
		/// </summary>
		private void SetGridRow(int index, ActionBase action)
		{
			var positionArray = action.GetPositionArray();

			int i = index * CountRow1Action;
			dataGridView.Rows[i].Cells[(int)DataGridViewColumn.ActionType].Value = action.Name;

			int j = 0;
			for (; j < positionArray.Length; j++)
			{
				dataGridView.Rows[i + j].Cells[(int)DataGridViewColumn.VertextType].Value = action.VertexName[j];
				SetGridCoordinate(i + j, (int)DataGridViewColumn.CoordinateX, positionArray[j].IsEffectiveX, positionArray[j].X);
				SetGridCoordinate(i + j, (int)DataGridViewColumn.CoordinateY, positionArray[j].IsEffectiveY, positionArray[j].Y);
				SetGridCoordinate(i + j, (int)DataGridViewColumn.CoordinateZ, positionArray[j].IsEffectiveZ, positionArray[j].Z);
				SetGridCoordinate(i + j, (int)DataGridViewColumn.CoordinateR, positionArray[j].IsEffectiveR, positionArray[j].R);
				dataGridView.Rows[i + j].Visible = true;
			}

			for (int k = CountRow1Action - 1; (k > positionArray.Length - 1); k--)
			{
				dataGridView.Rows[i + k].Visible = false;
			}
		}

		/// <summary>
		/// Writes a coordinate with three decimals (1.5 becomes "1.500") and greys it out when that
		/// axis is not effective for the position.
		/// </summary>
		private void SetGridCoordinate(int row, int column, bool Effect, double coordinate)
		{
			dataGridView.Rows[row].Cells[column].Value = string.Format("{0:F3}", coordinate);
			if (Effect)
			{
				dataGridView.Rows[row].Cells[column].Style.ForeColor = dataGridView.DefaultCellStyle.ForeColor;
			}
			else
			{
				dataGridView.Rows[row].Cells[column].Style.ForeColor = Color.Gray;
			}
		}

		/// <summary>
		/// Appends three rows and fills them. The action index is derived from the row count before
		/// the append, so 9 existing rows give action 3.
		/// </summary>
		private void AddGridRow(ActionBase action)
		{
			var index = dataGridView.Rows.Count;
			for (int j = 0; j < CountRow1Action; j++)
			{
				dataGridView.Rows.Add();
			}
			SetGridRow(index / CountRow1Action, action);
		}

		private void AddGridRow(List<ActionBase> addList)
		{
			for (int i = 0; i < addList.Count; i++)
			{
				AddGridRow(addList[i]);
			}
		}

		/// <summary>
		/// Inserting three times at the same row pushes the existing block down, opening an empty
		/// block at that index before it is filled.
		/// </summary>
		private void InsertGridRow(int index, ActionBase action)
		{
			for (int j = 0; j < CountRow1Action; j++)
			{
				dataGridView.Rows.Insert(index * CountRow1Action);
			}
			SetGridRow(index, action);
		}

		/// <summary>
		/// Copies the model's selection into the grid by selecting all three rows of each selected
		/// action. The handler is detached meanwhile so that these programmatic changes are not
		/// read back into the model.
		/// </summary>
		private void SelectGridRow()
		{
			dataGridView.SelectionChanged -= dataGridView_SelectionChanged;
			for (int i = 0; i < dataGridView.RowCount; i++)
			{
				dataGridView.Rows[i].Selected = false;
			}

			foreach (var index in m_project.ActionList.GetSelectedIndexList())
			{
				for (int n = 0; n < CountRow1Action; n++)
				{
					dataGridView.Rows[index * CountRow1Action + n].Selected = true;
				}
			}
			dataGridView.SelectionChanged += dataGridView_SelectionChanged;
		}

		/// <summary>
		/// Applies the shared settings to a file dialog; it starts in m_lastPathFile and returns
		/// the working directory afterwards.
		/// </summary>
		private void DialogSetting(FileDialog dialog, string title, string filter)
		{
			dialog.InitialDirectory = m_lastPathFile;
			dialog.Filter = filter;
			dialog.Title = title;
			dialog.RestoreDirectory = true;
			dialog.CheckPathExists = true;
		}

		/// <summary>
		/// Records the file's directory before parsing, so it is kept even if parsing throws; read
		/// or parse exceptions propagate to the caller's catch.
		/// </summary>
		private Project ReadProjectFile(string fileName)
		{
			m_lastPathFile = Path.GetDirectoryName(fileName);
			var allLine = File.ReadAllLines(fileName);
			var p = new Project();
			p.ReadProjectClass(new List<string>(allLine), 0);
			p.FileName = fileName;

			return p;
		}

		/// <summary>
		/// Serializes m_project to the given path, or asks for one when the path is empty. It
		/// returns false when the user cancels or the specification is unknown. After a successful
		/// write it updates the title and takes a fresh m_lastProject copy, so the project no
		/// longer counts as changed. File exceptions are left to the caller.
		/// </summary>
		private bool SaveProjectFile(string fileName)
		{
			if (fileName == string.Empty)
			{
				var dialog = new SaveFileDialog();
				var filter = "";
				switch (Settings.SelGeneratorSpecification)
				{
					default:
						return false;
					case SelGeneratorSpecification.Dispensing:
						filter = Resources.String0035;
						break;
					case SelGeneratorSpecification.Soldering:
						filter = Resources.String0055;
						break;
					case SelGeneratorSpecification.ScrewTightening:
						filter = Resources.String0158;
						break;
				}
				DialogSetting(dialog, Resources.String0037, filter);
				// A project that already has a file starts the dialog in that file's directory
				// with its name filled in.
				if (m_project.FileName != string.Empty)
				{
					dialog.InitialDirectory = Path.GetDirectoryName(m_project.FileName);
					dialog.FileName = Path.GetFileName(m_project.FileName);
				}
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return false;
				}
				fileName = dialog.FileName;
			}

			m_lastPathFile = Path.GetDirectoryName(fileName);
			var lines = new List<string>();
			var tabCount = 0;
			m_project.SaveProjectClass(lines, tabCount);
			var text = lines.ToArray();
			// ファイルをUTF-8で保存
			Encoding enc = Encoding.GetEncoding("utf-8");

			File.WriteAllLines(fileName, text, enc);

			m_project.FileName = fileName;
			SetTitle(m_project.FileName);
			m_lastProject = m_project.GetCopy();

			return true;
		}

		/// <summary>
		/// Installs a project and rebuilds everything tied to the previous one. It disposes the old
		/// project, undo history, clipboard, DXF and reference layers, and the maker, and returns
		/// the mode to select. It then recreates the viewer on the panel's handle, the rulers and
		/// the canvas from the soft limits. The order matters: the grid must be initialized before
		/// rows are added, SetOption and ChangeCoordinateSystem need the new viewer and rulers, and
		/// the rulers read the rendering rate only after the viewer is zoomed.
		/// </summary>
		private void SetProject(Project newProject)
		{
			if (m_project != null)
			{
				m_project.Dispose();
			}
			m_project = newProject;
			m_lastProject = m_project.GetCopy();

			// The simulation menu is shown only for controller types the simulator accepts.
			simulateMenu.Visible = SimulationForm.IsExecutableSimulation(m_project.ControllerType);

			if (m_undoManager != null)
			{
				m_undoManager.Dispose();
				m_undoManager = null;
			}
			m_undoManager = new UndoManager();

			if (m_copyActionList != null)
			{
				m_copyActionList.Dispose();
				m_copyActionList = null;
			}
			m_copyActionList = new ActionList();

			if (m_dxfActionList != null)
			{
				m_dxfActionList.Dispose();
				m_dxfActionList = null;
			}
			m_dxfActionList = new ActionList();

			if (m_referenceActionList != null)
			{
				m_referenceActionList.Dispose();
				m_referenceActionList = null;
			}
			m_referenceActionList = new ActionList();

			if (m_actionMaker != null)
			{
				m_actionMaker = null;
			}
			m_editMode = EditMode.SelectAction;
			foreach(ToolStripButton button in m_editModeButtons)
			{
				button.Checked = ((EditMode)button.Tag == m_editMode);
			}

			m_rubberBand = new RubberBand();

			if (m_canvas != null)
			{
				m_canvas.Dispose();
				m_canvas = null;
			}

			if (m_texture != null)
			{
				m_texture.Dispose();
				m_texture = null;
			}
			
			if (m_trackList != null)
			{
				m_trackList.Dispose();
				m_trackList = null;
			}

			if (m_horizontalScale != null)
			{
				m_horizontalScale.Dispose();
				m_horizontalScale = null;
			}
			if (m_verticalScale != null)
			{
				m_verticalScale.Dispose();
				m_verticalScale = null;
			}

			if (m_viewer != null)
			{
				m_viewer.Dispose();
				m_viewer = null;
			}

			m_viewer = new OpenGlViewer();
			m_viewer.Initialize(panelViewer.Handle, Color.Gray);
			m_viewer.ChangeSize(0, 0, panelViewer.Width, panelViewer.Height);
			m_viewer.ChangeRenderingQualityLevel((RenderingQualityLevel)Settings.Instance.RenderingQualityLevel);
			// RenderEvent draws every layer whenever the viewer renders.
			m_viewer.OnRender += RenderEvent;

			m_horizontalScale = new ScaleViewer();
			m_horizontalScale.Initialize(panelHorzScale.Handle, panelHorzScale.BackColor, ScaleViewer.Orientation.Horizontal, 0, 0, panelHorzScale.Height, Color.Black, Color.Blue);
			m_horizontalScale.ChangeSize(0, 0, panelHorzScale.Width, panelHorzScale.Height);
			m_horizontalScale.ChangeMinimuMaximum((int)m_project.SoftLimitMinusX, (int)m_project.SoftLimitPlusX);

			m_verticalScale = new ScaleViewer();
			m_verticalScale.Initialize(panelVertScale.Handle, panelVertScale.BackColor, ScaleViewer.Orientation.Vertical, 0, 0, panelVertScale.Width, Color.Black, Color.Blue);
			m_verticalScale.ChangeSize(0, 0, panelVertScale.Width, panelVertScale.Height);
			m_verticalScale.ChangeMinimuMaximum((int)m_project.SoftLimitMinusY, (int)m_project.SoftLimitPlusY);

			m_canvas = new Canvas();
			m_canvas.Initialize(Color.White, Color.LightGray);
			m_canvas.ChangeMinimumMaximum(new Vector2(m_project.SoftLimitMinusX, m_project.SoftLimitMinusY), new Vector2(m_project.SoftLimitPlusX, m_project.SoftLimitPlusY));

			m_trackList = new TrackList();

			m_project.ActionList.Refresh();
			m_dxfActionList.Clear();
			m_dxfActionList.Refresh();
			m_referenceActionList.Clear();
			m_referenceActionList.Refresh();

			InitializeGrid();
			for (int i = 0; i < m_project.ActionList.Count; i++)
			{
				AddGridRow(m_project.ActionList[i]);
			}

			SetOption();
			ChangeCoordinateSystem();
			m_viewer.ZoomAbs(zoomTable[zoomIndex] * m_screenDpi / 25.4);
			m_horizontalScale.ZoomAbs(m_viewer.GetRenderingRate());
			m_verticalScale.ZoomAbs(m_viewer.GetRenderingRate());
			toolStripStatusLabel2.Text = Resources.String0053 + string.Format(":{0}%", (zoomTable[zoomIndex] * 100));

			m_viewer.Render();
			m_horizontalScale.Render();
			m_verticalScale.Render();
			ActionBase.DispenserMode = m_project.DispenserMode;

			// Showing the split container fires VisibleChanged, which enables the
			// project-dependent menus.
			splitContainer1.Enabled = true;
			splitContainer1.Visible = true;
			SetTitle(m_project.FileName);

			// Clearing the track needs m_trackList, which has just been recreated; it also hides
			// the old cycle time.
			trackDataClearMenu_Click(null, new EventArgs());
		}

		/// <summary>
		/// Returns true when the project has no unsaved changes. Both projects are serialized and
		/// compared line by line. Lines holding display-only keys such as colours, line width and
		/// vertex drawing are ignored, so option changes pushed by SetOption do not count as edits.
		/// A different line count always counts as changed.
		/// </summary>
		private bool CompareLastProject()
		{
			List<string> project1Context = new List<string>();
			List<string> project2Context = new List<string>();
			var tabCount = 0;

			m_project.SaveProjectClass(project1Context, tabCount);
			var project1Lines = project1Context.ToArray();
            
			m_lastProject.SaveProjectClass(project2Context, tabCount);
			var project2Lines = project2Context.ToArray();

			if (project1Context.Count != project2Context.Count)
			{
				return false;
			}
			else
			{
				for (int i = 0; i < project1Context.Count; i++) 
				{
					if (project1Lines[i] != project2Lines[i]
						&& !(project1Lines[i].Contains("NormalLineColor")
						|| project1Lines[i].Contains("DispenseLineColor")
						|| project1Lines[i].Contains("SelectLineColor")
						|| project1Lines[i].Contains("ShapeLineWidth")
						|| project1Lines[i].Contains("DrawVertex")
						|| project1Lines[i].Contains("DrawArchLine")
						))
					{
						return false;
					}
				}

				return true;
			}
		}

		/// <summary>
		/// Returns true when the caller may discard the current project. With no changes it returns
		/// at once. Otherwise it asks Yes/No/Cancel: Yes always opens the Save As dialog and
		/// succeeds only if the save does, No discards, and Cancel stops the caller.
		/// </summary>
		private bool ComfirmCloseProject()
		{
			if (CompareLastProject())
			{
				return true;
			}

            DialogResult result = MessageBox.Show(Resources.String0253 + "\r\n" + Resources.String0254, Resources.String0255, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);

			switch (result)
			{
				case DialogResult.Yes:
					try
					{
						return SaveProjectFile(string.Empty);
					}
					catch(System.Exception ex)
					{
						MessageBox.Show(ex.Message);
						return false;
					}
				case DialogResult.No:
					return true;
				case DialogResult.Cancel:
					return false;
				default:
					return true;
			}
		}

		/// <summary>
		/// Grid-intersection counterpart of GetNearestVertexLocation: the canvas grid size is
		/// passed with the snap range, and the DXF layer is searched with the range narrowed to the
		/// project hit's distance.
		/// </summary>
		private bool GetNearestGridIntersectionLocation(Vector2 location, out Vector2 nearestLocation)
		{
			var complete = false;
			var nearRange = Settings.Instance.SnapRange / m_viewer.GetRenderingRate();
			var dist1 = m_canvas.GridSize;
			var dist2 = nearRange;
			nearestLocation = location;

			if (displayActionMenu.Checked)
			{
				Vector2 position;
				double dist;
				if (m_project.ActionList.GetNearestGridIntersectionLocation(location, dist2, dist1, out position, out dist))
				{
					nearestLocation = position;
					dist2 = dist;
					complete = true;
				}
			}
			if (displayDxfActionMenu.Checked)
			{
				Vector2 position;
				double dist;
				if (m_dxfActionList.GetNearestGridIntersectionLocation(location, dist2, dist1, out position, out dist))
				{
					nearestLocation = position;
					dist2 = dist;
					complete = true;
				}
			}
			return complete;
		}

		/// <summary>
		/// Builds the window title from the specification name. Null gives the name alone, an empty
		/// path gives the untitled label, and a path gives "file name - name". For an unknown
		/// specification the title is left unchanged.
		/// </summary>
		private void SetTitle(string filePath)
		{
			var title = "";
			switch (Settings.SelGeneratorSpecification)
			{
				default:
					return;
				case SelGeneratorSpecification.Dispensing:
					title = Resources.String0251;
					break;
				case SelGeneratorSpecification.Soldering:
					title = Resources.String0057;
					break;
				case SelGeneratorSpecification.ScrewTightening:
					title = Resources.String0156;
					break;
			}

			if (filePath != null)
			{
				if (filePath != string.Empty)
				{
					title = Path.GetFileName(filePath) + " - " + title;
				}
				else
				{
					title = Resources.String0252 + " - " + title;
				}
			}
			Text = title;
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Mono's grid raises SelectionChanged while it is disposed, after the project below is gone.
			dataGridView.SelectionChanged -= dataGridView_SelectionChanged;
			// Everything created by SetProject and the constructor is disposed here; the settings
			// file is saved last.
			if (m_copyActionList != null)
			{
				m_copyActionList.Dispose();
			}
			if (m_project != null)
			{
				m_project.Dispose();
			}
			if (m_dxfActionList != null)
			{
				m_dxfActionList.Dispose();
			}
			if (m_referenceActionList != null)
			{
				m_referenceActionList.Dispose();
			}
			if (m_undoManager != null)
			{
				m_undoManager.Dispose();
			}
			if (m_canvas != null)
			{
				m_canvas.Dispose();
			}
			if (m_texture != null)
			{
				m_texture.Dispose();
			}
			if (m_viewer != null)
			{
				m_viewer.Dispose();
			}
			if (m_horizontalScale != null)
			{
				m_horizontalScale.Dispose();
			}
			if (m_verticalScale != null)
			{
				m_verticalScale.Dispose();
			}
			if (m_lastProject != null)
			{
				m_lastProject.Dispose();
			}
			Settings.SaveToXmlFile();
		}

		/// <summary>
		/// Keeps the horizontal ruler as wide as the viewer so their coordinates line up, then
		/// resizes and redraws the viewer and both rulers.
		/// </summary>
		private void panelViewer_Resize(object sender, EventArgs e)
		{
			panelHorzScale.Width = panelViewer.Width;
			if (m_viewer != null)
			{
				m_viewer.ChangeSize(0, 0, panelViewer.Width, panelViewer.Height);
				m_viewer.Render();
			}
			if (m_horizontalScale != null)
			{
				m_horizontalScale.ChangeSize(0, 0, panelHorzScale.Width, panelHorzScale.Height);
				m_horizontalScale.Render();
			}
			if (m_verticalScale != null)
			{
				m_verticalScale.ChangeSize(0, 0, panelVertScale.Width, panelVertScale.Height);
				m_verticalScale.Render();
			}
		}

		private void panelViewer_Paint(object sender, PaintEventArgs e)
		{
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		private void panelHorzScale_Paint(object sender, PaintEventArgs e)
		{
			if (m_horizontalScale != null)
			{
				m_horizontalScale.Render();
			}
		}

		private void panelVertScale_Paint(object sender, PaintEventArgs e)
		{
			if (m_verticalScale != null)
			{
				m_verticalScale.Render();
			}
		}

		/// <summary>
		/// Focusing the panel lets it receive the wheel and the key handling in PreviewKeyDown.
		/// </summary>
		private void panelViewer_MouseEnter(object sender, EventArgs e)
		{
			panelViewer.Select();
		}

		/// <summary>
		/// Handles a press in the viewer. The mouse is captured so moves and the release still
		/// arrive if the pointer leaves the panel. A left press starts picking, rubber-band
		/// selection or the next phase of the active maker or measurer. A middle press starts
		/// panning.
		/// </summary>
		private void panelViewer_MouseDown(object sender, MouseEventArgs e)
		{
			User32.SetCapture(panelViewer.Handle);
			var locationM = GetViewerLocation(e.Location);
			string stringPosition = string.Format("X={0, 9:F3},  Y={1, 9:F3}", locationM.X, locationM.Y);
			toolStripStatusLabel1.Text = stringPosition;

            switch (e.Button)
			{
				case MouseButtons.Left:
					var currentPressedShitKey = (ModifierKeys & Keys.Shift) == Keys.Shift;
					var beginDrag = false;
					double[] position = m_viewer.GetLocation(e.Location);
					var beginLocation = new Vector2(position[0], position[1]);
					// The unrounded press location anchors the drag threshold check in MouseMove.
					m_locationMoveDistanceBeginDragShape = beginLocation;
					switch (m_editMode)
					{
						case EditMode.SelectAction:
							// A hit arms a drag request and clears the moved flag, so MouseMove
							// starts dragging only after the threshold. A miss without Shift
							// starts a rubber band; with Shift the selection is kept.
							if (m_project.ActionList.Pick(beginLocation, GetPickRange(), currentPressedShitKey))
							{
								m_moveDistanceBeginDragShape = false;
								m_reqBeginDragShape = true;
							}
							else
							{
								if (!currentPressedShitKey)
								{
									beginDrag = true;
								}
							}
							// The grid selection follows the pick at once.
							SelectGridRow();
							break;
						case EditMode.SelectDxfAction:
							if (!m_dxfActionList.Pick(beginLocation, GetPickRange(), currentPressedShitKey))
							{
								if (!currentPressedShitKey)
								{
									beginDrag = true;
								}
							}
							break;
						default:
							if (m_actionMaker != null)
							{
								// Each click moves the maker to its next phase; the status text
								// shows what the next click sets.
								m_actionMaker.ChangeNextPhase();
								toolStripStatusLabel3.Text = m_actionMaker.StringActionPhase;
								if (m_actionMaker.HasCompleted)
								{
									switch (m_editMode)
									{
										case EditMode.MakeSpiral:
											{
												// Spiral, rectangular spiral and zigzag makers need
												// extra parameters from a dialog. Cancelling
												// restarts the maker and returns before the rubber
												// band, so nothing is added. The dialog may also
												// change the clicked locations.
												var spiralMaker = (SpiralMoveMaker)m_actionMaker;
												using (var form = new InputSpiralConditionForm(spiralMaker.CenterLocation, spiralMaker.EndLocation))
												{
													if (DialogResult.OK != form.ShowDialog())
													{
														m_actionMaker.Restart();
														toolStripStatusLabel3.Text = m_actionMaker.StringActionPhase;
														return;
													}
													spiralMaker.Type = form.SpiralType;
													spiralMaker.TurnCount = form.TurnCount;
													spiralMaker.CloseOuter = form.CloseOuter;
													spiralMaker.Direction = form.Direction;
													spiralMaker.Pitch = form.Pitch;
													spiralMaker.CenterLocation = form.CenterLocation;
													spiralMaker.EndLocation = form.EndLocation;
												}
											}
											break;
										case EditMode.MakeRectSpiral:
											{
												var rectSpiralMaker = (RectSpiralMoveMaker)m_actionMaker;
												using (var form = new InputRectSpiralConditionForm(rectSpiralMaker.StartLocation, rectSpiralMaker.EndLocation))
												{
													if (DialogResult.OK != form.ShowDialog())
													{
														m_actionMaker.Restart();
														toolStripStatusLabel3.Text = m_actionMaker.StringActionPhase;
														return;
													}

													rectSpiralMaker.TurnCount = form.TurnCount;
													rectSpiralMaker.MoveStartDirection = form.MoveDirection;
													rectSpiralMaker.SpiralMoveDirection = form.SpiralDirection;
													rectSpiralMaker.Pitch = form.Pitch;
													rectSpiralMaker.StartLocation = form.StartLocation;
													rectSpiralMaker.EndLocation = form.EndLocation;
												}
											}
											break;
										case EditMode.MakeZigzag:
											{
												var zigzagMaker = (ZigzagMoveMaker)m_actionMaker;
												using (var form = new InputZigzagConditionForm(zigzagMaker.StartLocation, zigzagMaker.EndLocation))
												{
													if (DialogResult.OK != form.ShowDialog())
													{
														m_actionMaker.Restart();
														toolStripStatusLabel3.Text = m_actionMaker.StringActionPhase;
														return;
													}

													zigzagMaker.MoveDirection = form.Direction;
													zigzagMaker.Pitch = form.Pitch;
													zigzagMaker.StartLocation = form.StartLocation;
													zigzagMaker.EndLocation = form.EndLocation;
												}
											}
											break;
									}

									// Actions from a completed maker are added only when there are
									// any, and only after an undo snapshot.
									var actionList = m_actionMaker.GetAction();
									if (0 < actionList.Count)
									{
										m_undoManager.PushUndoList(m_project.ActionList);
										m_undoManager.ClearRedoList();

										for (var i = 0; i < actionList.Count; i++)
										{
											SelGeneratorSpecification selGeneratorSpecification = Settings.SelGeneratorSpecification;
											switch (selGeneratorSpecification)
											{
												case SelGeneratorSpecification.Dispensing:
													// In Timer dispenser mode only point moves keep
													// dispensing enabled.
													if (m_project.DispenserMode == DispenserMode.Timer && actionList[i].Type != Action.ActionType.PointMove)
													{
														actionList[i].Dispense = false;
													}

													// Point moves get the point pattern's default moving
													// pattern, and every other drawing mode gets the
													// line pattern's default.
													int? defaultNumber = null;
													switch (m_editMode)
													{
														case EditMode.MakePoint:
															defaultNumber = m_project.DispensingSpecification.DispensingPatternPoint.DefaultMovingPatternNo;
															break;
														case EditMode.MakeLine:
														case EditMode.MakeArc:
														case EditMode.MakeCircle:
														case EditMode.MakeSpiral:
														case EditMode.MakeRectSpiral:
														case EditMode.MakeZigzag:
														case EditMode.MakeSquare:
															defaultNumber = m_project.DispensingSpecification.DispensingPatternLine.DefaultMovingPatternNo;
															break;
													}
													actionList[i].DispenseData.MovingPatternNo = defaultNumber;
													break;
												case SelGeneratorSpecification.Soldering:
													// Soldering gives point moves the point method's
													// default program and lines, arcs and circles the
													// line method's default; other modes leave it null.
													defaultNumber = null;
													switch (m_editMode)
													{
														case EditMode.MakePoint:
															defaultNumber = m_project.SolderingSpecification.Method.Point.DefaultProgramNumberForDrawingItems;
															break;
														case EditMode.MakeLine:
														case EditMode.MakeArc:
														case EditMode.MakeCircle:
															defaultNumber = m_project.SolderingSpecification.Method.Line.DefaultProgramNumberForDrawingItems;
															break;
													}
													actionList[i].SolderingData.ProgramNumber = defaultNumber;
													break;
												case SelGeneratorSpecification.ScrewTightening:
													actionList[i].ScrewTighteningData.ConditionNumber = m_project.ScrewTighteningSpecification.DefaultConditionNumberForDrawingItems;
													break;
											}

											// Tag 0 marks the action as drawn in the project
											// rather than taken from a DXF group.
											actionList[i].Tag = 0;
											m_project.ActionList.Add(actionList[i]);
										}
										m_project.ActionList.Refresh();

										for (var i = 0; i < actionList.Count; i++)
										{
											AddGridRow(actionList[i]);
										}
									}
									// The maker is restarted so the next click begins a new shape
									// in the same mode.
									m_actionMaker.Restart();
									toolStripStatusLabel3.Text = m_actionMaker.StringActionPhase;
								}
							}
							else if (m_measurer != null)
							{
								// When ChangeNextPhase reports the measurement complete, the
								// measurer is restarted at once for the next measurement.
								m_measurer.ChangeNextPhase();
								toolStripStatusLabel3.Text = m_measurer.StringMeasurePhase;
								if (m_measurer.HasCompleted)
								{
									m_measurer.Restart();
									toolStripStatusLabel3.Text = m_measurer.StringMeasurePhase;
								}
							}
							break;
					}
					// The band starts at the rounded location; beginDrag is true only when a press
					// in a select mode missed without Shift.
					m_rubberBand.BeginDrag(locationM, beginDrag);
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
					break;
				case MouseButtons.Middle:
					if (m_viewer != null)
					{
						m_viewer.BeginTracking(e.Location, TrackingMode.Pan);
					}
					break;
			}
		}

		/// <summary>
		/// Handles pointer motion. With the left button held it starts and continues shape drags
		/// and the rubber band. With the middle button it pans and keeps the rulers aligned. With
		/// no button it feeds the maker or measurer its preview location. It always ends by
		/// updating the coordinate readout and the ruler cursors.
		/// </summary>
		private void panelViewer_MouseMove(object sender, MouseEventArgs e)
		{
			var locationM = GetViewerLocation(e.Location);
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (Vector2.CalculateDistance(m_locationMoveDistanceBeginDragShape, locationM) >= GetPickDistance())
					{
						m_moveDistanceBeginDragShape = true;
					}

					// The first move past the threshold starts the drag. The undo snapshot is
					// taken here rather than at the press, so a click without a move leaves no
					// undo entry.
					if (m_reqBeginDragShape && m_moveDistanceBeginDragShape)
					{
						m_undoManager.PushUndoList(m_project.ActionList);
						m_undoManager.ClearRedoList();

						m_project.ActionList.BeginDrag(m_rubberBand.StartLocation);

						m_moveDistanceBeginDragShape = true;
						m_reqBeginDragShape = false;
					}

					if (m_project.ActionList.DraggingActionIndexList.Count > 0)
					{
						if (DragMode.Vertex == m_project.ActionList.GetDragMode())
						{
							// Vertex drags snap unless Shift and Ctrl are both held: Alt snaps to
							// grid intersections, otherwise the drag snaps to the nearest vertex.
							if ((ModifierKeys & Keys.Shift) != Keys.Shift || (ModifierKeys & Keys.Control) != Keys.Control)
							{
								double[] location = m_viewer.GetLocation(e.Location);
								if ((ModifierKeys & Keys.Alt) == Keys.Alt)
								{
									Vector2 position;
									if (GetNearestGridIntersectionLocation(new Vector2(location[0], location[1]), out position))
									{
										locationM = position;
									}
								}
								else
								{
									Vector2 position;
									if (GetNearestVertexLocation(new Vector2(location[0], location[1]), out position))
									{
										locationM = position;
									}
								}
							}
						}
						m_project.ActionList.DoDrag(locationM);
					}
					m_rubberBand.DoDrag(locationM);
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
					break;
				case MouseButtons.Middle:
					if (m_viewer.DoTracking(e.Location))
					{
						if (m_viewer != null)
						{
							m_viewer.Render();
						}
						// Panning moves the viewer's centre, so the rulers are translated to
						// follow.
						m_horizontalScale.TranslateAbs(m_viewer.RenderingCenterX, 0, 0);
						m_verticalScale.TranslateAbs(0, m_viewer.RenderingCenterY, 0);
					}
					break;
				case MouseButtons.Right:
					if (m_viewer != null && m_viewer.DoTracking(e.Location))
					{
						m_viewer.Render();
					}
					break;
                default:
                    if (m_actionMaker != null)
                        {
                        var position = locationM;
                        var buttonCond = false;
                        var optionCond = true;
                        // Ctrl alone sets the maker's button condition, Ctrl+Shift turns snapping
                        // off, and otherwise Alt snaps to the grid and no modifier snaps to
                        // vertices.
                        if ((ModifierKeys & Keys.Control) == Keys.Control)
                        {
                            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                            {
                                optionCond = false;
                            }
                            else
                            {
                                buttonCond = true;
                            }
                        }

                        if (optionCond)
                        {
                            double[] location = m_viewer.GetLocation(e.Location);
                            if ((ModifierKeys & Keys.Alt) == Keys.Alt)
                            {
                                Vector2 temp;
                                if (GetNearestGridIntersectionLocation(new Vector2(location[0], location[1]), out temp))
                                {
                                    position = temp;
                                }
                            }
                            else
                            {
                                Vector2 temp;
                                if (GetNearestVertexLocation(new Vector2(location[0], location[1]), out temp))
                                {
                                    position = temp;
                                }
                            }
                        }

                        // The maker returns the location it actually used, which then drives the
                        // status readout.
                        locationM = m_actionMaker.SetLocation(locationM, position, buttonCond);
                        if (m_viewer != null)
                        {
                            m_viewer.Render();
                        }
                    }
					else if (m_measurer != null)
					{
						var position = locationM;
						var buttonCond = false;
						var optionCond = true;
						if ((ModifierKeys & Keys.Control) == Keys.Control)
						{
							if ((ModifierKeys & Keys.Shift) == Keys.Shift)
							{
								optionCond = false;
							}
							else
							{
								buttonCond = true;
							}
						}

						if (optionCond)
						{
							double[] location = m_viewer.GetLocation(e.Location);
							if ((ModifierKeys & Keys.Alt) == Keys.Alt)
							{
								Vector2 temp;
								if (GetNearestGridIntersectionLocation(new Vector2(location[0], location[1]), out temp))
								{
									position = temp;
								}
							}
							else
							{
								Vector2 temp;
								if (GetNearestVertexLocation(new Vector2(location[0], location[1]), out temp))
								{
									position = temp;
								}
							}
						}

						locationM = m_measurer.SetLocation(locationM, position, buttonCond);
						// While the measurement is complete the status shows the result; otherwise
						// it shows the next phase.
						if (m_measurer.HasCompleted)
						{
							toolStripStatusLabel3.Text = m_measurer.StringMeasureResult;
						}
						else
						{
							toolStripStatusLabel3.Text = m_measurer.StringMeasurePhase;
						}
						if (m_viewer != null)
						{
							m_viewer.Render();
						}
					}
					break;
			}
			string stringPosition = string.Format("X={0, 9:F3},  Y={1, 9:F3}", locationM.X, locationM.Y);
			toolStripStatusLabel1.Text = stringPosition;

			double dispX, dispY;
			// With swapped axes the horizontal ruler's cursor follows Y and the vertical ruler's
			// follows X.
			if (m_exchangeScaleXY)
			{
				dispX = locationM.Y;
				dispY = locationM.X;
			}
			else
			{
				dispX = locationM.X;
				dispY = locationM.Y;
			}
			if (m_horizontalScale != null)
			{
				m_horizontalScale.CursorLocation = dispX;
				m_horizontalScale.Render();
			}
			if (m_verticalScale != null)
			{
				m_verticalScale.CursorLocation = dispY;
				m_verticalScale.Render();
			}
		}

		/// <summary>
		/// Handles the release. For a left release it turns a visible rubber band into a range pick
		/// for the active select mode, then ends any shape drag and rewrites the dragged actions'
		/// grid rows. A middle or right release ends viewer tracking.
		/// </summary>
		private void panelViewer_MouseUp(object sender, MouseEventArgs e)
		{
			User32.ReleaseCapture();
			switch (e.Button)
			{
				case MouseButtons.Left:
					if (m_rubberBand.Visible)
					{
						Vector2 start, end;
						m_rubberBand.GetRectangle(out start, out end);

						switch (m_editMode)
						{
							case EditMode.SelectAction:
								m_project.ActionList.RangePick(start, end);
								SelectGridRow();
								break;
							case EditMode.SelectDxfAction:
								m_dxfActionList.RangePick(start, end);
								break;
						}
					}
					m_rubberBand.EndDrag();

					if (m_project.ActionList.DraggingActionIndexList.Count > 0)
					{
						// The dragged indexes are copied before EndDrag and used after it to
						// refresh those grid rows.
						var draggingIndexList = new List<int>();
						draggingIndexList.AddRange(m_project.ActionList.DraggingActionIndexList);
						m_project.ActionList.EndDrag();
						m_project.ActionList.Refresh();
						foreach (var i in draggingIndexList)
						{
							SetGridRow(i, m_project.ActionList[i]);
						}
					}
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
					// Both drag flags are reset so no drag is pending for the next press.
					m_reqBeginDragShape = false;
					m_moveDistanceBeginDragShape = true;
					break;
				case MouseButtons.Middle:
				case MouseButtons.Right:
					if (m_viewer != null)
					{
						m_viewer.EndTracking();
					}
					break;
			}
		}

		/// <summary>
		/// Ctrl+wheel steps zoomIndex by one, clamped to the table range, and sets the combo index,
		/// whose SelectedIndexChanged applies the zoom. A plain wheel pans by a third of the wheel
		/// delta (one 120 notch is 40 pixels), vertically or horizontally with Shift, by simulating
		/// a short pan track.
		/// </summary>
		private void panelViewer_MouseWheel(object sender, MouseEventArgs e)
		{
			if ((ModifierKeys & Keys.Control) == Keys.Control)
			{
				if (m_viewer != null)
				{
					if (e.Delta < 0)
					{
						zoomIndex--;
						if (zoomIndex < 0)
						{
							zoomIndex = 0;
						}
					}
					else if (e.Delta > 0)
					{
						zoomIndex++;
						if (zoomIndex > zoomTable.Length - 1)
						{
							zoomIndex = zoomTable.Length - 1;
						}
					}
					toolStripComboBox1.SelectedIndex = zoomIndex;
				}
				if (m_horizontalScale != null)
				{
					m_horizontalScale.ZoomAbs(m_viewer.GetRenderingRate());
					m_horizontalScale.DeleteDisplayList();
					m_horizontalScale.Render();
				}
				if (m_verticalScale != null)
				{
					m_verticalScale.ZoomAbs(m_viewer.GetRenderingRate());
					m_verticalScale.DeleteDisplayList();
					m_verticalScale.Render();
				}
			}
			else
			{
				// The pan is simulated by tracking from the origin to the delta point, so the
				// delta alone sets the pan distance.
				Point position = new Point(0, 0);
				Point delta = new Point(0, 0);
				if ((ModifierKeys & Keys.Shift) == Keys.Shift)
				{
					delta.X = e.Delta / 3;
				}
				else
				{
					delta.Y = e.Delta / 3;
				}

				if (m_viewer != null)
				{
					m_viewer.BeginTracking(position, TrackingMode.Pan);
					m_viewer.DoTracking(delta);
					m_viewer.EndTracking();
					m_viewer.Render();
				}
				if (m_horizontalScale != null)
				{
					m_horizontalScale.TranslateAbs(m_viewer.RenderingCenterX, 0, 0);
					m_horizontalScale.Render();
				}
				if (m_verticalScale != null)
				{
					m_verticalScale.TranslateAbs(0, m_viewer.RenderingCenterY, 0);
					m_verticalScale.Render();
				}
			}
		}

		/// <summary>
		/// Escape in a select mode aborts a drag in progress or clears the selection. In a drawing
		/// or measuring mode it steps back one phase, or at the first phase clicks the first mode
		/// button to return to select mode. Ctrl+0 sets the combo to index 4, which is 100%.
		/// </summary>
		private void panelViewer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					switch (m_editMode)
					{
						case EditMode.SelectAction:
							if (DragMode.Null != m_project.ActionList.GetDragMode())
							{
								m_project.ActionList.AbortDrag();
							}
							else
							{
								m_project.ActionList.SelectAll(false);
							}
							if (m_viewer != null)
							{
								m_viewer.Render();
							}
							SelectGridRow();
							break;
						case EditMode.SelectDxfAction:
							m_dxfActionList.SelectAll(false);
							if (m_viewer != null)
							{
								m_viewer.Render();
							}
							break;
						default:
							if (m_actionMaker != null)
							{
								if (m_actionMaker.IsTopPhase)
								{
									m_editModeButtons[0].PerformClick();
								}
								else
								{
									m_actionMaker.ChangePreviousPhase();
									toolStripStatusLabel3.Text = m_actionMaker.StringActionPhase;
								}
								if (m_viewer != null)
								{
									m_viewer.Render();
								}
							}
							else if (m_measurer != null)
							{
								if (m_measurer.IsTopPhase)
								{
									m_editModeButtons[0].PerformClick();
								}
								else
								{
									m_measurer.ChangePreviousPhase();
									toolStripStatusLabel3.Text = m_measurer.StringMeasurePhase;
								}
								if (m_viewer != null)
								{
									m_viewer.Render();
								}
							}
							break;
					}
					break;
				case Keys.D0:
				case Keys.NumPad0:
					if ((ModifierKeys & Keys.Control) == Keys.Control)
					{
						toolStripComboBox1.SelectedIndex = 4;
					}
					break;
			}
		}

		/// <summary>
		/// Asks to save the current project, then builds a new one from the dialog. Its first
		/// action is a WorkHomeMove with the project's axis pattern; delete, copy, paste and row
		/// reordering all treat action 0 as that home move. Cancelling the dialog keeps the current
		/// project.
		/// </summary>
		private void newProjectMenu_Click(object sender, EventArgs e)
		{
			if (!ComfirmCloseProject())
			{
				return;
			}

			var newProject = new Project();
			using (var form = new NewProjectForm(newProject))
			{
				if (DialogResult.OK != form.ShowDialog())
				{
					return;
				}

				var stepData = new PositionData();
				stepData.AxisPattern = newProject.AxisPattern;
				newProject.ActionList.Add(new WorkHomeMove(stepData));
				newProject.ActionList.EnableOutFunction = (newProject.OutFunctionPosition != 0);
				newProject.SimulationProperty = new SimulationProperty(newProject);

				SetProject(newProject);
			}
		}

		/// <summary>
		/// Asks to save first, then opens a project with the filter for the current specification.
		/// Any exception while reading the file or installing the project shows a generic error.
		/// </summary>
		private void fileOpenMenu_Click(object sender, EventArgs e)
		{
			if (!ComfirmCloseProject())
			{
				return;
			}

			var dialog = new OpenFileDialog();
			var filter = "";
			switch (Settings.SelGeneratorSpecification)
			{
				default:
					return;
				case SelGeneratorSpecification.Dispensing:
					filter = Resources.String0035;
					break;
				case SelGeneratorSpecification.Soldering:
					filter = Resources.String0055;
					break;
				case SelGeneratorSpecification.ScrewTightening:
					filter = Resources.String0158;
					break;
			}
			DialogSetting(dialog, Resources.String0038, filter);
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			try
			{
				Project p = ReadProjectFile(dialog.FileName);
				SetProject(p);
			}
			catch
			{
				MessageBox.Show(Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void fileSaveAsProjectMenu_Click(object sender, EventArgs e)
		{
			try
			{
				SaveProjectFile(string.Empty);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void fileSaveProjectMenu_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty FileName, as for a new project, makes SaveProjectFile ask for a path.
				SaveProjectFile (m_project.FileName);
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void fileExitMenu_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Restores the last undo snapshot. The current list goes to the redo stack, the contents
		/// are replaced with copies of the snapshot, and the snapshot is disposed. The grid is
		/// rebuilt with the handler detached, then the restored selection is shown.
		/// </summary>
		private void undoMenu_Click(object sender, EventArgs e)
		{
			var actionList = m_undoManager.PopUndoList();
			if (actionList != null)
			{
				m_undoManager.PushRedoList(m_project.ActionList);
				m_project.ActionList.Clear();
				for (int i = 0; i < actionList.Count; i++)
				{
					m_project.ActionList.Add(actionList[i].GetCopy());
				}
				actionList.Dispose();
				m_project.ActionList.Refresh();
				m_viewer.Render();

				dataGridView.SelectionChanged -= dataGridView_SelectionChanged;
				dataGridView.Rows.Clear();
				for (int i = 0; i < m_project.ActionList.Count; i++)
				{
					AddGridRow(m_project.ActionList[i]);
				}
				dataGridView.SelectionChanged += dataGridView_SelectionChanged;
				SelectGridRow();
			}
		}

		/// <summary>
		/// Mirror of undo: the current list goes back onto the undo stack and the redo snapshot's
		/// copies replace it.
		/// </summary>
		private void redoMenu_Click(object sender, EventArgs e)
		{
			var actionList = m_undoManager.PopRedoList();
			if (actionList != null)
			{
				m_undoManager.PushUndoList(m_project.ActionList);
				m_project.ActionList.Clear();
				for (int i = 0; i < actionList.Count; i++)
				{
					m_project.ActionList.Add(actionList[i].GetCopy());
				}
				actionList.Dispose();
				m_project.ActionList.Refresh();
				if (m_viewer != null)
				{
					m_viewer.Render();
				}

				dataGridView.SelectionChanged -= dataGridView_SelectionChanged;
				dataGridView.Rows.Clear();
				for (int i = 0; i < m_project.ActionList.Count; i++)
				{
					AddGridRow(m_project.ActionList[i]);
				}
				dataGridView.SelectionChanged += dataGridView_SelectionChanged;
				SelectGridRow();
			}
		}

		/// <summary>
		/// Selects everything in the list that the current mode edits; drawing modes do nothing.
		/// </summary>
		private void selectAllMenu_Click(object sender, EventArgs e)
		{
			switch (m_editMode)
			{
				case EditMode.SelectAction:
					m_project.ActionList.SelectAll(true);
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
					SelectGridRow();
					break;
				case EditMode.SelectDxfAction:
					m_dxfActionList.SelectAll(true);
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
					break;
			}
		}

		/// <summary>
		/// RenderEvent reads the menu's check state, so a re-render is enough to show or hide the
		/// layer.
		/// </summary>
		private void displayActionMenu_CheckedChanged(object sender, EventArgs e)
		{
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		private void displayDxfActionMenu_CheckedChanged(object sender, EventArgs e)
		{
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		private void displayReferencereAcitonMenu_Click(object sender, EventArgs e)
		{
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		private void displayTrackLineMenu_Click(object sender, EventArgs e)
		{
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		/// <summary>
		/// Edits a copy of the project. On OK the copy becomes m_project, and the options,
		/// coordinate system and canvas limits are reapplied. The rulers' display lists are deleted
		/// so they are rebuilt for the new limits.
		/// </summary>
		private void projectPropertyMenu_Click(object sender, EventArgs e)
		{
			var newProject = m_project.GetCopy();
			using (var form = new ProjectPropertyForm(newProject))
			{
				if (DialogResult.OK == form.ShowDialog())
				{
					m_project = newProject;
					SetOption();
					ChangeCoordinateSystem();
					m_canvas.ChangeMinimumMaximum(new Vector2(m_project.SoftLimitMinusX, m_project.SoftLimitMinusY), new Vector2(m_project.SoftLimitPlusX, m_project.SoftLimitPlusY));
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
					if (m_horizontalScale != null)
					{
						m_horizontalScale.DeleteDisplayList();
						m_horizontalScale.Render();
					}
					if (m_verticalScale != null)
					{
						m_verticalScale.DeleteDisplayList();
						m_verticalScale.Render();
					}
				}
			}
		}

		/// <summary>
		/// Generates the controller program and position data for the current project and shows
		/// them in a result dialog. A nonzero return only warns, and generation continues.
		/// Exceptions from generation, and the limit errors thrown below, show a message and stop
		/// before the dialog.
		/// </summary>
		private void generateMenu_Click(object sender, EventArgs e)
		{
			RenderingDirection direction;
			// A Z axis direction of 0 draws the moving paths in the opposite direction.
			if (0 == m_project.ZaxisDirection)
			{
				direction = RenderingDirection.Opposite;
			}
			else
			{
				direction = RenderingDirection.Normal;
			}
			var stepDataList = new List<StepData>();
			var positionDataList = new List<PositionData>();
			var movingPathList = new MovingPathList(direction);

			m_project.ActionList.Refresh();
			try
			{
				try
				{
					if (0 != m_project.GenerateProgramPosition(stepDataList, positionDataList, movingPathList, null))
					{
						MessageBox.Show(Resources.ErrorString0129, Resources.String0270, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				int maxStepCount, maxPosCount;
				switch (m_project.ControllerType)
				{
					// Controller type 220 allows 20000 steps and 36000 positions; every other type
					// allows 9999 and 30000.
					case 220:
						maxStepCount = 20000;
						maxPosCount = 36000;
						break;
					default:
						maxStepCount = 9999;
						maxPosCount = 30000;
						break;
				}
				if (stepDataList.Count > maxStepCount)
				{
					throw new System.Exception(Resources.ErrorString0048);
				}
				// Positions are numbered from PositionNumberTop, so the offset counts against the
				// limit. For example, 29990 positions starting at 20 reach 30009 and fail against
				// 30000.
				if ((positionDataList.Count + (m_project.PositionNumberTop - 1)) > maxPosCount)
				{
					throw new System.Exception(Resources.ErrorString0049);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return;
			}

			using (var form = new ResultViewForm(
				new Vector3(m_project.SoftLimitMinusX, m_project.SoftLimitMinusY, m_project.SoftLimitMinusZ),
				new Vector3(m_project.SoftLimitPlusX, m_project.SoftLimitPlusY, m_project.SoftLimitPlusZ),
				m_project.CoordinateSystemXY,
				stepDataList,
				positionDataList,
				movingPathList,
				m_project.ControllerType,
				m_project.OutFunctionPosition,
				m_project.PositionNumberTop))
			{
				form.ShowDialog();
			}
		}

		/// <summary>
		/// Runs the simulator on an adjusted copy of the project. It generates the program, writes
		/// the program and position files, and shows the simulation dialog under a named mutex,
		/// once or repeatedly in continuous test mode. The resulting track and cycle time are then
		/// shown and the temporary files deleted.
		/// </summary>
		private void simulateStartMenu_Click(object sender, EventArgs e)
		{
			trackDataClearMenu_Click(null, new EventArgs());
			// The adjustment setting is written into the live project before the copy is taken, so
			// the copy carries it too.
			this.m_project.SimulationProperty.AdjustmentCycleTime[0] = Settings.Instance.AdjustmentCycleTime;

			// 安全のためにコピーを作って操作
			var project = this.m_project.GetCopy();
			project.CycleCount = 1;

			var homeAxisPattern = (ushort)(project.HomeAxisPattern1 |
			  project.HomeAxisPattern2 |
			  project.HomeAxisPattern3 |
			  project.HomeAxisPattern4);

			// Any axis in AxisPattern that none of the four home patterns covers is added to home
			// pattern 1. For example, axes 0x0F with patterns covering 0x03 add 0x0C.
			project.HomeAxisPattern1 |= (ushort)((~homeAxisPattern) & project.AxisPattern);

			foreach (var feederInfo in project.ScrewTighteningSpecification.Feeder.FeederInfo)
            {
                // The presence-signal input number is rewritten from the configured signal level
                // for the simulation.
                switch(feederInfo.ConfirmScrewPresence.ScrewPresenceSignalLevel)
                {
					case SignalLevel.InportOffLevel:
                        feederInfo.ConfirmScrewPresence.ScrewPresenceSignalInportNumber = 7000;
                        break;
					case SignalLevel.InportOnLevel:
						feederInfo.ConfirmScrewPresence.ScrewPresenceSignalInportNumber = 7001;
						break;
				}
			}

			foreach (var conditionInfo in project.ScrewTighteningSpecification.Condition.ConditionInfo)
			{
				switch (conditionInfo.TighteningMotion.Type)
				{
					case ScrewTighteningSpecification.ScrewTighteningType.FullTightening:
					case ScrewTighteningSpecification.ScrewTighteningType.TightenThenReverse:
					case ScrewTighteningSpecification.ScrewTighteningType.FullTighteningNoPickup:
						// A negative product means the two relative Z values have opposite signs.
						// The correction is minus the end value, which moves the end to zero; for
						// example, start 2.0 and end -1.5 give a correction of 1.5. The permitted
						// floating amount is then raised to at least 0.02.
						if (conditionInfo.TighteningMotion.ScrewTightening.StartRelativeZ *
							conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ < 0.0)
						{
							// StartRelativeZとEndRelativeZの符号が異なる場合
							conditionInfo.TighteningMotion.ScrewTightening.SimulationCorrectAmountEndRelativeZ =
								0.0 - conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ.Value;
							conditionInfo.TighteningMotion.ScrewTightening.EndRelativeZ +=
								conditionInfo.TighteningMotion.ScrewTightening.SimulationCorrectAmountEndRelativeZ;
							if (conditionInfo.ErrorDetection.ScrewFloating.PermissibleAmount.GetValueOrDefault() < 0.02)
							{
								conditionInfo.ErrorDetection.ScrewFloating.PermissibleAmount = 0.02;
							}
						}
						break;
				}
			}

			// Controller types 189, 212 and 220 are passed through; any other type is simulated as
			// 189.
			long controllerType = 189;
			switch (project.ControllerType)
			{
				case 189:
				case 212:
				case 220:
					controllerType = project.ControllerType;
					break;
			}

			RenderingDirection direction;
			if (0 == project.ZaxisDirection)
			{
				direction = RenderingDirection.Opposite;
			}
			else
			{
				direction = RenderingDirection.Normal;
			}
			var stepDataList = new List<StepData>();
			var positionDataList = new List<PositionData>();
			var movingPathList = new MovingPathList(direction);
			var cycleTime = new CycleTime();

			project.ActionList.Refresh();
			try
			{
				try
				{
					var ret = project.GenerateProgramPosition(stepDataList, positionDataList, movingPathList, cycleTime);
					if (0 != ret)
					{
						throw new System.Exception(Resources.ErrorString0129);
					}
				}
				catch (System.Exception ex)
				{
					MessageBox.Show(ex.Message, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// beginステップを探す
				for (var i = cycleTime.NoStepEndMeaurement; i < stepDataList.Count; i++)
				{
					// The first step after the end measurement that has a command and no line
					// comment marks the start; the stored number is one-based, so the index plus
					// one.
					if (string.Empty == stepDataList[i].LineComment && string.Empty != stepDataList[i].Cmnd)
					{
						cycleTime.NoStepStartMeaurement = (ushort)(i + 1);
						break;
					}
				}

				int maxStepCount = 0, maxPosCount = 0;
				switch (controllerType)
				{
					case 189:
					case 212:
						maxStepCount = 9999;
						maxPosCount = 30000;
						break;
					case 220:
						maxStepCount = 20000;
						maxPosCount = 36000;
						break;
				}
				if (stepDataList.Count > maxStepCount)
				{
					throw new System.Exception(Resources.ErrorString0048);
				}
				if ((positionDataList.Count + (project.PositionNumberTop - 1)) > maxPosCount)
				{
					throw new System.Exception(Resources.ErrorString0049);
				}
			}
			catch (System.Exception ex)
			{
				MessageBox.Show(ex.Message);
				return;
			}

			// Failure to create the folder or write either file ends the simulation silently.
			var dir = SimulationForm.GetFolderPath();
			if (!Directory.Exists(dir))
			{
				try
				{
					Directory.CreateDirectory(dir);
				}
				catch
				{
					return;
				}
			}

			var stepFilePath = SimulationForm.GetFilePath(controllerType, SimulationForm.TypeFile.SELProgram);
			try
			{
				StepData.SaveFile(stepDataList, stepFilePath, controllerType);
			}
			catch
			{
				return;
			}

			var posFilePath = SimulationForm.GetFilePath(controllerType, SimulationForm.TypeFile.Position);
			// The position file starts at 1 and is given the project's first position number.
			var beginTopPosNum = 1;
			try
			{
				PositionData.SaveFile(positionDataList, posFilePath, controllerType, beginTopPosNum, project.PositionNumberTop);
			}
			catch
			{
				return;
			}

			int testCount = 0;
			uint[] cycleTimes = new uint[SimulationForm.QuantityContinuousExecutionTestLoop];
			// Without continuous testing the loop runs once and clears the old track and cycle
			// time first. With continuous testing it repeats QuantityContinuousExecutionTestLoop
			// times, keeps the accumulated track and records every cycle time.
			do
			{
				if (SimulationForm.EnableContinuousExecutionTest == false)
				{
					// 軌跡をクリア
					m_trackList.Clear();
					toolStripStatusLabelCycleTime.Visible = false;
					cycleTime.Value = 0;
				}

				Mutex m = null;
				var rc = false;
				// Tries up to 10 times, 100 ms apart, to create the named mutex owned; if it never
				// gets ownership an error is shown and the loop ends.
				for (int i = 0; i < 10; i++)
				{
					// 2重に立ち上がらないように・・・
					m = new Mutex(true, "SELProgramGeneratorSimulation", out rc);
					if (rc) { break; }
					if (null != m) { m.Dispose(); }

					Thread.Sleep(100);
				}
				if (rc == false)
				{
					MessageBox.Show(Resources.ErrorString1013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				}

				DialogResult dialogResult;
				using (var form = new SimulationForm(project, ref m_trackList, ref cycleTime))
				{
					dialogResult = form.ShowDialog();
				}

				m.ReleaseMutex();
				m.Close();

				m_trackList.DeleteDisplayList();
				// The track's base velocity comes from the live project's simulation settings, not
				// from the copy.
				m_trackList.BaseVel = (ushort)m_project.SimulationProperty.TrackData.VelFluctuationBaseVel.Value;
				if (m_viewer != null)
				{
					m_viewer.Render();
				}

				if (dialogResult == DialogResult.OK)
				{
					// The cycle time is divided by 1000 for display, so 12345 shows as 12.345.
					var cycle = cycleTime.Value / 1000.0;
					toolStripStatusLabelCycleTime.Text = string.Format(Resources.String0278, cycle);
					toolStripStatusLabelCycleTime.Visible = true;

					if (SimulationForm.EnableContinuousExecutionTest == false)
					{
						dialogResult = MessageBox.Show(Resources.String0281 + "\r\n(" + string.Format(Resources.String0278, cycle) + ")", Resources.String0255, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				cycleTimes[testCount] = cycleTime.Value;
				testCount++;
			} while (
				SimulationForm.EnableContinuousExecutionTest == true &&
				testCount < SimulationForm.QuantityContinuousExecutionTestLoop);

			// The temporary parameter, position and program files are deleted after all runs.
			var typeFilePathList = new List<SimulationForm.TypeFile>();
			typeFilePathList.Add(SimulationForm.TypeFile.Parameter);
			typeFilePathList.Add(SimulationForm.TypeFile.Position);
			typeFilePathList.Add(SimulationForm.TypeFile.SELProgram);
			foreach (var filePath in typeFilePathList)
			{
				var path = SimulationForm.GetFilePath(controllerType, filePath);
				if (System.IO.File.Exists(path))
				{
					System.IO.File.Delete(path);
				}
			}
		}

		private void simulateClearExecutionResultMenu_Click(object sender, EventArgs e)
		{
			trackDataClearMenu_Click(null, new EventArgs());
		}

		/// <summary>
		/// After the options dialog closes with OK the settings are pushed to the lists and viewers
		/// again, including the coordinate system, and everything is redrawn.
		/// </summary>
		private void toolOptionMenu_Click(object sender, EventArgs e)
		{
			using (var form = new ToolOptionForm())
			{
				if (DialogResult.OK == form.ShowDialog())
				{
					SetOption();
					ChangeCoordinateSystem();
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
					if (m_horizontalScale != null)
					{
						m_horizontalScale.Render();
					}
					if (m_verticalScale != null)
					{
						m_verticalScale.Render();
					}
				}
			}
		}

		/// <summary>
		/// Disables every popup item, then enables the ones the mode and selection allow. In action
		/// select mode, select-all needs more than one action because the home move always exists.
		/// Modify needs exactly one selected action, and Divide also needs that action to be a
		/// line. In DXF mode only import and select-all apply, and drawing modes cancel the menu.
		/// </summary>
		private void panelViewerPopupMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			foreach (ToolStripItem item in panelViewerPopupMenu.Items)
			{
				item.Enabled = false;
			}

			var list = m_project.ActionList.GetSelectedIndexList();

			switch (m_editMode)
			{
				case EditMode.SelectAction:
					pastePopupMenu.Enabled = 0 < m_copyActionList.Count;
					selectAllPopupMenu.Enabled = 1 < m_project.ActionList.Count;

					if (1 == list.Count)
					{
						modifyPopupMenu.Enabled = true;
						if (Action.ActionType.LineMove == m_project.ActionList[list[0]].Type)
						{
							DivideMenuItem.Enabled = true;
						}
					}

					bool enable = (0 < list.Count);
					ExchangeStartEndMenuItem.Enabled = enable;
					cutPopupMenu.Enabled = enable;
					copyPopupMenu.Enabled = enable;
					deletePopupMenu.Enabled = enable;
					translatePopupMenu.Enabled = enable;
					rotatePopupMenu.Enabled = enable;
					invertPopupMenu.Enabled = enable;

					break;
				case EditMode.SelectDxfAction:
					importDxfPopupMenu.Enabled = m_dxfActionList.IsSelected();
					selectAllPopupMenu.Enabled = 0 < m_dxfActionList.Count;
					break;
				default:
					e.Cancel = true;
					break;
			}
		}

		/// <summary>
		/// Copies the selected DXF shapes into the project after an undo snapshot. Any unsupported
		/// selected shape stops the import with its message. Holding Ctrl reverses each copy's
		/// direction. Each copy gets the specification's defaults and Tag 0, loses its Z unless Z
		/// import is enabled, and is added unselected. Depending on the settings, the source shapes
		/// are then removed from the DXF layer.
		/// </summary>
		private void ImportDxfMenuItem_Click(object sender, EventArgs e)
		{
			if (!m_dxfActionList.IsSelected())
			{
				return;
			}

			var unsupportedActionText = "";
			if (m_dxfActionList.IsSelectedUnsupportedAction(out unsupportedActionText))
			{
				MessageBox.Show(unsupportedActionText, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			var modifyStartEnd = false;
			if ((ModifierKeys & Keys.Control) == Keys.Control)
			{
				modifyStartEnd = true;
			}

			m_undoManager.PushUndoList(m_project.ActionList);
			m_undoManager.ClearRedoList();

			var importActionList = new List<ActionBase>();
			for (int i = 0; i < m_dxfActionList.Count; i++)
			{
				if (!m_dxfActionList[i].Selected)
				{
					continue;
				}

				var action = m_dxfActionList[i].GetCopy();
				if (modifyStartEnd)
				{
					action.ExchangeStartEnd();
				}

				SelGeneratorSpecification selGeneratorSpecification = Settings.SelGeneratorSpecification;
				switch (selGeneratorSpecification)
				{
					case SelGeneratorSpecification.Dispensing:
						if (m_project.DispenserMode == DispenserMode.Timer && action.Type != Action.ActionType.PointMove)
						{
							action.Dispense = false;
						}
						break;
					case SelGeneratorSpecification.Soldering:
						int? defaultNumber = null;
						// Unlike the drawing path, the soldering default here is chosen from the
						// action type, since no drawing mode applies.
						switch (action.Type)
						{
							case Action.ActionType.PointMove:
								defaultNumber = m_project.SolderingSpecification.Method.Point.DefaultProgramNumberForDrawingItems;
								break;
							case Action.ActionType.LineMove:
							case Action.ActionType.ArcMove:
							case Action.ActionType.CircleMove:
								defaultNumber = m_project.SolderingSpecification.Method.Line.DefaultProgramNumberForDrawingItems;
								break;
						}
						action.SolderingData.ProgramNumber = defaultNumber;
						break;
					case SelGeneratorSpecification.ScrewTightening:
						action.ScrewTighteningData.ConditionNumber = m_project.ScrewTighteningSpecification.DefaultConditionNumberForDrawingItems;
						break;
				}

				action.Tag = 0;
				if (false == Settings.Instance.EnableImportDxfZ)
				{
					action.ClearZLocation();
				}
				action.SelectLine(false);
				m_project.ActionList.Add(action);
				importActionList.Add(action);
			}

			// インポートしたDXFをクリアするかしないか
			if (Settings.Instance.EnableRemoveImportedDxf)
			{
				m_dxfActionList.RemoveSelectedAction();
				m_dxfActionList.Refresh();
			}
			m_dxfActionList.SelectAll(false);

			m_project.ActionList.Refresh();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}

			// The grid is rebuilt completely rather than appended to.
			dataGridView.Rows.Clear();
			for (int i = 0; i < m_project.ActionList.Count; i++)
			{
				AddGridRow(m_project.ActionList[i]);
			}
		}

		/// <summary>
		/// Reverses the direction of every selected action after an undo snapshot and rewrites each
		/// block as it goes.
		/// </summary>
		private void ExchangeStartEndMenuItem_Click(object sender, EventArgs e)
		{
			if (!m_project.ActionList.IsSelected())
			{
				return;
			}

			m_undoManager.PushUndoList(m_project.ActionList);
			m_undoManager.ClearRedoList();

			for (int i = 0; i < m_project.ActionList.Count; i++)
			{
				if (m_project.ActionList[i].Selected)
				{
					m_project.ActionList[i].ExchangeStartEnd();
					SetGridRow(i, m_project.ActionList[i]);
				}
			}

			m_project.ActionList.Refresh();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		/// <summary>
		/// Computes the Edit menu's enabled state when it opens: undo and redo follow the stack
		/// counts, select-all follows the mode, and cut, copy and delete need a selection in action
		/// select mode. Paste needs a non-empty clipboard in that mode.
		/// </summary>
		private void EditMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			undoMenu.Enabled = 0 < m_undoManager.UndoListCount;
			redoMenu.Enabled = 0 < m_undoManager.RedoListCount;

			switch (m_editMode)
			{
				case EditMode.SelectAction:
					selectAllMenu.Enabled = 1 < m_project.ActionList.Count;
					break;
				case EditMode.SelectDxfAction:
					selectAllMenu.Enabled = 0 < m_dxfActionList.Count;
					break;
				default:
					selectAllMenu.Enabled = false;
					break;
			}

			bool enable = false;
			if (EditMode.SelectAction == m_editMode)
			{
				enable = m_project.ActionList.IsSelected();
				pasteMenu.Enabled = 0 < m_copyActionList.Count;
			}
			else
			{
				pasteMenu.Enabled = false;
			}

			cutMenu.Enabled = enable;
			copyMenu.Enabled = enable;
			deleteMenu.Enabled = enable;
		}

		/// <summary>
		/// The transform items are enabled only when something other than the home move is
		/// selected.
		/// </summary>
		private void drawMenu_DropDownOpening(object sender, EventArgs e)
		{
			bool enable = m_project.ActionList.IsSelectedWidhoutWorkHome();
			translateMenu.Enabled = enable;
			rotateMenu.Enabled = enable;
			invertMenu.Enabled = enable;
		}

		/// <summary>
		/// While the menu is closed every item is enabled again, so the handlers' own checks (no
		/// selection, empty clipboard, empty undo stack) are what guard their shortcuts.
		/// </summary>
		private void EditMenuItem_DropDownClosed(object sender, EventArgs e)
		{
			undoMenu.Enabled = true;
			redoMenu.Enabled = true;
			cutMenu.Enabled = true;
			copyMenu.Enabled = true;
			pasteMenu.Enabled = true;
			deleteMenu.Enabled = true;
		}

		/// <summary>
		/// Edits the first selected action in a dialog that works on copies of the action and the
		/// project. On OK it takes an undo snapshot, replaces the action and rewrites the grid from
		/// that index down. For dispensing, it also copies the dialog's pattern list into the
		/// project's point or line pattern and the chosen pattern number into the action.
		/// </summary>
		private void ModifyMenuItem_Click(object sender, EventArgs e)
		{
			var index = -1;
			for (var i = 0; i < m_project.ActionList.Count; i++)
			{
				if (!m_project.ActionList[i].Selected)
				{
					continue;
				}

				index = i;
				break;
			}
			if (index < 0)
			{
				return;
			}

			switch (m_project.ActionList[index].Type)
			{
				case Action.ActionType.WorkHomeMove:
				case Action.ActionType.PointMove:
				case Action.ActionType.LineMove:
				case Action.ActionType.ArcMove:
				case Action.ActionType.CircleMove:
					var copyAction = m_project.ActionList[index].GetCopy();
					var copyProject = m_project.GetCopy();
					var form = new ActionEditForm(index, copyAction, copyProject);
					if (form.ShowDialog() == DialogResult.OK)
					{
						m_undoManager.PushUndoList(m_project.ActionList);
						m_undoManager.ClearRedoList();

						m_project.ActionList[index] = copyAction;
						m_project.ActionList.Refresh();
						m_project.ActionList[index].Translate(Vector2.Zero);
						if (m_viewer != null)
						{
							m_viewer.Render();
						}
						for (int i = index; i < m_project.ActionList.Count; i++)
						{
							SetGridRow(i, m_project.ActionList[i]);
						}

						if (SelGeneratorSpecification.Dispensing == Settings.SelGeneratorSpecification)
						{
							switch (m_project.ActionList[index].Type)
							{
								case Action.ActionType.PointMove:
									m_project.DispensingSpecification.DispensingPatternPoint.DispensingPatternList = form.DispensingPatternInfoListCopy;
									m_project.ActionList[index].DispenseData.MovingPatternNo = form.DispensingPatternNumber;
									break;
								case Action.ActionType.LineMove:
								case Action.ActionType.ArcMove:
								case Action.ActionType.CircleMove:
									m_project.DispensingSpecification.DispensingPatternLine.DispensingPatternList = form.DispensingPatternInfoListCopy;
									m_project.ActionList[index].DispenseData.MovingPatternNo = form.DispensingPatternNumber;
									break;
							}
						}
					}
					form.Dispose();
					form = null;
					break;
			}
		}

		/// <summary>
		/// Splits the single selected action, which the popup only allows for a line. The list then
		/// holds the first part at index and the new part at index + 1, so that block is rewritten
		/// and three rows are inserted after it.
		/// </summary>
		private void DivideMenuItem_Click(object sender, EventArgs e)
		{
			var indexList = m_project.ActionList.GetSelectedIndexList();
			if (1 != indexList.Count)
			{
				return;
			}

			m_undoManager.PushUndoList(m_project.ActionList);
			m_undoManager.ClearRedoList();

			var index = indexList[0];
			m_project.ActionList.Divide(index);

			m_project.ActionList.Refresh();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
			SetGridRow(index, m_project.ActionList[index]);
			InsertGridRow(index + 1, m_project.ActionList[index + 1]);
			SelectGridRow();
		}

		/// <summary>
		/// Shared by copy and cut. It replaces the clipboard with copies of the selected actions,
		/// skipping the home move; when the sender is a cut item the selection is also deleted,
		/// with its own undo snapshot.
		/// </summary>
		private void copyMenu_Click(object sender, EventArgs e)
		{
			m_copyActionList.Clear();
			for (int i = 0; i < m_project.ActionList.Count; i++)
			{
				if (m_project.ActionList[i].Selected)
				{
					if (Action.ActionType.WorkHomeMove == m_project.ActionList[i].Type)
					{
						// 原点移動はコピーできない
						continue;
					}
					var copyAction = m_project.ActionList[i].GetCopy();
					m_copyActionList.Add(copyAction);
				}
			}

			if (sender == cutMenu || sender == cutPopupMenu)
			{
				RemoveSelectedAction();
			}
		}

		/// <summary>
		/// Appends fresh copies of the clipboard, so it can be pasted repeatedly. The previous
		/// selection is cleared and the pasted actions are selected, ready to be moved.
		/// </summary>
		private void pasteMenu_Click(object sender, EventArgs e)
		{
			if (m_copyActionList.Count == 0)
			{
				return;
			}

			m_undoManager.PushUndoList(m_project.ActionList);
			m_undoManager.ClearRedoList();

			m_project.ActionList.SelectAll(false);
			for (int i = 0; i < m_copyActionList.Count; i++)
			{
				if (Action.ActionType.WorkHomeMove == m_copyActionList[i].Type)
				{
					// 原点移動はペーストできない
					continue;
				}
				var newAction = m_copyActionList[i].GetCopy();
				newAction.SelectLine(true);
				m_project.ActionList.Add(newAction);
				AddGridRow(newAction);
			}
			m_project.ActionList.Refresh();

			if (m_viewer != null)
			{
				m_viewer.Render();
			}
			SelectGridRow();
		}

		private void deleteMenu_Click(object sender, EventArgs e)
		{
			RemoveSelectedAction();
		}

		/// <summary>
		/// Switches the edit mode from the sender's Tag for both toolbar buttons and menu items,
		/// and makes the matching button and item the only checked ones. It then disposes any
		/// current maker or measurer, creates the one the new mode needs, and clears both
		/// selections.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			if (sender is ToolStripButton)
			{
				if (((ToolStripButton)sender).Tag.GetType() != typeof(EditMode))
				{
					return;
				}
				m_editMode = (EditMode)((ToolStripButton)sender).Tag;
			}
			else if (sender is ToolStripMenuItem)
			{
				if (((ToolStripMenuItem)sender).Tag.GetType() != typeof(EditMode))
				{
					return;
				}
				m_editMode = (EditMode)((ToolStripMenuItem)sender).Tag;
			}
			else
			{
				return;
			}

			foreach (var button in m_editModeButtons)
			{
				button.Checked = false;
			}
			m_editModeButtons[(int)m_editMode].Checked = true;

			foreach (var menuItem in m_editModeMenus)
			{
				menuItem.Checked = false;
			}
			m_editModeMenus[(int)m_editMode].Checked = true;

			if (m_actionMaker != null)
			{
				m_actionMaker.Dispose();
				m_actionMaker = null;
			}
			if (m_measurer != null)
			{
				m_measurer.Dispose();
				m_measurer = null;
			}
			switch (m_editMode)
			{
				case EditMode.MeasureDistance:
					m_measurer = new DistanceMeasurer();
					break;
				case EditMode.MakePoint:
					m_actionMaker = new PointMoveMaker();
					break;
				case EditMode.MakeLine:
					m_actionMaker = new LineMoveMaker();
					break;
				case EditMode.MakeArc:
					m_actionMaker = new ArcMoveMaker();
					break;
				case EditMode.MakeCircle:
					m_actionMaker = new CircleMoveMaker();
					break;
				case EditMode.MakeSpiral:
					m_actionMaker = new SpiralMoveMaker();
					break;
				case EditMode.MakeRectSpiral:
					m_actionMaker = new RectSpiralMoveMaker();
					break;
				case EditMode.MakeZigzag:
					m_actionMaker = new ZigzagMoveMaker();
					break;
				case EditMode.MakeSquare:
					m_actionMaker = new SquareMoveMaker();
					break;
				case EditMode.SelectAction:
				case EditMode.SelectDxfAction:
					break;
			}

			if (m_actionMaker != null)
			{
				toolStripStatusLabel3.Text = m_actionMaker.StringActionPhase;
			}
			else if (m_measurer != null)
			{
				toolStripStatusLabel3.Text = m_measurer.StringMeasurePhase;
			}
			else
			{
				toolStripStatusLabel3.Text = string.Empty;
			}
			m_dxfActionList.SelectAll(false);
			m_project.ActionList.SelectAll(false);
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
			SelectGridRow();
		}

		/// <summary>
		/// Throttles grid refreshes during a scroll. The first event only starts the timer and
		/// notes the time. Events within 100 ms of the last refresh are ignored, and a later one
		/// refreshes and restarts the timer. The timer tick makes the final refresh.
		/// </summary>
		private void dataGridView_Scroll(object sender, ScrollEventArgs e)
		{
			// 連続描画される場合、直近の処理完了から一定時間が経過した場合のみ処理する（CPU負荷対策)
			if (dgvRefreshTimer.Enabled == false)
			{
				m_dataGridViewScrollDelayProcessingStartTime = System.DateTime.Now;
				dgvRefreshTimer.Enabled = true;
				return;
			}
			if ((System.DateTime.Now - m_dataGridViewScrollDelayProcessingStartTime).TotalMilliseconds < MilliSecondsDataGridViewScrollDelayProcessing)
			{
				// 設定した時間以内だったら何もしない
				return;
			}

			// 設定した時間が過ぎていたらRefreshを行う
			dgvRefreshTimer.Enabled = false;
			dataGridView.Refresh();
			m_dataGridViewScrollDelayProcessingStartTime = System.DateTime.Now;
			dgvRefreshTimer.Enabled = true;
		}

		private void dgvRefreshTimer_Tick(object sender, EventArgs e)
		{
			dgvRefreshTimer.Enabled = false;
			dataGridView.Refresh();
		}

		/// <summary>
		/// Moves the current cell by whole action blocks. From row 7 (action 2, second row) the
		/// remainder is 1, so Up goes to row 7 - 1 - 3 = 3 and Down to 7 - 1 + 3 = 9. Up stops at
		/// the first block and Down at the last. Tab and Shift+Tab do the same, and every other key
		/// is marked handled so the grid ignores it.
		/// </summary>
		private void dataGridView_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Left:
				case Keys.Up:
					if (dataGridView.CurrentCell.RowIndex >= CountRow1Action)
					{
						var modRow = dataGridView.CurrentCell.RowIndex % CountRow1Action;
						dataGridView.CurrentCell = dataGridView[(int)DataGridViewColumn.ActionType, dataGridView.CurrentCell.RowIndex - modRow - 3];
					}
					e.Handled = true;
					break;
				case Keys.Right:
				case Keys.Down:
					if (dataGridView.CurrentCell.RowIndex < dataGridView.RowCount - 3)
					{
						var modRow = dataGridView.CurrentCell.RowIndex % CountRow1Action;
						dataGridView.CurrentCell = dataGridView[(int)DataGridViewColumn.ActionType, dataGridView.CurrentCell.RowIndex - modRow + 3];
					}
					e.Handled = true;
					break;
				case Keys.Tab:
					if (e.Shift)
					{
						if (dataGridView.CurrentCell.RowIndex >= CountRow1Action)
						{
							var modRow = dataGridView.CurrentCell.RowIndex % CountRow1Action;
							dataGridView.CurrentCell = dataGridView[(int)DataGridViewColumn.ActionType, dataGridView.CurrentCell.RowIndex - modRow - 3];
						}
					}
					else
					{
						if (dataGridView.CurrentCell.RowIndex < dataGridView.RowCount - 3)
						{
							var modRow = dataGridView.CurrentCell.RowIndex % CountRow1Action;
							dataGridView.CurrentCell = dataGridView[(int)DataGridViewColumn.ActionType, dataGridView.CurrentCell.RowIndex - modRow + 3];

						}
					}
					e.Handled = true;
					break;
				default:
					e.Handled = true;
					break;
			}
		}

		/// <summary>
		/// Draws each action's name as one merged cell over its block. Only the ActionType column
		/// is custom painted; in rows after a block's first, that cell is skipped by marking it
		/// handled. The first row's rectangle is grown by PositionCount - 1 row heights and shifted
		/// up and left by one pixel to cover the grid lines; the text is centred in the first cell.
		/// </summary>
		private void dataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			var dgv = (DataGridView)sender;
			if ((e.RowIndex < 0) || (e.ColumnIndex < 0))
			{
				return;
			}

			if (e.ColumnIndex != (int)DataGridViewColumn.ActionType)
			{
				return;
			}

			if (e.RowIndex % CountRow1Action != 0)
			{
				e.Handled = true;
				return;
			}

			// Even-numbered action blocks get an azure background and odd ones the default, giving
			// alternating bands per action.
			if ((e.RowIndex / CountRow1Action) % 2 == 0)
			{
				for (var i = 0; i < CountRow1Action; i++)
				{
					dgv.Rows[e.RowIndex + i].DefaultCellStyle.BackColor = Color.Azure;
				}
			}
			else
			{
				for (var i = 0; i < CountRow1Action; i++)
				{
					dgv.Rows[e.RowIndex + i].DefaultCellStyle.BackColor = Color.Empty; // デフォルトに戻す
				}
			}
			var rowHeight = dgv[e.ColumnIndex, e.RowIndex].Size.Height;

			Rectangle r = e.CellBounds;
			r.Height += (rowHeight * (m_project.ActionList[(e.RowIndex / CountRow1Action)].PositionCount - 1));
			r.X -= 1;
			r.Y -= 1;

			if (dgv.Rows[e.RowIndex].Selected)
			{
				// 選択表示
				e.Graphics.FillRectangle(new SolidBrush(dgv.DefaultCellStyle.SelectionBackColor), r);
				e.Graphics.DrawRectangle(new Pen(dgv.GridColor), r);
				TextRenderer.DrawText(e.Graphics, dgv[e.ColumnIndex, e.RowIndex].FormattedValue.ToString(),
				 e.CellStyle.Font, e.CellBounds,
				 dgv.DefaultCellStyle.SelectionForeColor,
				 TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}
			else
			{
				e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), r);
				e.Graphics.DrawRectangle(new Pen(dgv.GridColor), r);
				TextRenderer.DrawText(e.Graphics, dgv[e.ColumnIndex, e.RowIndex].FormattedValue.ToString(),
				 e.CellStyle.Font, e.CellBounds,
				 e.CellStyle.ForeColor,
				 TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			}

			e.Handled = true;
		}

		/// <summary>
		/// Writes the action number in the row header of each block's first row; numbering starts
		/// at 0, the home move.
		/// </summary>
		private void dataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			if (sender.GetType() != typeof(DataGridView))
			{
				return;
			}
			var view = (DataGridView)sender;
			if (view.RowHeadersVisible)
			{
				if ((e.RowIndex % CountRow1Action) == 0)
				{
					var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, view.RowHeadersWidth, e.RowBounds.Height);
					r.Inflate(-GridRowHeightMargin, -GridRowHeightMargin);
					TextRenderer.DrawText(e.Graphics, (e.RowIndex / CountRow1Action).ToString(),
										e.InheritedRowStyle.Font ?? view.Font,
										r,
										view.ForeColor,
										TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
				}
			}
		}

		private void dataGridView_MouseEnter(object sender, EventArgs e)
		{
			if (sender.GetType() != typeof(DataGridView))
			{
				return;
			}
			var view = (DataGridView)sender;
			view.Select();
		}

		/// <summary>
		/// Only queues the sync, so the grid finishes changing its selection before
		/// SelectActionFromGridRow reads it.
		/// </summary>
		private void dataGridView_SelectionChanged(object sender, EventArgs e)
		{
			// Mono deselects the old rows one at a time and raises this event for each, so the
			// rows are read once the grid has finished changing its selection.
			if (!m_gridSelectionSyncPosted)
			{
				m_gridSelectionSyncPosted = true;
				BeginInvoke(new MethodInvoker(SelectActionFromGridRow));
			}
		}

		/// <summary>
		/// Rebuilds the model selection from the grid: any selected row selects its whole action
		/// and all three of its rows. The flag is cleared first, so row selection set here can
		/// queue one more pass, which finds the same rows. The bounds check skips rows past the end
		/// of the grid.
		/// </summary>
		private void SelectActionFromGridRow()
		{
			m_gridSelectionSyncPosted = false;
			m_project.ActionList.SelectAll(false);
			foreach (DataGridViewRow cell in dataGridView.SelectedRows)
			{
				m_project.ActionList[(int)cell.Index / CountRow1Action].SelectLine(true);

				for (var i = 0; i < CountRow1Action; i++)
				{
					var r = (cell.Index / CountRow1Action) * CountRow1Action + i;
					if (dataGridView.Rows.Count <= r)
					{
						continue;
					}
					dataGridView.Rows[r].Selected = true;
				}
			}
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		/// <summary>
		/// Moves each selected action up one place. It needs the home move plus at least two
		/// actions, and refuses when the home move or action 1 is selected, since action 1 would
		/// swap with the home move. It scans block starts in ascending order and reads the grid's
		/// row selection, which stays in place while the actions swap underneath. For example,
		/// selecting actions 2 and 3 swaps 1 with 2 and then 2 with 3, leaving 2, 3, 1 after the
		/// home move.
		/// </summary>
		private void buttonActionOrderUp_Click(object sender, EventArgs e)
		{
			if (dataGridView.Rows.Count < CountRow1Action * 3)
			{
				// データ数不足(動作原点＋２つ以上の対象データ必要)
				return;
			}
			if (dataGridView.Rows[0].Selected ||
				dataGridView.Rows[(CountRow1Action * 1)].Selected)
			{
				// 動作原点移動もしくは２番目の行移動は対象外
				return;
			}

			m_undoManager.PushUndoList(m_project.ActionList);
			m_undoManager.ClearRedoList();

			for (var i = CountRow1Action - 1; i < dataGridView.Rows.Count; i++)
			{
				if (((i % CountRow1Action) == 0) && dataGridView.Rows[i].Selected)
				{
					var oldIndex = (i / CountRow1Action) - 1;
					var newIndex = (i / CountRow1Action);
					m_project.ActionList.Swap(oldIndex, newIndex);
					SetGridRow(oldIndex, m_project.ActionList[oldIndex]);
					SetGridRow(newIndex, m_project.ActionList[newIndex]);
				}
			}
			m_project.ActionList.Refresh();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
			for (var i = 0; i < m_project.ActionList.Count; i++)
			{
				SetGridRow(i, m_project.ActionList[i]);
			}
			// Actions keep their Selected flag as they move, so re-selecting from the model moves
			// the grid highlight to their new blocks.
			SelectGridRow();
		}

		/// <summary>
		/// Moves each selected action down one place, scanning block starts from the bottom. It
		/// refuses when the home move or the last action is selected; the last grid row belongs to
		/// the last action's block. Row 0 is excluded from the scan.
		/// </summary>
		private void buttonActionOrderDown_Click(object sender, EventArgs e)
		{
			if (dataGridView.Rows.Count < CountRow1Action * 3)
			{
				// データ数不足(動作原点＋２つ以上の対象データ必要)
				return;
			}
			if (dataGridView.Rows[0].Selected ||
				dataGridView.Rows[dataGridView.Rows.Count - 1].Selected)
			{
				// 動作原点移動もしくは最後の移動は対象外
				return;
			}

			m_undoManager.PushUndoList(m_project.ActionList);
			m_undoManager.ClearRedoList();

			for (var i = dataGridView.Rows.Count - 2; 1 <= i; i--)
			{
				if (((i % CountRow1Action) == 0) && dataGridView.Rows[i].Selected)
				{
					var oldIndex = (i / CountRow1Action);
					var newIndex = (i / CountRow1Action) + 1;
					m_project.ActionList.Swap(oldIndex, newIndex);
					SetGridRow(oldIndex, m_project.ActionList[oldIndex]);
					SetGridRow(newIndex, m_project.ActionList[newIndex]);
				}
			}

			m_project.ActionList.Refresh();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
			for (var i = 0; i < m_project.ActionList.Count; i++)
			{
				SetGridRow(i, m_project.ActionList[i]);
			}
			SelectGridRow();
		}

		/// <summary>
		/// Reads a DXF file into the DXF layer, then offers optional invert, rotate and offset
		/// dialogs, each applied to every DXF shape. The layer is cleared first, so any failure
		/// leaves it empty and shows the generic read error.
		/// </summary>
		private void DxfDataOpenMenu_Click(object sender, EventArgs e)
		{
			try
			{
				m_dxfActionList.Clear();
				Boolean importInvert = false;
				Boolean importRotate = false;
				Boolean importOffset = false;
				using (var form = new DxfImportSettingForm(DxfImportSettingForm.DxfImportSettingFormType.DxfRead))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						ReadDxfFile(form.FileName);
						importInvert = form.ExecuteInvert;
						importRotate = form.ExecuteRotate;
						importOffset = form.ExecuteOffset;
					}
				}
				m_dxfActionList.Refresh();
				if (m_viewer != null)
				{
					m_viewer.Render();
				}

				if (importInvert)
				{
					using (var form = new DxfImportSettingForm(DxfImportSettingForm.DxfImportSettingFormType.Invert))
					{
						if (form.ShowDialog() == DialogResult.OK)
						{
							switch (form.InvertType)
							{
								case DxfImportSettingForm.DxfInvertType.XPosition:
									for (var idx = 0; idx < m_dxfActionList.Count; idx++)
									{
										m_dxfActionList[idx].InvertXPositionBase(form.InvertLocation);
									}
									break;
								case DxfImportSettingForm.DxfInvertType.YPosition:
									for (var idx = 0; idx < m_dxfActionList.Count; idx++)
									{
										m_dxfActionList[idx].InvertYPositionBase(form.InvertLocation);
									}
									break;
							}
							m_dxfActionList.Refresh();
							if (m_viewer != null)
							{
								m_viewer.Render();
							}
						}
					}
				}

				if (importRotate)
				{
					using (var form = new DxfImportSettingForm(DxfImportSettingForm.DxfImportSettingFormType.Rotate))
					{
						if (form.ShowDialog() == DialogResult.OK)
						{
							for (var idx = 0; idx < m_dxfActionList.Count; idx++)
							{
								m_dxfActionList[idx].Rotate(form.RotateCenterLocation, form.RotateAngle);
							}
							m_dxfActionList.Refresh();
							if (m_viewer != null)
							{
								m_viewer.Render();
							}
						}
					}
				}

				if (importOffset)
				{
					using (var form = new DxfImportSettingForm(DxfImportSettingForm.DxfImportSettingFormType.Offset))
					{
						if (form.ShowDialog() == DialogResult.OK)
						{
							for (var idx = 0; idx < m_dxfActionList.Count; idx++)
							{
								m_dxfActionList[idx].Translate(form.Offset);
							}
							m_dxfActionList.Refresh();
							if (m_viewer != null)
							{
								m_viewer.Render();
							}
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void DxfDataCloseMenu_Click(object sender, EventArgs e)
		{
			m_dxfActionList.Clear();
			m_dxfActionList.Refresh();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		/// <summary>
		/// The menus and toolbar that need a project follow the visibility of the work area.
		/// </summary>
		private void splitContainer1_VisibleChanged(object sender, EventArgs e)
		{
			fileSaveAsProjectMenu.Enabled = splitContainer1.Visible;
			fileSaveProjectMenu.Enabled = splitContainer1.Visible;
			dxfDataMenu.Enabled = splitContainer1.Visible;
			referenceDataMenu.Enabled = splitContainer1.Visible;
			backgroundImageMenu.Enabled = splitContainer1.Visible;
			trackDataMenu.Enabled = splitContainer1.Visible;
			editMenu.Enabled = splitContainer1.Visible;
			drawMenu.Enabled = splitContainer1.Visible;
			projectMenu.Enabled = splitContainer1.Visible;
			toolStrip1.Enabled = splitContainer1.Visible;
		}

		/// <summary>
		/// Moves every selected action by the dialog's distance after an undo snapshot, rewriting
		/// each block as it goes.
		/// </summary>
		private void translateMenu_Click(object sender, EventArgs e)
		{
			using (var form = new TranslateForm())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					m_undoManager.PushUndoList(m_project.ActionList);
					m_undoManager.ClearRedoList();
					for (var i = 0; i < m_project.ActionList.Count; i++)
					{
						if (m_project.ActionList[i].Selected)
						{
							m_project.ActionList[i].Translate(form.Distance);
							SetGridRow(i, m_project.ActionList[i]);
						}
					}
					m_project.ActionList.Refresh();
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
				}
			}
		}

		/// <summary>
		/// Rotates the selected actions about a centre chosen per action: its start, its own
		/// centre, a fixed point, or the average centre of all selected actions. For example,
		/// centres (0,0) and (10,4) average to (5,2).
		/// </summary>
		private void rotateMenu_Click(object sender, EventArgs e)
		{
			using (var form = new RotateForm())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					m_undoManager.PushUndoList(m_project.ActionList);
					m_undoManager.ClearRedoList();
					Vector2 centerLocationBuff = new Vector2(0, 0);
					int cntSelectShape = 0;
					if (form.CenterType == RotateForm.RotateCenterType.CenterSelectShape)
					{
						for (var i = 0; i < m_project.ActionList.Count; i++)
						{
							if (m_project.ActionList[i].Selected)
							{
								cntSelectShape++;
								centerLocationBuff += m_project.ActionList[i].GetCenterXY();
							}

						}
						centerLocationBuff = centerLocationBuff / cntSelectShape;
					}
					for (var i = 0; i < m_project.ActionList.Count; i++)
					{
						if (m_project.ActionList[i].Selected)
						{
							Vector2 centerLocation;
							switch (form.CenterType)
							{
								case RotateForm.RotateCenterType.Start:
									centerLocation = (m_project.ActionList[i].GetStartPosition().GetVector2());
									break;
								case RotateForm.RotateCenterType.Center:
									centerLocation = (m_project.ActionList[i].GetCenterXY());
									break;
								case RotateForm.RotateCenterType.CenterSelectShape:
									centerLocation = centerLocationBuff;
									break;
								default:
									centerLocation = form.CenterLocation;
									break;
							}
							m_project.ActionList[i].Rotate(centerLocation, form.Angle);
							SetGridRow(i, m_project.ActionList[i]);
						}
					}
					m_project.ActionList.Refresh();
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
				}
			}
		}

		/// <summary>
		/// Loads track data into the track layer with the chosen import settings; on success those
		/// settings are saved as the new default and the cycle time label is hidden.
		/// </summary>
		private void trackDataReadMenu_Click(object sender, EventArgs e)
		{
			try
			{
				using (var form = new TrackDataImportSettingForm(string.Empty, Settings.Instance.TrackDataImportSetting))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						m_trackList.ReadFile(form.FileName, form.Setting);
						m_trackList.BaseVel = form.Setting.BaseVel;
						m_trackList.DeleteDisplayList();
						if (m_viewer != null)
						{
							m_viewer.Render();
						}
						toolStripStatusLabelCycleTime.Visible = false;
						Settings.Instance.TrackDataImportSetting = form.Setting;
					}
				}
			}
			catch
			{
				MessageBox.Show(Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Empties the track layer and hides the cycle time; SetProject and the simulation also
		/// call it directly.
		/// </summary>
		private void trackDataClearMenu_Click(object sender, EventArgs e)
		{
			m_trackList.Clear();
			m_trackList.DeleteDisplayList();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
			toolStripStatusLabelCycleTime.Visible = false;
		}

		/// <summary>
		/// The texture is created and loaded while the viewer's OpenGL context is current, which
		/// OpenGL needs to create texture objects; without a viewer no texture is created.
		/// </summary>
		private void backgroundImageOpenMenu_Click(object sender, EventArgs e)
		{
			try
			{
				using (var form = new BackgroundImageImportForm())
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						if (m_texture != null)
						{
							m_texture.Dispose();
							m_texture = null;
						}
						if (m_viewer != null)
						{
							m_viewer.SetCurrent();
							m_texture = new Texture();
							m_texture.ReadImage(form.ImageSetting);
							m_viewer.ResetCurrent();
							m_viewer.Render();
						}
					}
				}
			}
			catch
			{
				MessageBox.Show(Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void backgroundImageCloseMenu_Click(object sender, EventArgs e)
		{
			if (m_texture != null)
			{
				m_texture.Dispose();
				m_texture = null;
				if (m_viewer != null)
				{
					m_viewer.Render();
				}
			}
		}

		/// <summary>
		/// Loads another project file and keeps copies of its actions as the reference layer; its
		/// other settings are not used.
		/// </summary>
		private void referenceDataOpenMenu_Click(object sender, EventArgs e)
		{
			var dialog = new OpenFileDialog();
			var filter = "";
			switch (Settings.SelGeneratorSpecification)
			{
				default:
					return;
				case SelGeneratorSpecification.Dispensing:
					filter = Resources.String0035;
					break;
				case SelGeneratorSpecification.Soldering:
					filter = Resources.String0055;
					break;
				case SelGeneratorSpecification.ScrewTightening:
					filter = Resources.String0158;
					break;
			}
			DialogSetting(dialog, Resources.String0036, filter);

			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			try
			{
				var project = ReadProjectFile(dialog.FileName);
				if (project != null)
				{
					m_referenceActionList.Clear();
					for (var i = 0; i < project.ActionList.Count; i++)
					{
						m_referenceActionList.Add(project.ActionList[i].GetCopy());
					}
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
				}
			}
			catch
			{
				MessageBox.Show(Resources.ErrorString0013, Resources.String0054, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void referenceDataCloseMenu_Click(object sender, EventArgs e)
		{
			m_referenceActionList.Clear();
			if (m_viewer != null)
			{
				m_viewer.Render();
			}
		}

		/// <summary>
		/// The merged name cells span several rows, so the whole grid is repainted on resize.
		/// </summary>
		private void dataGridView_Resize(object sender, EventArgs e)
		{
			dataGridView.Refresh();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var versionForm = new VersionForm();
			versionForm.ShowDialog();
			versionForm.Dispose();
		}

		/// <summary>
		/// Lets the user override the screen DPI, then reapplies the current zoom step with the new
		/// DPI and rebuilds the rulers' display lists.
		/// </summary>
		private void resolutionEToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var rect = Screen.GetBounds(this);
			var form = new ResolutionSettingForm(rect.Width, rect.Height, panelViewer.CreateGraphics().DpiX);
			if (form.ShowDialog() == DialogResult.OK)
			{
				m_screenDpi = form.Dpi;
				if (m_viewer != null)
				{
					m_viewer.ZoomAbs(zoomTable[zoomIndex] * m_screenDpi / 25.4);
					m_viewer.Render();
				}
				if (m_horizontalScale != null)
				{
					m_horizontalScale.ZoomAbs(m_viewer.GetRenderingRate());
					m_horizontalScale.DeleteDisplayList();
					m_horizontalScale.Render();
				}
				if (m_verticalScale != null)
				{
					m_verticalScale.ZoomAbs(m_viewer.GetRenderingRate());
					m_verticalScale.DeleteDisplayList();
					m_verticalScale.Render();
				}
			}
			form.Dispose();
		}

		/// <summary>
		/// Applies the chosen zoom step as zoomTable[i] * m_screenDpi / 25.4; 200% at 96 dpi gives
		/// about 7.56. The rulers then copy the viewer's rendering rate and rebuild their display
		/// lists.
		/// </summary>
		private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			zoomIndex = toolStripComboBox1.SelectedIndex;

			if (m_viewer != null)
			{
				m_viewer.ZoomAbs(zoomTable[zoomIndex] * m_screenDpi / 25.4);
				m_viewer.Render();
			}
			if (m_horizontalScale != null)
			{
				m_horizontalScale.ZoomAbs(m_viewer.GetRenderingRate());
				m_horizontalScale.DeleteDisplayList();
				m_horizontalScale.Render();
			}
			if (m_verticalScale != null)
			{
				m_verticalScale.ZoomAbs(m_viewer.GetRenderingRate());
				m_verticalScale.DeleteDisplayList();
				m_verticalScale.Render();
			}
			toolStripStatusLabel2.Text = Resources.String0053 + string.Format(":{0}%", (zoomTable[zoomIndex] * 100));
		}

		/// <summary>
		/// Closing is cancelled when the user cancels the save prompt or the save fails.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!ComfirmCloseProject())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Mirrors the selected actions across X or Y about a base point chosen per action: its
		/// start, its own centre, a fixed point, or the average centre of the selection.
		/// </summary>
		private void invertMenu_Click(object sender, EventArgs e)
		{
			using (var form = new InvertForm())
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					m_undoManager.PushUndoList(m_project.ActionList);
					m_undoManager.ClearRedoList();

					Vector2 centerLocationBuff = new Vector2(0, 0);
					int cntSelectShape = 0;
					if (form.BasisType == InvertForm.InvertBasisType.CenterSelectShape)
					{
						for (var i = 0; i < m_project.ActionList.Count; i++)
						{
							if (m_project.ActionList[i].Selected)
							{
								cntSelectShape++;
								centerLocationBuff += m_project.ActionList[i].GetCenterXY();
							}
						}
						centerLocationBuff /= cntSelectShape;
					}

					for (var i = 0; i < m_project.ActionList.Count; i++)
					{
						if (m_project.ActionList[i].Selected)
						{
							Vector2 baseLocation;
							switch (form.BasisType)
							{
								case InvertForm.InvertBasisType.Start:
									baseLocation = (m_project.ActionList[i].GetStartPosition().GetVector2());
									break;
								case InvertForm.InvertBasisType.Center:
									baseLocation = (m_project.ActionList[i].GetCenterXY());
									break;
								case InvertForm.InvertBasisType.CenterSelectShape:
									baseLocation = centerLocationBuff;
									break;
								default:
									baseLocation = form.BasisLocation;
									break;
							}
							switch (form.Type)
							{
								case InvertForm.InvertType.XPosition:
									m_project.ActionList[i].InvertXPositionBase(baseLocation);
									break;
								case InvertForm.InvertType.YPosition:
									m_project.ActionList[i].InvertYPositionBase(baseLocation);
									break;
							}
							SetGridRow(i, m_project.ActionList[i]);
						}
					}
					m_project.ActionList.Refresh();
					if (m_viewer != null)
					{
						m_viewer.Render();
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the designer event handlers. The grid columns are added in
		/// DataGridViewColumn order, and the toolbar buttons in the order of m_editModeButtons. The
		/// wheel handler and the mode-button clicks are attached in the constructor instead. The
		/// refresh timer is registered in components, so Dispose releases it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			var dataGridViewCellStyle1 = new DataGridViewCellStyle();
			var dataGridViewCellStyle2 = new DataGridViewCellStyle();
			var dataGridViewCellStyle3 = new DataGridViewCellStyle();
			var dataGridViewCellStyle4 = new DataGridViewCellStyle();
			var dataGridViewCellStyle5 = new DataGridViewCellStyle();
			var dataGridViewCellStyle6 = new DataGridViewCellStyle();
			var dataGridViewCellStyle7 = new DataGridViewCellStyle();
			splitContainer1 = new SplitContainer();
			panelGridBase = new Panel();
			dataGridView = new DataGridView();
			ActionType = new DataGridViewTextBoxColumn();
			VertexType = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			Column4 = new DataGridViewTextBoxColumn();
			Column5 = new DataGridViewTextBoxColumn();
			panelViewerPopupMenu = new ContextMenuStrip(components);
			importDxfPopupMenu = new ToolStripMenuItem();
			ExchangeStartEndMenuItem = new ToolStripMenuItem();
			modifyPopupMenu = new ToolStripMenuItem();
			translatePopupMenu = new ToolStripMenuItem();
			rotatePopupMenu = new ToolStripMenuItem();
			invertPopupMenu = new ToolStripMenuItem();
			DivideMenuItem = new ToolStripMenuItem();
			toolStripSeparator4 = new ToolStripSeparator();
			cutPopupMenu = new ToolStripMenuItem();
			copyPopupMenu = new ToolStripMenuItem();
			pastePopupMenu = new ToolStripMenuItem();
			deletePopupMenu = new ToolStripMenuItem();
			toolStripSeparator5 = new ToolStripSeparator();
			selectAllPopupMenu = new ToolStripMenuItem();
			toolStrip2 = new ToolStrip();
			buttonActionOrderUp = new ToolStripButton();
			buttonActionOrderDown = new ToolStripButton();
			panelViewerBase = new Panel();
			panelViewer = new Panel();
			panelVertScale = new Panel();
			panelHorzScaleBase = new Panel();
			panelHorzScale = new Panel();
			panelDummy = new Panel();
			toolStrip1 = new ToolStrip();
			toolButtonSelect = new ToolStripButton();
			toolButtonSelectDxf = new ToolStripButton();
			toolButtonMeasureDistance = new ToolStripButton();
			toolButtonDrawPoint = new ToolStripButton();
			toolButtonDrawLine = new ToolStripButton();
			toolButtonDrawArc = new ToolStripButton();
			toolButtonDrawCircle = new ToolStripButton();
			toolButtonDrawSpiral = new ToolStripButton();
			toolButtonDrawRectSpiral = new ToolStripButton();
			toolButtonDrawZigzag = new ToolStripButton();
			toolButtonDrawSquare = new ToolStripButton();
			menuStrip1 = new MenuStrip();
			fileMenu = new ToolStripMenuItem();
			newProjectMenu = new ToolStripMenuItem();
			fileOpenProjectMenu = new ToolStripMenuItem();
			toolStripSeparator8 = new ToolStripSeparator();
			fileSaveAsProjectMenu = new ToolStripMenuItem();
			fileSaveProjectMenu = new ToolStripMenuItem();
			toolStripSeparator9 = new ToolStripSeparator();
			dxfDataMenu = new ToolStripMenuItem();
			dxfDataOpenMenu = new ToolStripMenuItem();
			dxfDataCloseMenu = new ToolStripMenuItem();
			referenceDataMenu = new ToolStripMenuItem();
			referenceDataOpenMenu = new ToolStripMenuItem();
			referenceDataCloseMenu = new ToolStripMenuItem();
			backgroundImageMenu = new ToolStripMenuItem();
			backgroundImageOpenMenu = new ToolStripMenuItem();
			backgroundImageCloseMenu = new ToolStripMenuItem();
			trackDataMenu = new ToolStripMenuItem();
			trackDataReadMenu = new ToolStripMenuItem();
			trackDataClearMenu = new ToolStripMenuItem();
			toolStripSeparator7 = new ToolStripSeparator();
			fileExitMenu = new ToolStripMenuItem();
			editMenu = new ToolStripMenuItem();
			undoMenu = new ToolStripMenuItem();
			redoMenu = new ToolStripMenuItem();
			toolStripSeparator1 = new ToolStripSeparator();
			cutMenu = new ToolStripMenuItem();
			copyMenu = new ToolStripMenuItem();
			pasteMenu = new ToolStripMenuItem();
			deleteMenu = new ToolStripMenuItem();
			toolStripSeparator3 = new ToolStripSeparator();
			selectAllMenu = new ToolStripMenuItem();
			viewMenu = new ToolStripMenuItem();
			displayActionMenu = new ToolStripMenuItem();
			displayDxfActionMenu = new ToolStripMenuItem();
			displayReferencereAcitonMenu = new ToolStripMenuItem();
			displayTrackLineMenu = new ToolStripMenuItem();
			toolStripSeparator6 = new ToolStripSeparator();
			zoomToolStripMenuItem = new ToolStripMenuItem();
			toolStripComboBox1 = new ToolStripComboBox();
			resolutionEToolStripMenuItem = new ToolStripMenuItem();
			projectMenu = new ToolStripMenuItem();
			generateMenu = new ToolStripMenuItem();
			simulateMenu = new ToolStripMenuItem();
			simulateStartMenu = new ToolStripMenuItem();
			simulateClearExecutionResultMenu = new ToolStripMenuItem();
			projectPropertyMenu = new ToolStripMenuItem();
			drawMenu = new ToolStripMenuItem();
			selectDrawingItemMenu = new ToolStripMenuItem();
			selectDxfItemMenu = new ToolStripMenuItem();
			measureDistanceItemMenu = new ToolStripMenuItem();
			drawPointMenu = new ToolStripMenuItem();
			drawLineMenu = new ToolStripMenuItem();
			drawArcMenu = new ToolStripMenuItem();
			drawCircleMenu = new ToolStripMenuItem();
			drawSpiralMenu = new ToolStripMenuItem();
			drawRectSpiralMenu = new ToolStripMenuItem();
			drawZigzagMenu = new ToolStripMenuItem();
			drawSquareMenu = new ToolStripMenuItem();
			toolStripSeparator2 = new ToolStripSeparator();
			translateMenu = new ToolStripMenuItem();
			rotateMenu = new ToolStripMenuItem();
			invertMenu = new ToolStripMenuItem();
			toolMenu = new ToolStripMenuItem();
			toolOptionMenu = new ToolStripMenuItem();
			helpMenu = new ToolStripMenuItem();
			aboutToolStripMenuItem = new ToolStripMenuItem();
			openFileDialog1 = new OpenFileDialog();
			statusStrip1 = new StatusStrip();
			toolStripStatusLabel1 = new ToolStripStatusLabel();
			toolStripStatusLabel2 = new ToolStripStatusLabel();
			toolStripStatusLabel3 = new ToolStripStatusLabel();
			toolStripStatusLabelSpace = new ToolStripStatusLabel();
			toolStripStatusLabelCycleTime = new ToolStripStatusLabel();
			panel2 = new Panel();
			dgvRefreshTimer = new System.Windows.Forms.Timer(components);
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			panelGridBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView).BeginInit();
			panelViewerPopupMenu.SuspendLayout();
			toolStrip2.SuspendLayout();
			panelViewerBase.SuspendLayout();
			panelHorzScaleBase.SuspendLayout();
			toolStrip1.SuspendLayout();
			menuStrip1.SuspendLayout();
			statusStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// splitContainer1
			// 
			splitContainer1.BackColor = SystemColors.Control;
			resources.ApplyResources(splitContainer1, "splitContainer1");
			splitContainer1.FixedPanel = FixedPanel.Panel1;
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Panel1.Controls.Add(panelGridBase);
			resources.ApplyResources(splitContainer1.Panel1, "splitContainer1.Panel1");
			splitContainer1.Panel2.Controls.Add(panelViewerBase);
			splitContainer1.Panel2.Controls.Add(toolStrip1);
			resources.ApplyResources(splitContainer1.Panel2, "splitContainer1.Panel2");
			splitContainer1.VisibleChanged += splitContainer1_VisibleChanged;
			// 
			// panelGridBase
			// 
			panelGridBase.Controls.Add(dataGridView);
			panelGridBase.Controls.Add(toolStrip2);
			resources.ApplyResources(panelGridBase, "panelGridBase");
			panelGridBase.Name = "panelGridBase";
			// 
			// dataGridView
			// 
			dataGridView.AllowUserToAddRows = false;
			dataGridView.AllowUserToDeleteRows = false;
			dataGridView.AllowUserToResizeColumns = false;
			dataGridView.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("MS UI Gothic", 9F);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				ActionType,
				VertexType,
				Column2,
				Column3,
				Column4,
				Column5
			});
			dataGridView.ContextMenuStrip = panelViewerPopupMenu;
			resources.ApplyResources(dataGridView, "dataGridView");
			dataGridView.Name = "dataGridView";
			dataGridView.ReadOnly = true;
			dataGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView.RowTemplate.Height = 21;
			dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView.CellPainting += dataGridView_CellPainting;
			dataGridView.RowPostPaint += dataGridView_RowPostPaint;
			dataGridView.Scroll += dataGridView_Scroll;
			dataGridView.SelectionChanged += dataGridView_SelectionChanged;
			dataGridView.KeyDown += dataGridView_KeyDown;
			dataGridView.MouseEnter += dataGridView_MouseEnter;
			dataGridView.Resize += dataGridView_Resize;
			// 
			// ActionType
			// 
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			ActionType.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(ActionType, "ActionType");
			ActionType.Name = "ActionType";
			ActionType.ReadOnly = true;
			ActionType.Resizable = DataGridViewTriState.False;
			ActionType.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// VertexType
			// 
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			VertexType.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(VertexType, "VertexType");
			VertexType.Name = "VertexType";
			VertexType.ReadOnly = true;
			VertexType.Resizable = DataGridViewTriState.False;
			VertexType.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// Column2
			// 
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			Column2.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(Column2, "Column2");
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.Resizable = DataGridViewTriState.False;
			Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// Column3
			// 
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			Column3.DefaultCellStyle = dataGridViewCellStyle5;
			resources.ApplyResources(Column3, "Column3");
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			Column3.Resizable = DataGridViewTriState.False;
			Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// Column4
			// 
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
			Column4.DefaultCellStyle = dataGridViewCellStyle6;
			resources.ApplyResources(Column4, "Column4");
			Column4.Name = "Column4";
			Column4.ReadOnly = true;
			Column4.Resizable = DataGridViewTriState.False;
			Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// Column5
			// 
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
			Column5.DefaultCellStyle = dataGridViewCellStyle7;
			resources.ApplyResources(Column5, "Column5");
			Column5.Name = "Column5";
			Column5.ReadOnly = true;
			Column5.Resizable = DataGridViewTriState.False;
			Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// panelViewerPopupMenu
			// 
			panelViewerPopupMenu.ImageScalingSize = new Size(20, 20);
			panelViewerPopupMenu.Items.AddRange(new ToolStripItem[] {
				importDxfPopupMenu,
				ExchangeStartEndMenuItem,
				modifyPopupMenu,
				translatePopupMenu,
				rotatePopupMenu,
				invertPopupMenu,
				DivideMenuItem,
				toolStripSeparator4,
				cutPopupMenu,
				copyPopupMenu,
				pastePopupMenu,
				deletePopupMenu,
				toolStripSeparator5,
				selectAllPopupMenu
			});
			panelViewerPopupMenu.Name = "contextMenuStrip1";
			resources.ApplyResources(panelViewerPopupMenu, "panelViewerPopupMenu");
			panelViewerPopupMenu.Opening += panelViewerPopupMenu_Opening;
			// 
			// importDxfPopupMenu
			// 
			importDxfPopupMenu.Name = "importDxfPopupMenu";
			resources.ApplyResources(importDxfPopupMenu, "importDxfPopupMenu");
			importDxfPopupMenu.Click += ImportDxfMenuItem_Click;
			// 
			// ExchangeStartEndMenuItem
			// 
			ExchangeStartEndMenuItem.ForeColor = SystemColors.ControlText;
			ExchangeStartEndMenuItem.Name = "ExchangeStartEndMenuItem";
			resources.ApplyResources(ExchangeStartEndMenuItem, "ExchangeStartEndMenuItem");
			ExchangeStartEndMenuItem.Click += ExchangeStartEndMenuItem_Click;
			// 
			// modifyPopupMenu
			// 
			modifyPopupMenu.Name = "modifyPopupMenu";
			resources.ApplyResources(modifyPopupMenu, "modifyPopupMenu");
			modifyPopupMenu.Click += ModifyMenuItem_Click;
			// 
			// translatePopupMenu
			// 
			translatePopupMenu.Name = "translatePopupMenu";
			resources.ApplyResources(translatePopupMenu, "translatePopupMenu");
			translatePopupMenu.Click += translateMenu_Click;
			// 
			// rotatePopupMenu
			// 
			rotatePopupMenu.Name = "rotatePopupMenu";
			resources.ApplyResources(rotatePopupMenu, "rotatePopupMenu");
			rotatePopupMenu.Click += rotateMenu_Click;
			// 
			// invertPopupMenu
			// 
			invertPopupMenu.Name = "invertPopupMenu";
			resources.ApplyResources(invertPopupMenu, "invertPopupMenu");
			invertPopupMenu.Click += invertMenu_Click;
			// 
			// DivideMenuItem
			// 
			DivideMenuItem.Name = "DivideMenuItem";
			resources.ApplyResources(DivideMenuItem, "DivideMenuItem");
			DivideMenuItem.Click += DivideMenuItem_Click;
			// 
			// toolStripSeparator4
			// 
			toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
			// 
			// cutPopupMenu
			// 
			cutPopupMenu.Name = "cutPopupMenu";
			resources.ApplyResources(cutPopupMenu, "cutPopupMenu");
			cutPopupMenu.Click += copyMenu_Click;
			// 
			// copyPopupMenu
			// 
			copyPopupMenu.Name = "copyPopupMenu";
			resources.ApplyResources(copyPopupMenu, "copyPopupMenu");
			copyPopupMenu.Click += copyMenu_Click;
			// 
			// pastePopupMenu
			// 
			pastePopupMenu.Name = "pastePopupMenu";
			resources.ApplyResources(pastePopupMenu, "pastePopupMenu");
			pastePopupMenu.Click += pasteMenu_Click;
			// 
			// deletePopupMenu
			// 
			deletePopupMenu.Name = "deletePopupMenu";
			resources.ApplyResources(deletePopupMenu, "deletePopupMenu");
			deletePopupMenu.Click += deleteMenu_Click;
			// 
			// toolStripSeparator5
			// 
			toolStripSeparator5.Name = "toolStripSeparator5";
			resources.ApplyResources(toolStripSeparator5, "toolStripSeparator5");
			// 
			// selectAllPopupMenu
			// 
			selectAllPopupMenu.Name = "selectAllPopupMenu";
			resources.ApplyResources(selectAllPopupMenu, "selectAllPopupMenu");
			selectAllPopupMenu.Click += selectAllMenu_Click;
			// 
			// toolStrip2
			// 
			toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip2.ImageScalingSize = new Size(20, 20);
			toolStrip2.Items.AddRange(new ToolStripItem[] {
				buttonActionOrderUp,
				buttonActionOrderDown
			});
			resources.ApplyResources(toolStrip2, "toolStrip2");
			toolStrip2.Name = "toolStrip2";
			// 
			// buttonActionOrderUp
			// 
			buttonActionOrderUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonActionOrderUp.Image = Resources.ArrowUp;
			resources.ApplyResources(buttonActionOrderUp, "buttonActionOrderUp");
			buttonActionOrderUp.Name = "buttonActionOrderUp";
			buttonActionOrderUp.Click += buttonActionOrderUp_Click;
			// 
			// buttonActionOrderDown
			// 
			buttonActionOrderDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonActionOrderDown.Image = Resources.ArrowDown;
			resources.ApplyResources(buttonActionOrderDown, "buttonActionOrderDown");
			buttonActionOrderDown.Name = "buttonActionOrderDown";
			buttonActionOrderDown.Click += buttonActionOrderDown_Click;
			// 
			// panelViewerBase
			// 
			panelViewerBase.BorderStyle = BorderStyle.FixedSingle;
			panelViewerBase.Controls.Add(panelViewer);
			panelViewerBase.Controls.Add(panelVertScale);
			panelViewerBase.Controls.Add(panelHorzScaleBase);
			resources.ApplyResources(panelViewerBase, "panelViewerBase");
			panelViewerBase.Name = "panelViewerBase";
			// 
			// panelViewer
			// 
			panelViewer.ContextMenuStrip = panelViewerPopupMenu;
			resources.ApplyResources(panelViewer, "panelViewer");
			panelViewer.Name = "panelViewer";
			panelViewer.Paint += panelViewer_Paint;
			panelViewer.MouseDown += panelViewer_MouseDown;
			panelViewer.MouseEnter += panelViewer_MouseEnter;
			panelViewer.MouseMove += panelViewer_MouseMove;
			panelViewer.MouseUp += panelViewer_MouseUp;
			panelViewer.PreviewKeyDown += panelViewer_PreviewKeyDown;
			panelViewer.Resize += panelViewer_Resize;
			// 
			// panelVertScale
			// 
			panelVertScale.BackColor = SystemColors.Control;
			resources.ApplyResources(panelVertScale, "panelVertScale");
			panelVertScale.Name = "panelVertScale";
			panelVertScale.Paint += panelVertScale_Paint;
			// 
			// panelHorzScaleBase
			// 
			panelHorzScaleBase.Controls.Add(panelHorzScale);
			panelHorzScaleBase.Controls.Add(panelDummy);
			resources.ApplyResources(panelHorzScaleBase, "panelHorzScaleBase");
			panelHorzScaleBase.Name = "panelHorzScaleBase";
			// 
			// panelHorzScale
			// 
			panelHorzScale.BackColor = SystemColors.Control;
			resources.ApplyResources(panelHorzScale, "panelHorzScale");
			panelHorzScale.Name = "panelHorzScale";
			panelHorzScale.Paint += panelHorzScale_Paint;
			// 
			// panelDummy
			// 
			panelDummy.BackColor = SystemColors.ControlLight;
			resources.ApplyResources(panelDummy, "panelDummy");
			panelDummy.Name = "panelDummy";
			// 
			// toolStrip1
			// 
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.ImageScalingSize = new Size(24, 24);
			toolStrip1.Items.AddRange(new ToolStripItem[] {
				toolButtonSelect,
				toolButtonSelectDxf,
				toolButtonMeasureDistance,
				toolButtonDrawPoint,
				toolButtonDrawLine,
				toolButtonDrawArc,
				toolButtonDrawCircle,
				toolButtonDrawSpiral,
				toolButtonDrawRectSpiral,
				toolButtonDrawZigzag,
				toolButtonDrawSquare
			});
			resources.ApplyResources(toolStrip1, "toolStrip1");
			toolStrip1.Name = "toolStrip1";
			// 
			// toolButtonSelect
			// 
			toolButtonSelect.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonSelect.Image = Resources.Arrow_G_24;
			resources.ApplyResources(toolButtonSelect, "toolButtonSelect");
			toolButtonSelect.Name = "toolButtonSelect";
			// 
			// toolButtonSelectDxf
			// 
			toolButtonSelectDxf.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonSelectDxf.Image = Resources.Arrow_O_24;
			resources.ApplyResources(toolButtonSelectDxf, "toolButtonSelectDxf");
			toolButtonSelectDxf.Name = "toolButtonSelectDxf";
			// 
			// toolButtonMeasureDistance
			// 
			toolButtonMeasureDistance.BackColor = SystemColors.Control;
			toolButtonMeasureDistance.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonMeasureDistance.Image = Resources.measurer;
			resources.ApplyResources(toolButtonMeasureDistance, "toolButtonMeasureDistance");
			toolButtonMeasureDistance.Name = "toolButtonMeasureDistance";
			// 
			// toolButtonDrawPoint
			// 
			toolButtonDrawPoint.BackColor = SystemColors.Control;
			toolButtonDrawPoint.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawPoint.Image = Resources.Point_24;
			resources.ApplyResources(toolButtonDrawPoint, "toolButtonDrawPoint");
			toolButtonDrawPoint.Name = "toolButtonDrawPoint";
			// 
			// toolButtonDrawLine
			// 
			toolButtonDrawLine.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawLine.Image = Resources.Line_241;
			resources.ApplyResources(toolButtonDrawLine, "toolButtonDrawLine");
			toolButtonDrawLine.Name = "toolButtonDrawLine";
			// 
			// toolButtonDrawArc
			// 
			toolButtonDrawArc.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawArc.Image = Resources.Arc_241;
			resources.ApplyResources(toolButtonDrawArc, "toolButtonDrawArc");
			toolButtonDrawArc.Name = "toolButtonDrawArc";
			// 
			// toolButtonDrawCircle
			// 
			toolButtonDrawCircle.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawCircle.Image = Resources.Circle_241;
			resources.ApplyResources(toolButtonDrawCircle, "toolButtonDrawCircle");
			toolButtonDrawCircle.Name = "toolButtonDrawCircle";
			// 
			// toolButtonDrawSpiral
			// 
			toolButtonDrawSpiral.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawSpiral.Image = Resources.Spiral_241;
			resources.ApplyResources(toolButtonDrawSpiral, "toolButtonDrawSpiral");
			toolButtonDrawSpiral.Name = "toolButtonDrawSpiral";
			// 
			// toolButtonDrawRectSpiral
			// 
			toolButtonDrawRectSpiral.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawRectSpiral.Image = Resources.RectSpiral_24;
			resources.ApplyResources(toolButtonDrawRectSpiral, "toolButtonDrawRectSpiral");
			toolButtonDrawRectSpiral.Name = "toolButtonDrawRectSpiral";
			// 
			// toolButtonDrawZigzag
			// 
			toolButtonDrawZigzag.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawZigzag.Image = Resources.ZigZag_24;
			resources.ApplyResources(toolButtonDrawZigzag, "toolButtonDrawZigzag");
			toolButtonDrawZigzag.Name = "toolButtonDrawZigzag";
			// 
			// toolButtonDrawSquare
			// 
			toolButtonDrawSquare.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolButtonDrawSquare.Image = Resources.Rect_24;
			resources.ApplyResources(toolButtonDrawSquare, "toolButtonDrawSquare");
			toolButtonDrawSquare.Name = "toolButtonDrawSquare";
			// 
			// menuStrip1
			// 
			menuStrip1.ImageScalingSize = new Size(20, 20);
			menuStrip1.Items.AddRange(new ToolStripItem[] {
				fileMenu,
				editMenu,
				viewMenu,
				projectMenu,
				drawMenu,
				toolMenu,
				helpMenu
			});
			resources.ApplyResources(menuStrip1, "menuStrip1");
			menuStrip1.Name = "menuStrip1";
			// 
			// fileMenu
			// 
			fileMenu.DropDownItems.AddRange(new ToolStripItem[] {
				newProjectMenu,
				fileOpenProjectMenu,
				toolStripSeparator8,
				fileSaveAsProjectMenu,
				fileSaveProjectMenu,
				toolStripSeparator9,
				dxfDataMenu,
				referenceDataMenu,
				backgroundImageMenu,
				trackDataMenu,
				toolStripSeparator7,
				fileExitMenu
			});
			fileMenu.Name = "fileMenu";
			resources.ApplyResources(fileMenu, "fileMenu");
			// 
			// newProjectMenu
			// 
			newProjectMenu.Name = "newProjectMenu";
			resources.ApplyResources(newProjectMenu, "newProjectMenu");
			newProjectMenu.Click += newProjectMenu_Click;
			// 
			// fileOpenProjectMenu
			// 
			fileOpenProjectMenu.Name = "fileOpenProjectMenu";
			resources.ApplyResources(fileOpenProjectMenu, "fileOpenProjectMenu");
			fileOpenProjectMenu.Click += fileOpenMenu_Click;
			// 
			// toolStripSeparator8
			// 
			toolStripSeparator8.Name = "toolStripSeparator8";
			resources.ApplyResources(toolStripSeparator8, "toolStripSeparator8");
			// 
			// fileSaveAsProjectMenu
			// 
			fileSaveAsProjectMenu.Name = "fileSaveAsProjectMenu";
			resources.ApplyResources(fileSaveAsProjectMenu, "fileSaveAsProjectMenu");
			fileSaveAsProjectMenu.Click += fileSaveAsProjectMenu_Click;
			// 
			// fileSaveProjectMenu
			// 
			fileSaveProjectMenu.Name = "fileSaveProjectMenu";
			resources.ApplyResources(fileSaveProjectMenu, "fileSaveProjectMenu");
			fileSaveProjectMenu.Click += fileSaveProjectMenu_Click;
			// 
			// toolStripSeparator9
			// 
			toolStripSeparator9.Name = "toolStripSeparator9";
			resources.ApplyResources(toolStripSeparator9, "toolStripSeparator9");
			// 
			// dxfDataMenu
			// 
			dxfDataMenu.DropDownItems.AddRange(new ToolStripItem[] {
				dxfDataOpenMenu,
				dxfDataCloseMenu
			});
			dxfDataMenu.Name = "dxfDataMenu";
			resources.ApplyResources(dxfDataMenu, "dxfDataMenu");
			// 
			// dxfDataOpenMenu
			// 
			dxfDataOpenMenu.Name = "dxfDataOpenMenu";
			resources.ApplyResources(dxfDataOpenMenu, "dxfDataOpenMenu");
			dxfDataOpenMenu.Click += DxfDataOpenMenu_Click;
			// 
			// dxfDataCloseMenu
			// 
			dxfDataCloseMenu.Name = "dxfDataCloseMenu";
			resources.ApplyResources(dxfDataCloseMenu, "dxfDataCloseMenu");
			dxfDataCloseMenu.Click += DxfDataCloseMenu_Click;
			// 
			// referenceDataMenu
			// 
			referenceDataMenu.DropDownItems.AddRange(new ToolStripItem[] {
				referenceDataOpenMenu,
				referenceDataCloseMenu
			});
			referenceDataMenu.Name = "referenceDataMenu";
			resources.ApplyResources(referenceDataMenu, "referenceDataMenu");
			// 
			// referenceDataOpenMenu
			// 
			referenceDataOpenMenu.Name = "referenceDataOpenMenu";
			resources.ApplyResources(referenceDataOpenMenu, "referenceDataOpenMenu");
			referenceDataOpenMenu.Click += referenceDataOpenMenu_Click;
			// 
			// referenceDataCloseMenu
			// 
			referenceDataCloseMenu.Name = "referenceDataCloseMenu";
			resources.ApplyResources(referenceDataCloseMenu, "referenceDataCloseMenu");
			referenceDataCloseMenu.Click += referenceDataCloseMenu_Click;
			// 
			// backgroundImageMenu
			// 
			backgroundImageMenu.DropDownItems.AddRange(new ToolStripItem[] {
				backgroundImageOpenMenu,
				backgroundImageCloseMenu
			});
			backgroundImageMenu.Name = "backgroundImageMenu";
			resources.ApplyResources(backgroundImageMenu, "backgroundImageMenu");
			// 
			// backgroundImageOpenMenu
			// 
			backgroundImageOpenMenu.Name = "backgroundImageOpenMenu";
			resources.ApplyResources(backgroundImageOpenMenu, "backgroundImageOpenMenu");
			backgroundImageOpenMenu.Click += backgroundImageOpenMenu_Click;
			// 
			// backgroundImageCloseMenu
			// 
			backgroundImageCloseMenu.Name = "backgroundImageCloseMenu";
			resources.ApplyResources(backgroundImageCloseMenu, "backgroundImageCloseMenu");
			backgroundImageCloseMenu.Click += backgroundImageCloseMenu_Click;
			// 
			// trackDataMenu
			// 
			trackDataMenu.DropDownItems.AddRange(new ToolStripItem[] {
				trackDataReadMenu,
				trackDataClearMenu
			});
			trackDataMenu.Name = "trackDataMenu";
			resources.ApplyResources(trackDataMenu, "trackDataMenu");
			// 
			// trackDataReadMenu
			// 
			trackDataReadMenu.Name = "trackDataReadMenu";
			resources.ApplyResources(trackDataReadMenu, "trackDataReadMenu");
			trackDataReadMenu.Click += trackDataReadMenu_Click;
			// 
			// trackDataClearMenu
			// 
			trackDataClearMenu.Name = "trackDataClearMenu";
			resources.ApplyResources(trackDataClearMenu, "trackDataClearMenu");
			trackDataClearMenu.Click += trackDataClearMenu_Click;
			// 
			// toolStripSeparator7
			// 
			toolStripSeparator7.Name = "toolStripSeparator7";
			resources.ApplyResources(toolStripSeparator7, "toolStripSeparator7");
			// 
			// fileExitMenu
			// 
			fileExitMenu.Name = "fileExitMenu";
			resources.ApplyResources(fileExitMenu, "fileExitMenu");
			fileExitMenu.Click += fileExitMenu_Click;
			// 
			// editMenu
			// 
			editMenu.DropDownItems.AddRange(new ToolStripItem[] {
				undoMenu,
				redoMenu,
				toolStripSeparator1,
				cutMenu,
				copyMenu,
				pasteMenu,
				deleteMenu,
				toolStripSeparator3,
				selectAllMenu
			});
			editMenu.Name = "editMenu";
			resources.ApplyResources(editMenu, "editMenu");
			editMenu.DropDownClosed += EditMenuItem_DropDownClosed;
			editMenu.DropDownOpening += EditMenuItem_DropDownOpening;
			// 
			// undoMenu
			// 
			undoMenu.Name = "undoMenu";
			resources.ApplyResources(undoMenu, "undoMenu");
			undoMenu.Click += undoMenu_Click;
			// 
			// redoMenu
			// 
			redoMenu.Name = "redoMenu";
			resources.ApplyResources(redoMenu, "redoMenu");
			redoMenu.Click += redoMenu_Click;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
			// 
			// cutMenu
			// 
			cutMenu.Name = "cutMenu";
			resources.ApplyResources(cutMenu, "cutMenu");
			cutMenu.Click += copyMenu_Click;
			// 
			// copyMenu
			// 
			copyMenu.Name = "copyMenu";
			resources.ApplyResources(copyMenu, "copyMenu");
			copyMenu.Click += copyMenu_Click;
			// 
			// pasteMenu
			// 
			pasteMenu.Name = "pasteMenu";
			resources.ApplyResources(pasteMenu, "pasteMenu");
			pasteMenu.Click += pasteMenu_Click;
			// 
			// deleteMenu
			// 
			deleteMenu.Name = "deleteMenu";
			resources.ApplyResources(deleteMenu, "deleteMenu");
			deleteMenu.Click += deleteMenu_Click;
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
			// 
			// selectAllMenu
			// 
			selectAllMenu.Name = "selectAllMenu";
			resources.ApplyResources(selectAllMenu, "selectAllMenu");
			selectAllMenu.Click += selectAllMenu_Click;
			// 
			// viewMenu
			// 
			viewMenu.DropDownItems.AddRange(new ToolStripItem[] {
				displayActionMenu,
				displayDxfActionMenu,
				displayReferencereAcitonMenu,
				displayTrackLineMenu,
				toolStripSeparator6,
				zoomToolStripMenuItem,
				resolutionEToolStripMenuItem
			});
			viewMenu.Name = "viewMenu";
			resources.ApplyResources(viewMenu, "viewMenu");
			// 
			// displayActionMenu
			// 
			displayActionMenu.CheckOnClick = true;
			displayActionMenu.Name = "displayActionMenu";
			resources.ApplyResources(displayActionMenu, "displayActionMenu");
			displayActionMenu.CheckedChanged += displayActionMenu_CheckedChanged;
			// 
			// displayDxfActionMenu
			// 
			displayDxfActionMenu.CheckOnClick = true;
			displayDxfActionMenu.Name = "displayDxfActionMenu";
			resources.ApplyResources(displayDxfActionMenu, "displayDxfActionMenu");
			displayDxfActionMenu.CheckedChanged += displayDxfActionMenu_CheckedChanged;
			// 
			// displayReferencereAcitonMenu
			// 
			displayReferencereAcitonMenu.CheckOnClick = true;
			displayReferencereAcitonMenu.Name = "displayReferencereAcitonMenu";
			resources.ApplyResources(displayReferencereAcitonMenu, "displayReferencereAcitonMenu");
			displayReferencereAcitonMenu.Click += displayReferencereAcitonMenu_Click;
			// 
			// displayTrackLineMenu
			// 
			displayTrackLineMenu.CheckOnClick = true;
			displayTrackLineMenu.Name = "displayTrackLineMenu";
			resources.ApplyResources(displayTrackLineMenu, "displayTrackLineMenu");
			displayTrackLineMenu.Click += displayTrackLineMenu_Click;
			// 
			// toolStripSeparator6
			// 
			toolStripSeparator6.Name = "toolStripSeparator6";
			resources.ApplyResources(toolStripSeparator6, "toolStripSeparator6");
			// 
			// zoomToolStripMenuItem
			// 
			zoomToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				toolStripComboBox1
			});
			zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
			resources.ApplyResources(zoomToolStripMenuItem, "zoomToolStripMenuItem");
			// 
			// toolStripComboBox1
			// 
			toolStripComboBox1.Name = "toolStripComboBox1";
			resources.ApplyResources(toolStripComboBox1, "toolStripComboBox1");
			toolStripComboBox1.SelectedIndexChanged += toolStripComboBox1_SelectedIndexChanged;
			// 
			// resolutionEToolStripMenuItem
			// 
			resolutionEToolStripMenuItem.Name = "resolutionEToolStripMenuItem";
			resources.ApplyResources(resolutionEToolStripMenuItem, "resolutionEToolStripMenuItem");
			resolutionEToolStripMenuItem.Click += resolutionEToolStripMenuItem_Click;
			// 
			// projectMenu
			// 
			projectMenu.DropDownItems.AddRange(new ToolStripItem[] {
				generateMenu,
				simulateMenu,
				projectPropertyMenu
			});
			projectMenu.Name = "projectMenu";
			resources.ApplyResources(projectMenu, "projectMenu");
			// 
			// generateMenu
			// 
			generateMenu.Name = "generateMenu";
			resources.ApplyResources(generateMenu, "generateMenu");
			generateMenu.Click += generateMenu_Click;
			// 
			// simulateMenu
			// 
			simulateMenu.DropDownItems.AddRange(new ToolStripItem[] {
				simulateStartMenu,
				simulateClearExecutionResultMenu
			});
			simulateMenu.Name = "simulateMenu";
			resources.ApplyResources(simulateMenu, "simulateMenu");
			// 
			// simulateStartMenu
			// 
			simulateStartMenu.Name = "simulateStartMenu";
			resources.ApplyResources(simulateStartMenu, "simulateStartMenu");
			simulateStartMenu.Click += simulateStartMenu_Click;
			// 
			// simulateClearExecutionResultMenu
			// 
			simulateClearExecutionResultMenu.Name = "simulateClearExecutionResultMenu";
			resources.ApplyResources(simulateClearExecutionResultMenu, "simulateClearExecutionResultMenu");
			simulateClearExecutionResultMenu.Click += simulateClearExecutionResultMenu_Click;
			// 
			// projectPropertyMenu
			// 
			projectPropertyMenu.Name = "projectPropertyMenu";
			resources.ApplyResources(projectPropertyMenu, "projectPropertyMenu");
			projectPropertyMenu.Click += projectPropertyMenu_Click;
			// 
			// drawMenu
			// 
			drawMenu.DropDownItems.AddRange(new ToolStripItem[] {
				selectDrawingItemMenu,
				selectDxfItemMenu,
				measureDistanceItemMenu,
				drawPointMenu,
				drawLineMenu,
				drawArcMenu,
				drawCircleMenu,
				drawSpiralMenu,
				drawRectSpiralMenu,
				drawZigzagMenu,
				drawSquareMenu,
				toolStripSeparator2,
				translateMenu,
				rotateMenu,
				invertMenu
			});
			drawMenu.Name = "drawMenu";
			resources.ApplyResources(drawMenu, "drawMenu");
			drawMenu.DropDownOpening += drawMenu_DropDownOpening;
			// 
			// selectDrawingItemMenu
			// 
			selectDrawingItemMenu.CheckOnClick = true;
			selectDrawingItemMenu.Name = "selectDrawingItemMenu";
			resources.ApplyResources(selectDrawingItemMenu, "selectDrawingItemMenu");
			// 
			// selectDxfItemMenu
			// 
			selectDxfItemMenu.CheckOnClick = true;
			selectDxfItemMenu.Name = "selectDxfItemMenu";
			resources.ApplyResources(selectDxfItemMenu, "selectDxfItemMenu");
			// 
			// measureDistanceItemMenu
			// 
			measureDistanceItemMenu.CheckOnClick = true;
			measureDistanceItemMenu.Name = "measureDistanceItemMenu";
			resources.ApplyResources(measureDistanceItemMenu, "measureDistanceItemMenu");
			// 
			// drawPointMenu
			// 
			drawPointMenu.CheckOnClick = true;
			drawPointMenu.Name = "drawPointMenu";
			resources.ApplyResources(drawPointMenu, "drawPointMenu");
			// 
			// drawLineMenu
			// 
			drawLineMenu.CheckOnClick = true;
			drawLineMenu.Name = "drawLineMenu";
			resources.ApplyResources(drawLineMenu, "drawLineMenu");
			// 
			// drawArcMenu
			// 
			drawArcMenu.CheckOnClick = true;
			drawArcMenu.Name = "drawArcMenu";
			resources.ApplyResources(drawArcMenu, "drawArcMenu");
			// 
			// drawCircleMenu
			// 
			drawCircleMenu.CheckOnClick = true;
			drawCircleMenu.Name = "drawCircleMenu";
			resources.ApplyResources(drawCircleMenu, "drawCircleMenu");
			// 
			// drawSpiralMenu
			// 
			drawSpiralMenu.CheckOnClick = true;
			drawSpiralMenu.Name = "drawSpiralMenu";
			resources.ApplyResources(drawSpiralMenu, "drawSpiralMenu");
			// 
			// drawRectSpiralMenu
			// 
			drawRectSpiralMenu.Name = "drawRectSpiralMenu";
			resources.ApplyResources(drawRectSpiralMenu, "drawRectSpiralMenu");
			// 
			// drawZigzagMenu
			// 
			drawZigzagMenu.Name = "drawZigzagMenu";
			resources.ApplyResources(drawZigzagMenu, "drawZigzagMenu");
			// 
			// drawSquareMenu
			// 
			drawSquareMenu.Name = "drawSquareMenu";
			resources.ApplyResources(drawSquareMenu, "drawSquareMenu");
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
			// 
			// translateMenu
			// 
			translateMenu.Name = "translateMenu";
			resources.ApplyResources(translateMenu, "translateMenu");
			translateMenu.Click += translateMenu_Click;
			// 
			// rotateMenu
			// 
			rotateMenu.Name = "rotateMenu";
			resources.ApplyResources(rotateMenu, "rotateMenu");
			rotateMenu.Click += rotateMenu_Click;
			// 
			// invertMenu
			// 
			invertMenu.Name = "invertMenu";
			resources.ApplyResources(invertMenu, "invertMenu");
			invertMenu.Click += invertMenu_Click;
			// 
			// toolMenu
			// 
			toolMenu.DropDownItems.AddRange(new ToolStripItem[] {
				toolOptionMenu
			});
			toolMenu.Name = "toolMenu";
			resources.ApplyResources(toolMenu, "toolMenu");
			// 
			// toolOptionMenu
			// 
			toolOptionMenu.Name = "toolOptionMenu";
			resources.ApplyResources(toolOptionMenu, "toolOptionMenu");
			toolOptionMenu.Click += toolOptionMenu_Click;
			// 
			// helpMenu
			// 
			helpMenu.DropDownItems.AddRange(new ToolStripItem[] {
				aboutToolStripMenuItem
			});
			helpMenu.Name = "helpMenu";
			resources.ApplyResources(helpMenu, "helpMenu");
			// 
			// aboutToolStripMenuItem
			// 
			aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			resources.ApplyResources(aboutToolStripMenuItem, "aboutToolStripMenuItem");
			aboutToolStripMenuItem.Click += aboutToolStripMenuItem_Click;
			// 
			// openFileDialog1
			// 
			openFileDialog1.FileName = "openFileDialog1";
			// 
			// statusStrip1
			// 
			statusStrip1.ImageScalingSize = new Size(20, 20);
			statusStrip1.Items.AddRange(new ToolStripItem[] {
				toolStripStatusLabel1,
				toolStripStatusLabel2,
				toolStripStatusLabel3,
				toolStripStatusLabelSpace,
				toolStripStatusLabelCycleTime
			});
			resources.ApplyResources(statusStrip1, "statusStrip1");
			statusStrip1.Name = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel1.BorderStyle = Border3DStyle.SunkenOuter;
			resources.ApplyResources(toolStripStatusLabel1, "toolStripStatusLabel1");
			toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			// 
			// toolStripStatusLabel2
			// 
			toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel2.BorderStyle = Border3DStyle.SunkenOuter;
			resources.ApplyResources(toolStripStatusLabel2, "toolStripStatusLabel2");
			toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			// 
			// toolStripStatusLabel3
			// 
			toolStripStatusLabel3.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabel3.BorderStyle = Border3DStyle.SunkenOuter;
			resources.ApplyResources(toolStripStatusLabel3, "toolStripStatusLabel3");
			toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			// 
			// toolStripStatusLabelSpace
			// 
			toolStripStatusLabelSpace.Name = "toolStripStatusLabelSpace";
			resources.ApplyResources(toolStripStatusLabelSpace, "toolStripStatusLabelSpace");
			toolStripStatusLabelSpace.Spring = true;
			// 
			// toolStripStatusLabelCycleTime
			// 
			toolStripStatusLabelCycleTime.BorderSides = ToolStripStatusLabelBorderSides.All;
			toolStripStatusLabelCycleTime.BorderStyle = Border3DStyle.SunkenOuter;
			resources.ApplyResources(toolStripStatusLabelCycleTime, "toolStripStatusLabelCycleTime");
			toolStripStatusLabelCycleTime.Name = "toolStripStatusLabelCycleTime";
			// 
			// panel2
			// 
			panel2.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(panel2, "panel2");
			panel2.Name = "panel2";
			// 
			// dgvRefreshTimer
			// 
			dgvRefreshTimer.Tick += dgvRefreshTimer_Tick;
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(splitContainer1);
			Controls.Add(panel2);
			Controls.Add(statusStrip1);
			Controls.Add(menuStrip1);
			Name = "MainForm";
			FormClosing += MainForm_FormClosing;
			FormClosed += MainForm_FormClosed;
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			panelGridBase.ResumeLayout(false);
			panelGridBase.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dataGridView).EndInit();
			panelViewerPopupMenu.ResumeLayout(false);
			toolStrip2.ResumeLayout(false);
			toolStrip2.PerformLayout();
			panelViewerBase.ResumeLayout(false);
			panelHorzScaleBase.ResumeLayout(false);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			statusStrip1.ResumeLayout(false);
			statusStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
