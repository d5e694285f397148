/*
 * Holds one project's axis, soft-limit, cycle, dispensing and numbering settings together with its
 * action list, arch data and per-process specifications, and turns them into program steps and
 * positions or into save-file lines. Construction runs Initialize, which fills the settings from
 * the Default constants and a few values written in place, and builds fresh ActionList and
 * ArchData objects. Initialize can be called again later to reset the project.
 * GenerateProgramPosition hands the whole project to a generator chosen by the application-wide
 * Settings.SelGeneratorSpecification, and SaveProjectClass uses the same setting to decide which
 * specification block to write. GetCopy replaces each nested object of a memberwise clone with
 * that object's own GetCopy result, and Dispose releases the action list once.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml.XPath;
using System.ComponentModel;
using BranoFen.Windows.AllProject;
using BranoFen.Windows.AllProject.Utility;
using BranoFen.Windows.SelGenerator.Action;
using BranoFen.Windows.SelGenerator.Sel;
using BranoFen.Windows.SelGenerator.Properties;

namespace BranoFen.Windows.SelGenerator
{
    public partial class Project : IDisposable
    {
        #region デフォルト値

        /// <summary>
        /// Empty-string defaults for Name and FileName; Initialize assigns them, so a new or reset
        /// project has an empty name and file name rather than null.
        /// </summary>
        public const string     DefaultName                   = "";
        public const string     DefaultFileName               = "";
        public const CoordinateSystemXY 
                                DefaultCoordinateSystemXY     = CoordinateSystemXY.Type7;
        /// <summary>
        /// Written in hex; 0x0003 has only the two lowest bits set.
        /// </summary>
        public const ushort     DefaultAxisPattern            = 0x0003;
        /// <summary>
        /// All eight soft-limit defaults are zero, so after Initialize every minus and plus limit
        /// for X, Y, Z and R is 0.000 until a caller sets it; these stored values are part of the
        /// project that GenerateProgramPosition passes to the soft-limit check.
        /// </summary>
        public const double     DefaultSoftLimitMinusX        =  0.000;
        public const double     DefaultSoftLimitPlusX         =  0.000;
        public const double     DefaultSoftLimitMinusY        =  0.000;
        public const double     DefaultSoftLimitPlusY         =  0.000;
        public const double     DefaultSoftLimitMinusZ        =  0.000;
        public const double     DefaultSoftLimitPlusZ         =  0.000;
        public const double     DefaultSoftLimitMinusR        =  0.000;
        public const double     DefaultSoftLimitPlusR         =  0.000;
        public const ZaxisDirection
                                DefaultZAxisDirection         = ZaxisDirection.UpperToLower;
        //--
        public const int        DefaultCycleCount             = 0;
        /// <summary>
        /// MinCycleCount and MaxCycleCount declare the range 1 to 99999999 for cycle counts; the
        /// CycleCount setter stores its argument as given, and Initialize assigns DefaultCycleCount
        /// (0).
        /// </summary>
        public const int        MinCycleCount                 = 1;
        public const int        MaxCycleCount                 = 99999999;

        /// <summary>
        /// DefaultCycleTriggerType and DefaultCycleTriggerPortNumber hold the same None and 0 that
        /// Initialize writes directly.
        /// </summary>
        public const CycleTriggerType
                                DefaultCycleTriggerType       = CycleTriggerType.None;
        public const int        DefaultCycleTriggerPortNumber = 0;

        public const DispenserMode
                                DefaultDispenserMode      = DispenserMode.Steady;

        /// <summary>
        /// Default port numbers for the dispense command and response; Initialize copies both, and
        /// SaveProjectClass writes them as plain integers.
        /// </summary>
        public const int        DefaultDispenseCommandPortNumber  = 300;
        public const int        DefaultDispenseResponsePortNumber = 0;
        public const ushort     DefaultCpVel                  = 30;
        public const double     DefaultCpAcc                  = 0.3;
        public const double     DefaultCpDcl                  = 0.3;
        public const double     DefaultPointDispenseTime      = 0.1;
        public const double     DefaultWaitTimeBeforeDispenseMove    = 0.0;
        /// <summary>
        /// Initialize uses DefaultWaitTimeAfterDispense for both the point-dispense wait and the
        /// line-dispense wait, so changing it changes both defaults at once.
        /// </summary>
        public const double     DefaultWaitTimeAfterDispense  = 0.0;
        public const double     DefaultWaitTimeAfterDispenseBack = 0.0;
        public const ushort     DefaultDispenseBackVel        = 30;
        public const double     DefaultDispenseBackAcc        = 0.3;
        public const double     DefaultDispenseBackDcl        = 0.3;

        /// <summary>
        /// All four home axis pattern defaults are 0x0000, so none of their bits is set after
        /// Initialize.
        /// </summary>
        public const ushort     DefaultHomeAxisPattern1       = 0x0000;
        public const ushort     DefaultHomeAxisPattern2       = 0x0000;
        public const ushort     DefaultHomeAxisPattern3       = 0x0000;
        public const ushort     DefaultHomeAxisPattern4       = 0x0000;
        /// <summary>
        /// Initialize does not read DefaultPositionNumberTop; it takes the starting value from
        /// Attribute.PositionNumberTop.DefaultValue, and the property setter also goes through that
        /// Attribute type.
        /// </summary>
        public const int        DefaultPositionNumberTop      = 1;
        public const int        DefaultCycleTopTagNumber      = 1;
        public const int        DefaultCycleCountVariableNumber = 1099;
        public const int        DefaultWorkHomeSubroutineNumber = 99;

        public const long       DefaultOutFunctionPosition = 0;

        /// <summary>
        /// Not stored on Project itself: Initialize writes this value into the dispensing
        /// specification's DispensingPatternLine.DefaultExhalationOrderOffPosition.
        /// </summary>
        public const double     DefaultExhalationInstructionOffPosition = 0.000;

        #endregion


        #region 図面データ

        /// <summary>
        /// Set once Dispose(bool) has run, so a second Dispose call, or the finalizer after an
        /// explicit Dispose, does not dispose the action list again.
        /// </summary>
        private bool                        m_disposed = false;
        private string                      m_name;
        private string                      m_fileName;
        /// <summary>
        /// Owned by this project: exposed read-only, replaced only by Initialize and GetCopy, and
        /// disposed by Dispose(bool).
        /// </summary>
        private ActionList                  m_actionList;
        
        private CoordinateSystemXY          m_coordinateSystemXY;
        private ushort                      m_axisPattern;
        private double                      m_softLimitMinusX;
        private double                      m_softLimitPlusX;
        private double                      m_softLimitMinusY;
        private double                      m_softLimitPlusY;
        private double                      m_softLimitMinusZ;
        private double                      m_softLimitPlusZ;
        private double                      m_softLimitMinusR;
        private double                      m_softLimitPlusR;
        private ZaxisDirection              m_zAxisDirection;

        private int                         m_cycleCount;
        private CycleTriggerType            m_cycleTriggerType;
        private int                         m_cycleTriggerPortNumber;

        private DispenserMode               m_dispenserMode;

        private int                         m_dispenseCommandPortNumber;
        private int                         m_dispenseResponsePortNumber;
        
        private ushort                      m_cpVel;
        private double                      m_cpAcc;
        private double                      m_cpDcl;

        private double                      m_pointDispenseTime;
        /// <summary>
        /// Point-dispense and line-dispense waits are separate fields and are saved separately,
        /// even though Initialize gives them the same default.
        /// </summary>
        private double                      m_waitTimeAfterPointDispense;
        private double                      m_waitTimeBeforeDispenseMove;
        private double                      m_waitTimeAfterLineDispense;
        private double                      m_waitTimeAfterDispenseBack;

        /// <summary>
        /// Created in Initialize with Effective set to true; GetCopy gives the copy its own
        /// ArchData from m_archData.GetCopy().
        /// </summary>
        private ArchData                    m_archData;

        private ushort                      m_homeAxisPattern1;
        private ushort                      m_homeAxisPattern2;
        private ushort                      m_homeAxisPattern3;
        private ushort                      m_homeAxisPattern4;
        private int                         m_positionNumberTop;
        private int                         m_cycleTopTagNumber;
        private int                         m_cycleCountVariableNumber;
        private int                         m_workHomeSubroutineNumber;
        /// <summary>
        /// Has no Default constant; Initialize assigns it a value written in place, and it is
        /// exposed as ControllerType.
        /// </summary>
        private long                        m_controlerType;
        private long                        m_outFunctionPosition;

        /// <summary>
        /// The three specification objects and the simulation property are created by field
        /// initializers, which run before the constructor body, so Initialize can already write
        /// into m_dispensingSpecification. Initialize does not recreate any of them, so a reset
        /// keeps their contents apart from the one dispensing value it sets.
        /// </summary>
        private SolderingSpecification      m_solderingSpecification = new SolderingSpecification();

        private ScrewTighteningSpecification m_screwTighteningSpecification = new ScrewTighteningSpecification();

        private DispensingSpecification      m_dispensingSpecification = new DispensingSpecification();

        private SimulationProperty          m_simulationProperty = new SimulationProperty(null);

        public string Name { get { return m_name; } set { m_name = value; } }
        public string FileName { get { return m_fileName; } set { m_fileName = value; } }
        /// <summary>
        /// No setter: callers change the list's contents, not which list the project holds.
        /// </summary>
        public ActionList ActionList { get { return m_actionList; } }

        /// <summary>
        /// Properties in this region store and return their fields unchanged, with no range checks;
        /// PositionNumberTop is the one setter that transforms its argument.
        /// </summary>
        public CoordinateSystemXY CoordinateSystemXY { get { return m_coordinateSystemXY; } set { m_coordinateSystemXY = value; } }
        public ushort AxisPattern { get { return m_axisPattern; } set { m_axisPattern = value; } }
        public double SoftLimitMinusX { get { return m_softLimitMinusX; } set { m_softLimitMinusX = value; } }
        public double SoftLimitPlusX { get { return m_softLimitPlusX; } set { m_softLimitPlusX = value; } }
        public double SoftLimitMinusY { get { return m_softLimitMinusY; } set { m_softLimitMinusY = value; } }
        public double SoftLimitPlusY { get { return m_softLimitPlusY; } set { m_softLimitPlusY = value; } }
        public double SoftLimitMinusZ { get { return m_softLimitMinusZ; } set { m_softLimitMinusZ = value; } }
        public double SoftLimitPlusZ { get { return m_softLimitPlusZ; } set { m_softLimitPlusZ = value; } }
        public double SoftLimitMinusR { get { return m_softLimitMinusR; } set { m_softLimitMinusR = value; } }
        public double SoftLimitPlusR { get { return m_softLimitPlusR; } set { m_softLimitPlusR = value; } }
        public ZaxisDirection ZaxisDirection { get { return m_zAxisDirection; } set { m_zAxisDirection = value; } }

        public int CycleCount { get { return m_cycleCount; } set { m_cycleCount = value; } }
        public CycleTriggerType CycleTriggerType { get { return m_cycleTriggerType; } set { m_cycleTriggerType = value; } }
        public int CycleTriggerPortNumber { get { return m_cycleTriggerPortNumber; } set { m_cycleTriggerPortNumber = value; } }

        public DispenserMode DispenserMode { get { return m_dispenserMode; } set { m_dispenserMode = value; } }

        public int DispenseCommandPortNumber { get { return m_dispenseCommandPortNumber; } set { m_dispenseCommandPortNumber = value; } }
        public int DispenseResponsePortNumber { get { return m_dispenseResponsePortNumber; } set { m_dispenseResponsePortNumber = value; } }

        public ushort CpVel { get { return m_cpVel; } set { m_cpVel = value; } }
        public double CpAcc { get { return m_cpAcc; } set { m_cpAcc = value; } }
        public double CpDcl { get { return m_cpDcl; } set { m_cpDcl = value; } }

        public double PointDispenseTime { get { return m_pointDispenseTime; } set { m_pointDispenseTime = value; } }
        public double WaitTimeAfterPointDispense { get { return m_waitTimeAfterPointDispense; } set { m_waitTimeAfterPointDispense = value; } }
        public double WaitTimeBeforeDispenseMove { get { return m_waitTimeBeforeDispenseMove; } set { m_waitTimeBeforeDispenseMove = value; } }
        public double WaitTimeAfterLineDispense { get { return m_waitTimeAfterLineDispense; } set { m_waitTimeAfterLineDispense = value; } }
        public double WaitTimeAfterDispenseBack { get { return m_waitTimeAfterDispenseBack; } set { m_waitTimeAfterDispenseBack = value; } }

        public ArchData ArchData { get { return m_archData; } set { m_archData = value; } }

        public ushort HomeAxisPattern1 { get { return m_homeAxisPattern1; } set { m_homeAxisPattern1 = value; } }
        public ushort HomeAxisPattern2 { get { return m_homeAxisPattern2; } set { m_homeAxisPattern2 = value; } }
        public ushort HomeAxisPattern3 { get { return m_homeAxisPattern3; } set { m_homeAxisPattern3 = value; } }
        public ushort HomeAxisPattern4 { get { return m_homeAxisPattern4; } set { m_homeAxisPattern4 = value; } }
        /// <summary>
        /// The setter stores the Value of Attribute.PositionNumberTop.Parse(value) rather than the
        /// raw argument, so the getter returns whatever that parse yields for the given number.
        /// </summary>
        public int PositionNumberTop { get { return m_positionNumberTop; } set { m_positionNumberTop = Attribute.PositionNumberTop.Parse(value).Value; } }
        public int CycleTopTagNumber { get { return m_cycleTopTagNumber; } set { m_cycleTopTagNumber = value; } }
        public int CycleCountVariableNumber { get { return m_cycleCountVariableNumber; } set { m_cycleCountVariableNumber = value; } }
        public int WorkHomeSubroutineNumber { get { return m_workHomeSubroutineNumber; } set { m_workHomeSubroutineNumber = value; } }
        public long ControllerType { get { return m_controlerType; } set { m_controlerType = value; } }
        public long OutFunctionPosition { get { return m_outFunctionPosition; } set { m_outFunctionPosition = value; } }

        /// <summary>
        /// The specification setters replace the object reference outright; SaveProjectClass later
        /// calls SerializeProperties on the one the current setting selects, so that one must not
        /// be null when saving.
        /// </summary>
        public SolderingSpecification SolderingSpecification
        {
            get { return m_solderingSpecification; }
            set { m_solderingSpecification = value; }
        }

        public ScrewTighteningSpecification ScrewTighteningSpecification
        {
            get { return m_screwTighteningSpecification; }
            set { m_screwTighteningSpecification = value; }
        }

        public DispensingSpecification DispensingSpecification
        {
            get { return m_dispensingSpecification; }
            set { m_dispensingSpecification = value; }
        }

        /// <summary>
        /// Always serialized by SaveProjectClass, whichever process type is selected, so it must
        /// not be null when saving.
        /// </summary>
        public SimulationProperty SimulationProperty
        {
            get { return m_simulationProperty; }
            set { m_simulationProperty = value; }
        }

        #endregion

        #region コンストラクタとデストラクタ

        /// <summary>
        /// 引数なしコンストラクタ
        /// </summary>

        public Project()
        {
            // Initialize runs from the constructor, so a new project already has its action list,
            // arch data and defaults in place.
            m_disposed = false;
            Initialize();
        }

        /// <summary>
        /// Finalizer path: runs Dispose(false) only if Dispose() has not already suppressed
        /// finalization for this instance.
        /// </summary>
        ~Project()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes the action list at most once, guarded by m_disposed; both the public Dispose
        /// and the finalizer end up here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                if (m_actionList != null)
                {
                    m_actionList.Dispose();
                }
                m_disposed = true;
            }
        }

        #endregion

        #region 公開関数

        /////////////
        //初期化関数
        /////////////

        public void Dispose()
        {
            // Dispose(true) releases the action list first, and SuppressFinalize then keeps the
            // finalizer from calling Dispose(false) afterwards.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Resets the project to its defaults and works on a live instance as well as from the
        /// constructor; it leaves the soldering, screw tightening and simulation objects as they
        /// are.
        /// </summary>
        public void Initialize()
        {
            m_name       = Project.DefaultName;
            m_fileName   = Project.DefaultFileName;

            m_coordinateSystemXY      = Project.DefaultCoordinateSystemXY;
            m_axisPattern             = Project.DefaultAxisPattern;
            
            m_softLimitMinusX = Project.DefaultSoftLimitMinusX;
            m_softLimitPlusX  = Project.DefaultSoftLimitPlusX;
            m_softLimitMinusY = Project.DefaultSoftLimitMinusY;
            m_softLimitPlusY  = Project.DefaultSoftLimitPlusY;
            m_softLimitMinusZ = Project.DefaultSoftLimitMinusZ;
            m_softLimitPlusZ  = Project.DefaultSoftLimitPlusZ;
            m_softLimitMinusR = Project.DefaultSoftLimitMinusR;
            m_softLimitPlusR  = Project.DefaultSoftLimitPlusR;
            m_zAxisDirection  = Project.DefaultZAxisDirection;

            m_cycleCount = Project.DefaultCycleCount;
            // Cycle trigger type and port are written as None and 0 directly rather than from the
            // Default constants, which hold the same values.
            m_cycleTriggerType        = CycleTriggerType.None;
            m_cycleTriggerPortNumber  = 0;

            m_dispenserMode           = DefaultDispenserMode;

            m_dispenseCommandPortNumber  = Project.DefaultDispenseCommandPortNumber;
            m_dispenseResponsePortNumber = Project.DefaultDispenseResponsePortNumber;
            m_cpVel                   = Project.DefaultCpVel;
            m_cpAcc                   = Project.DefaultCpAcc;
            m_cpDcl                   = Project.DefaultCpDcl;
            m_pointDispenseTime       = DefaultPointDispenseTime;
            m_waitTimeBeforeDispenseMove    = DefaultWaitTimeBeforeDispenseMove;
            m_waitTimeAfterPointDispense    = DefaultWaitTimeAfterDispense;
            m_waitTimeAfterLineDispense     = DefaultWaitTimeAfterDispense;
            
            //--
            if (m_actionList != null) 
            {
                // The old list is cleared before the reference is replaced, so any code still
                // holding the previous list sees it empty.
                m_actionList.Clear();
            }
            // A new list with DrawArchLine switched on becomes the project's action list, whether
            // or not an earlier one existed.
            m_actionList = new ActionList();
            m_actionList.DrawArchLine = true;
            //--
            m_archData              = new ArchData();
            // New arch data starts with Effective set to true.
            m_archData.Effective    = true;
            //--
            m_homeAxisPattern1 = Project.DefaultHomeAxisPattern1;
            m_homeAxisPattern2 = Project.DefaultHomeAxisPattern2;
            m_homeAxisPattern3 = Project.DefaultHomeAxisPattern3;
            m_homeAxisPattern4 = Project.DefaultHomeAxisPattern4;
            // Taken from the Attribute type's default, not from DefaultPositionNumberTop.
            m_positionNumberTop = Project.Attribute.PositionNumberTop.DefaultValue.Value;
            m_cycleTopTagNumber = Project.DefaultCycleTopTagNumber;
            m_cycleCountVariableNumber = Project.DefaultCycleCountVariableNumber;
            m_workHomeSubroutineNumber = Project.DefaultWorkHomeSubroutineNumber;

            // Controller type is set here in place, not from a Default constant.
            m_controlerType = 0x00bd;
            m_outFunctionPosition = DefaultOutFunctionPosition;
            //--
            m_dispensingSpecification.DispensingPatternLine.DefaultExhalationOrderOffPosition = DefaultExhalationInstructionOffPosition;
        }

        /// <summary>
        /// コピーを作る
        /// </summary>
        public Project GetCopy()
        {
            // MemberwiseClone copies every field as is, so value fields and strings carry over
            // directly while object references would be shared with this instance; the lines below
            // give the copy its own nested objects.
            Project newInstance = (Project)this.MemberwiseClone();
            //--
            newInstance.m_archData      = m_archData.GetCopy();
            // The action list, arch data, three specifications and simulation property of the copy
            // each come from that class's GetCopy, so edits to them reach this instance only as
            // far as those GetCopy methods share data.
            newInstance.m_actionList    = m_actionList.GetCopy();
            newInstance.m_solderingSpecification = m_solderingSpecification.GetCopy();
            newInstance.m_screwTighteningSpecification = m_screwTighteningSpecification.GetCopy();
            newInstance.m_dispensingSpecification = m_dispensingSpecification.GetCopy();
            //--
            newInstance.m_simulationProperty = m_simulationProperty.GetCopy();
            return newInstance;
        }

        //--
        public int GenerateProgramPosition(List<StepData> stepList, List<PositionData> positionList, MovingPathList movingPathList, CycleTime cycleTime)
        {
            // target is the generator for the current process type; result stays 0 unless the
            // soft-limit check fails.
            SelDataFuncBase target;
            int result = 0;

            // The process type comes from the application-wide Settings, not from the project, so
            // the same project can produce different programs depending on that setting; each
            // generator receives this project and the cycle time object.
            switch (Settings.SelGeneratorSpecification)
            {
                case SelGeneratorSpecification.Dispensing:
                    target = new SelDataFuncDispensing(this, cycleTime);
                    break;
                case SelGeneratorSpecification.Soldering:
                    target = new SelDataFuncSoldering(this, cycleTime);
                    break;
                case SelGeneratorSpecification.ScrewTightening:
                    target = new SelDataFuncScrewTightening(this, cycleTime);
                    break;
                // Any other setting value is rejected with IndexOutOfRangeException before
                // anything is generated.
                default:
                    throw new IndexOutOfRangeException();
            }

            // Exceptions from generation are rethrown unchanged, so the caller sees the original
            // failure and the soft-limit check is never reached.
            try
            {
                target.GenerateProgramPosition(stepList, positionList, movingPathList, cycleTime);
            }
            catch
            {
                throw;
            }
            //--
            try
            {
                // Runs after generation because it reads the positionList that generation has just
                // filled; any exception here is swallowed and reported only through the return
                // value.
                target.CheckSoftLimit(positionList);
            }
            catch
            {
                // Example: if CheckSoftLimit throws, the method returns 1 while stepList,
                // positionList and movingPathList still hold the generated data.
                result = 1;
            }
            // 0 means generation and the soft-limit check both completed; 1 means the check threw.
            return result;
        }
        //--

        public void SaveProjectClass(List<string> listSaveFileString, int hierarchy)
        {
            // itemHierarchy keeps the caller's level so the closing Project tag can be indented
            // like the opening one after hierarchy has been raised for the children.
            int itemHierarchy = hierarchy;

            string indent = FileUtility.CleateIndentSaveProject(itemHierarchy);
            // Writes the opening Project tag at the caller's level; every line up to the closing
            // tag is nested at least one level deeper.
            listSaveFileString.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(SaveProjectRootHierarchy), SaveProjectRootHierarchy.Project));

            // hierarchy is a value parameter, so raising it here affects only this call.
            hierarchy = hierarchy + 1;
            indent = FileUtility.CleateIndentSaveProject(hierarchy);
            // The version line holds the file version of the executing assembly, so a saved
            // project records the build that wrote it.
            FileVersionInfo appVer = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, appVer.FileVersion, typeof(SaveProjectHierarchy), SaveProjectHierarchy.Version));


            // Lines are appended in a fixed order: version, name, the action list block, the
            // scalar settings, the arch data block, the home and numbering settings, then the
            // specification and simulation blocks.
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, Name, typeof(SaveProjectHierarchy), SaveProjectHierarchy.Name));

            // ActionList クラスの生成
            ActionList.SaveActionListClass(listSaveFileString, hierarchy);

            // Enum values such as CoordinateSystemXY, ZaxisDirection, CycleTriggerType and
            // DispenserMode are cast to int before conversion, so the file holds their numbers
            // rather than their names.
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)CoordinateSystemXY), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CoordinateSystemXY));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(AxisPattern), typeof(SaveProjectHierarchy), SaveProjectHierarchy.AxisPattern));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitMinusX), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitMinusX));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitPlusX), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitPlusX));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitMinusY), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitMinusY));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitPlusY), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitPlusY));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitMinusZ), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitMinusZ));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitPlusZ), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitPlusZ));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitMinusR), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitMinusR));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(SoftLimitPlusR), typeof(SaveProjectHierarchy), SaveProjectHierarchy.SoftLimitPlusR));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)ZaxisDirection), typeof(SaveProjectHierarchy), SaveProjectHierarchy.ZaxisDirection));
            
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(CycleCount), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CycleCount));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)CycleTriggerType), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CycleTriggerType));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(CycleTriggerPortNumber), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CycleTriggerPortNumber));

            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString((int)DispenserMode), typeof(SaveProjectHierarchy), SaveProjectHierarchy.DispenserMode));

            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(DispenseCommandPortNumber), typeof(SaveProjectHierarchy), SaveProjectHierarchy.DispenseCommandPortNumber));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(DispenseResponsePortNumber), typeof(SaveProjectHierarchy), SaveProjectHierarchy.DispenseResponsePortNumber));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(CpVel), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CpVel));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(CpAcc), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CpAcc));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(CpDcl), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CpDcl));

            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(PointDispenseTime), typeof(SaveProjectHierarchy), SaveProjectHierarchy.PointDispenseTime));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(WaitTimeAfterPointDispense), typeof(SaveProjectHierarchy), SaveProjectHierarchy.WaitTimeAfterPointDispense));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(WaitTimeBeforeDispenseMove), typeof(SaveProjectHierarchy), SaveProjectHierarchy.WaitTimeBeforeDispenseMove));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(WaitTimeAfterLineDispense), typeof(SaveProjectHierarchy), SaveProjectHierarchy.WaitTimeAfterLineDispense));

            // ArchData クラスの生成
            ArchData.SaveArchDataClass(listSaveFileString, hierarchy);

            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(HomeAxisPattern1), typeof(SaveProjectHierarchy), SaveProjectHierarchy.HomeAxisPattern1));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(HomeAxisPattern2), typeof(SaveProjectHierarchy), SaveProjectHierarchy.HomeAxisPattern2));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(HomeAxisPattern3), typeof(SaveProjectHierarchy), SaveProjectHierarchy.HomeAxisPattern3));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(HomeAxisPattern4), typeof(SaveProjectHierarchy), SaveProjectHierarchy.HomeAxisPattern4));
            // Written through the property, so the saved number is the value the setter stored
            // after parsing.
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(PositionNumberTop), typeof(SaveProjectHierarchy), SaveProjectHierarchy.PositionNumberTop));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(CycleTopTagNumber), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CycleTopTagNumber));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(CycleCountVariableNumber), typeof(SaveProjectHierarchy), SaveProjectHierarchy.CycleCountVariableNumber));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(WorkHomeSubroutineNumber), typeof(SaveProjectHierarchy), SaveProjectHierarchy.WorkHomeSubroutineNumber));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(ControllerType), typeof(SaveProjectHierarchy), SaveProjectHierarchy.ControllerType));
            listSaveFileString.Add(FileUtility.CleateSaveFile1LineProject(indent, StringUtility.ToString(OutFunctionPosition), typeof(SaveProjectHierarchy), SaveProjectHierarchy.OutFunctionPosition));

            // Only the specification matching Settings.SelGeneratorSpecification is written; the
            // other two stay in memory but do not reach the output. Example: with Soldering
            // selected, only the SolderingSpecification block appears.
            if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Soldering)
            {
                listSaveFileString.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.SolderingSpecification));

                // Properties go two levels below the caller's level, one deeper than the block's
                // own start and end tags.
                this.SolderingSpecification.SerializeProperties(listSaveFileString, hierarchy + 1);

                listSaveFileString.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.SolderingSpecification));
            }

            if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.ScrewTightening)
            {
                listSaveFileString.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.ScrewTighteningSpecification));

                this.ScrewTighteningSpecification.SerializeProperties(listSaveFileString, hierarchy + 1);

                listSaveFileString.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.ScrewTighteningSpecification));
            }

            if (Settings.SelGeneratorSpecification == SelGeneratorSpecification.Dispensing)
            {
                listSaveFileString.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.DispensingSpecification));

                this.DispensingSpecification.SerializeProperties(listSaveFileString, hierarchy + 1);

                listSaveFileString.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.DispensingSpecification));
            }

            // The simulation block is written for every process type, after whichever
            // specification block was chosen.
            listSaveFileString.Add(indent + FileUtility.CleateStartTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.SimulationProperty));

            this.SimulationProperty.SerializeProperties(listSaveFileString, hierarchy + 1);

            listSaveFileString.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(SaveProjectHierarchy), SaveProjectHierarchy.SimulationProperty));

            // Restores the caller's level so the closing Project tag lines up with the opening tag
            // written at the start.
            hierarchy = itemHierarchy;
            indent = FileUtility.CleateIndentSaveProject(hierarchy);
            listSaveFileString.Add(indent + FileUtility.CleateEndTagSaveProject(typeof(SaveProjectRootHierarchy), SaveProjectRootHierarchy.Project));
        }
        #endregion
    }
}
