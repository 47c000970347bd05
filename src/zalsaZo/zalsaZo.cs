/*
 * Holds the state of zalsaZo, a Windows Forms window: an RSMBP object created with each instance,
 * connection flags, two BackgroundWorker fields with a ProgressWindow, and a large set of controls
 * named after tab pages, from system and GSM/GPRS settings through CAN slots, filters, driver IDs,
 * geofences, ops, sensors, outputs and a terminal. No field other than device, IsBarConnected and
 * components has an initializer, and of these only device starts non-null, so every control is
 * null until something assigns it. The public fields, together with the static _Zalsazo reference,
 * let other classes reach one form's device, flags and selected controls directly.
 */
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using IDE.Controls.XPTable.Models;
using IDE.Controls.XPTable.Events;
using Rika.USBHid;
using System.Linq.Expressions;
using System.Management;
using System.Drawing.Printing;

namespace zalsaZo
{	
	public partial class zalsaZo : Form
	{
		/// <summary>
		/// The initializer runs for every new zalsaZo before the constructor body, so each form
		/// owns its own RSMBP from the start. The field is public and not readonly, so any caller
		/// can swap it; code that copied the earlier reference keeps using the old object.
		/// </summary>
		public RSMBP device = new RSMBP();
        /// <summary>
        /// Static, so every zalsaZo instance shares this one reference. Anything that stores a form
        /// here replaces the previous one.
        /// </summary>
        public static zalsaZo _Zalsazo;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so work started
        /// through this field must not touch the controls declared here directly; WinForms controls
        /// belong to the thread that created them and need Invoke, or the ProgressChanged and
        /// RunWorkerCompleted events, which return to the UI thread when the worker is started from
        /// it. Calling RunWorkerAsync while IsBusy is true throws InvalidOperationException.
        /// </summary>
        private BackgroundWorker progressWorker;
        private ProgressWindow progressWindow;
        /// <summary>
        /// Set to null explicitly, which matches its default; it stays null until assigned, so
        /// anything that disposes through this container has to test for null first.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Public and writable from any class that holds the form, for instance through _Zalsazo;
        /// the explicit false matches the default, so a new form starts with it false.
        /// </summary>
        public bool IsBarConnected = false;
        /// <summary>
        /// Private with no initializer, so it starts false and only code inside zalsaZo can change
        /// it.
        /// </summary>
        private bool isInitialization;
        /// <summary>
        /// Public with no initializer, so it starts false like IsBarConnected, and outside code may
        /// read or set it at any time.
        /// </summary>
        public bool Galvovio2Connected;

        /// <summary>
        /// Public, so other classes can switch or inspect pages through it; of the tab page fields
        /// declared in this class only TerminalTab and OutputsTab are public as well, every other
        /// page is private.
        /// </summary>
        public IDE.Controls.FlatTabControl tabControl1;
        private TabPage SystemTab;
        private TabPage GSMGPRSTab;
        private TabPage GPSTab;
        private TabPage InputsTab;
        private ToolStrip toolStrip1;
        private Label UserPhoneNumberLbl;
        private Label DeviceNameLbl;
        private TextBox UserPhoneNumberTxt;
        private TextBox DeviceNameTxt;
        /// <summary>
        /// ConnectButton, LoadFromDeviceButton and SaveToDeviceButton are public while
        /// LoadFromFileButton and SaveToFileButton are private, so outside classes can reach the
        /// device-side tool strip buttons but not the file-side ones.
        /// </summary>
        public ToolStripButton ConnectButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton LoadFromFileButton;
        private ToolStripButton SaveToFileButton;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton LoadFromDeviceButton;
        public ToolStripButton SaveToDeviceButton;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// A TextBox holds text only, so host, DNS and file names entered in these boxes reach any
        /// reader as raw strings; the controls themselves carry no type or range check.
        /// </summary>
        private TextBox PutFileTxt;
        private TextBox HostTxt;
        private TextBox DNS1Txt;

        private TextBox APNTxt;
        private Label AutoCloseConnectionLbl;
        private Label HostLbl;
        private Label ConnectionTypeLbl;
        private Label PortLbl;
        private Label DNS1Lbl;
        private Label APNLbl;
        private Label CodingTypeLbl;
        private Label PutFileLbl;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 while nothing is selected, so any code that maps these
        /// combo boxes to values has to handle that case as well as the valid indexes.
        /// </summary>
        private ComboBox AutoCloseConnectionCmb;
        private ComboBox CodingTypeCmb;
        private TabPage InfoTab;
        private Label VersionLbl;
        /// <summary>
        /// VersionTxt is a Label, not a TextBox, so the user cannot edit it; the same holds for
        /// SoftwareVersionTxt, webSiteTxt and AccPresentTxt further down despite their Txt suffix.
        /// </summary>
        private Label VersionTxt;
        private TextBox SupplyVoltageParameterTxt;
        private TextBox BatteryVoltageParameterTxt;
        private Label BateryVoltageParameterLbl;
        /// <summary>
        /// Declared as fields, so whatever dialog is assigned is reused across calls and keeps
        /// settings such as FileName and Filter from one use to the next unless code resets them.
        /// </summary>
        private OpenFileDialog openFileDlg;
        private SaveFileDialog saveFileDlg;
        private TextBox PINNumberTxt;
        private Label PINNumberLbl;
        private TextBox RSMBPAddressTxt;
        private Label RSMBPAddressLbl;
        private TextBox ServiceMessageTxt;
        private Label ServiceMessageLbl;
        private TextBox ServicePhoneNumberTxt;
        private Label ServicePhoneNumberLbl;
        private ToolStripButton SettingsBtn;
        private TabPage CANTab;
        /// <summary>
        /// CAN slot 0 is the only numbered slot with its own labels; slots 1 to 15 repeat its
        /// layout with text boxes alone. Every slot from 0 to 15 has the same set: an unsuffixed
        /// text box, ID, D0 to D3, Mask and A to D text boxes, plus a Value combo box, an OnOff
        /// check box and Enc, CF, AN and TR text boxes declared in later blocks.
        /// </summary>
        private Label CAN0D2Lbl;
        private TextBox CAN0D1Txt;
        private Label CAN0D1Lbl;
        private TextBox CAN0D2Txt;
        private Label CAN0D0Lbl;
        private TextBox CAN0D0Txt;
        private Label CAN0IDLbl;
        private TextBox CAN0IDTxt;
        private Label CAN0ALbl;
        private TextBox CAN0ATxt;
        private Label CAN0MaskLbl;
        private TextBox CAN0MaskTxt;
        private Label CAN0D3Lbl;
        private TextBox CAN0D3Txt;
        private TextBox CAN0Txt;
        private Label CAN0CLbl;
        private TextBox CAN0CTxt;
        private Label CAN0BLbl;
        private TextBox CAN0BTxt;
        private Label CAN0DLbl;
        private TextBox CAN0DTxt;
        /// <summary>
        /// CANOnOffCmb, together with CANSpeedCmb and CANModeCmb further down, has a counterpart
        /// with a CAN2 prefix near the end of the class; they are separate controls, so a change to
        /// one never shows in the other unless code copies it.
        /// </summary>
        private Label CANOnOffLbl;
        private ComboBox CANOnOffCmb;
        /// <summary>
        /// Slots 6 down to 1 follow in descending order, eleven text boxes each; the declaration
        /// order has no effect at runtime.
        /// </summary>
        private TextBox CAN6DTxt;
        private TextBox CAN6CTxt;
        private TextBox CAN6BTxt;
        private TextBox CAN6ATxt;
        private TextBox CAN6MaskTxt;
        private TextBox CAN6D3Txt;
        private TextBox CAN6Txt;
        private TextBox CAN6D1Txt;
        private TextBox CAN6D2Txt;
        private TextBox CAN6D0Txt;
        private TextBox CAN6IDTxt;
        private TextBox CAN5DTxt;
        private TextBox CAN5CTxt;
        private TextBox CAN5BTxt;
        private TextBox CAN5ATxt;
        private TextBox CAN5MaskTxt;
        private TextBox CAN5D3Txt;
        private TextBox CAN5Txt;
        private TextBox CAN5D1Txt;
        private TextBox CAN5D2Txt;
        private TextBox CAN5D0Txt;
        private TextBox CAN5IDTxt;
        private TextBox CAN4DTxt;
        private TextBox CAN4CTxt;
        private TextBox CAN4BTxt;
        private TextBox CAN4ATxt;
        private TextBox CAN4MaskTxt;
        private TextBox CAN4D3Txt;
        private TextBox CAN4Txt;
        private TextBox CAN4D1Txt;
        private TextBox CAN4D2Txt;
        private TextBox CAN4D0Txt;
        private TextBox CAN4IDTxt;
        private TextBox CAN3DTxt;
        private TextBox CAN3CTxt;
        private TextBox CAN3BTxt;
        private TextBox CAN3ATxt;
        private TextBox CAN3MaskTxt;
        private TextBox CAN3D3Txt;
        private TextBox CAN3Txt;
        private TextBox CAN3D1Txt;
        private TextBox CAN3D2Txt;
        private TextBox CAN3D0Txt;
        private TextBox CAN3IDTxt;
        private TextBox CAN2DTxt;
        private TextBox CAN2CTxt;
        private TextBox CAN2BTxt;
        private TextBox CAN2ATxt;
        private TextBox CAN2MaskTxt;
        private TextBox CAN2D3Txt;
        private TextBox CAN2Txt;
        private TextBox CAN2D1Txt;
        private TextBox CAN2D2Txt;
        private TextBox CAN2D0Txt;
        private TextBox CAN2IDTxt;
        private TextBox CAN1DTxt;
        private TextBox CAN1CTxt;
        private TextBox CAN1BTxt;
        private TextBox CAN1ATxt;
        private TextBox CAN1MaskTxt;
        private TextBox CAN1D3Txt;
        private TextBox CAN1Txt;
        private TextBox CAN1D1Txt;
        private TextBox CAN1D2Txt;
        private TextBox CAN1D0Txt;
        private TextBox CAN1IDTxt;
        private Label CANSpeedLbl;
        private ComboBox CANSpeedCmb;
        private ComboBox ConnectionTypeCmb;
        private Label label105;
        /// <summary>
        /// CarBrand and CarModel are combo boxes, while CarBrandTxt and CarModelTxt further down
        /// are free-text boxes beside the unnumbered CAN fields, so the same pair of names exists
        /// as two independent sets of controls.
        /// </summary>
        private ComboBox CarModel;
        private Label label99;
        private ComboBox CarBrand;
        private Label label98;
        /// <summary>
        /// Value combo boxes for slot 0 and then slots 6 down to 1; the remaining nine are declared
        /// with the slot 7 group and with the slot 8 to 15 groups near the end of the class.
        /// </summary>
        private ComboBox CAN0Value;
        private ComboBox CAN6Value;
        private ComboBox CAN5Value;
        private ComboBox CAN4Value;
        private ComboBox CAN3Value;
        private ComboBox CAN2Value;
        private ComboBox CAN1Value;
        /// <summary>
        /// These two buttons sit with an unnumbered copy of the slot fields: CANParameterNameTxt,
        /// CANIDTxt, CAND0Txt to CAND3Txt, CANMaskTxt and CANATxt to CANDTxt, plus CANSpeedCmb2 and
        /// the car brand and model text boxes; this set has no Value, OnOff, Enc, CF, AN or TR
        /// control.
        /// </summary>
        private Button ImportFromCanalizerBtn;
        private Button AddCANParamBtn;
        private TextBox CANParameterNameTxt;
        private Label label136;
        private Label label104;
        /// <summary>
        /// CANDTxt is the D box of the unnumbered set, matching the DTxt boxes of the numbered
        /// slots, and is distinct from CAND0Txt to CAND3Txt below despite the shared CAND prefix.
        /// </summary>
        private TextBox CANDTxt;
        private Label label123;
        private TextBox CANCTxt;
        private Label label124;
        private TextBox CANBTxt;
        private Label label127;
        private TextBox CANATxt;
        private Label label128;
        private TextBox CANMaskTxt;
        private Label label131;
        private TextBox CAND3Txt;
        private Label label132;
        private TextBox CAND1Txt;
        private Label label133;
        private TextBox CAND2Txt;
        private Label label134;
        private TextBox CAND0Txt;
        private Label label135;
        private TextBox CANIDTxt;
        private Label label103;
        /// <summary>
        /// CANSpeedCmb2 is a separate control from CANSpeedCmb, so the two speed selections are
        /// independent.
        /// </summary>
        private ComboBox CANSpeedCmb2;
        private Label label102;
        private TextBox CarModelTxt;
        private TextBox CarBrandTxt;
        private Label label101;
        private Label label100;

        /// <summary>
        /// A newly created CheckBox is unchecked, so each slot's OnOff starts false until code or
        /// the user sets it; these cover slots 6 down to 0, with CAN7OnOff just below and CAN8OnOff
        /// to CAN15OnOff near the end.
        /// </summary>
        private CheckBox CAN6OnOff;
        private CheckBox CAN5OnOff;
        private CheckBox CAN4OnOff;
        private CheckBox CAN3OnOff;
        private CheckBox CAN2OnOff;
        private CheckBox CAN1OnOff;
        private CheckBox CAN0OnOff;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton MonitorBtn;
        private ToolStripButton iProbeBtn;
        private Label PasswordLbl;
        private Label LoginLbl;
        private TextBox PasswordTxt;
        private TextBox LoginTxt;
        private TextBox DNS2Txt;
        private Label DNS2Lbl;
        private TextBox UpdateFileTxt;
        private Label UpdateFileLbl;
        private TextBox ServicePortTxt;
        private TextBox ServiceHostTxt;
        private Label ServiceHostLbl;
        private Label ServicePortLbl;
        /// <summary>
        /// Slot 7's full set is grouped here, with its OnOff and Value first; its Enc, CF, AN and
        /// TR boxes are declared in the blocks that hold those boxes for slots 0 to 7.
        /// </summary>
        private CheckBox CAN7OnOff;
        private ComboBox CAN7Value;
        private TextBox CAN7DTxt;
        private TextBox CAN7CTxt;
        private TextBox CAN7BTxt;
        private TextBox CAN7ATxt;
        private TextBox CAN7MaskTxt;
        private TextBox CAN7D3Txt;
        private TextBox CAN7Txt;
        private TextBox CAN7D1Txt;
        private TextBox CAN7D2Txt;
        private TextBox CAN7D0Txt;
        private TextBox CAN7IDTxt;
        private TextBox ConfigFileTxt;
        private Label ConfigFileLbl;
        private TextBox PortTxt;
        /// <summary>
        /// The ignition and battery on and off voltages are held in separate text boxes, so the
        /// controls enforce no relation between each on and off value; any such check is up to the
        /// code that reads them.
        /// </summary>
        private TextBox IgnitionInputNoTxt;
        private Label IgnitionInputNoLbl;
        private TextBox IgnitionOffVoltageTxt;
        private Label IgnitionOffVoltageLbl;
        private TextBox IgnitionOnVoltageTxt;
        private Label IgnitionOnVoltageLbl;
        private TextBox BatteryOnVoltageTxt;
        private Label BatteryOnVoltageLbl;
        private TextBox BatteryOffVoltageTxt;
        private Label BatteryOffVoltageLbl;
        private TextBox IgnitionCANIDTxt;
        private Label IgnitionCANIDLbl;
        private TextBox IgnitionCANValueTxt;
        private Label IgnitionCANValueLbl;
        private ComboBox IgnitionSourceCmb;
        private Label IgnitionSourceLbl;
        private ImageList TabsImages;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label6;
        private Label label5;
        private Label label10;
        private Label label11;
        private Label label13;
        private Label label12;
        /// <summary>
        /// One ToolTip component can serve every control on the form through SetToolTip, so tip
        /// texts are attached per control rather than stored in separate fields.
        /// </summary>
        private ToolTip toolTip1;
        private Label SoftwareVersionLbl;
        /// <summary>
        /// A LinkLabel raises LinkClicked but opens nothing itself, so following webSiteLink or
        /// mailLink depends on a handler attached to that event.
        /// </summary>
        private LinkLabel webSiteLink;
        private Label webSiteTxt;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private LinkLabel mailLink;
        private Label label14;
        /// <summary>
        /// Enc text boxes for slot 0 and then slots 7 down to 1; CAN8Enc to CAN15Enc are declared
        /// later in mixed order.
        /// </summary>
        private TextBox CAN0Enc;
        private TextBox CAN7Enc;
        private TextBox CAN6Enc;
        private TextBox CAN5Enc;
        private TextBox CAN4Enc;
        private TextBox CAN3Enc;
        private TextBox CAN2Enc;
        private TextBox CAN1Enc;
        private TextBox AnalogParameterTxt;
        private Label label17;
        private Label label16;
        private Label label15;
        private Button listOfSupportedVehiclesBtn;

        private TabPage DriverIDTab;
        private Label label18;
        private TextBox DKeyTimeoutTxt;
        /// <summary>
        /// IDtable, and geoTable below, are XPTable Table controls from the Models namespace
        /// imported above, with their events from the XPTable Events namespace, rather than a
        /// standard grid control.
        /// </summary>
        private Table IDtable;
        private Label label21;
        private TextBox actionsForEachIdLoginTxt;
        private Button changelogBtn;
        private Button addDriverIdsBtn;
        private Button editActonsEnterBtn;
        /// <summary>
        /// Driver IDs, geofences and ops each get read, write, load and save buttons, so the three
        /// tabs share one button pattern. Driver IDs also have both addDriverIdsBtn and
        /// addDriverIDBtn, which differ only in letter case and plural, so check which one is meant
        /// before wiring a handler.
        /// </summary>
        private Button writeDriverIDListBtn;
        private Button readDriverIDListBtn;
        private Button loadDriverIDListBtn;
        private Button saveDriverIDListBtn;
        private Button addDriverIDBtn;

        private TabPage GeoFencesTab;
        private Table geoTable;
        private Button addGeoFenceBtn;
        private Button loadGeofencesFromFileBtn;
        private Button saveGeofencesToFileBtn;
        private Button writeGeofencesBtn;
        private Button readGeofencesBtn;

        private Label label22;
        /// <summary>
        /// connectedLabel and signalStrength are public, so code outside the form can update them;
        /// as WinForms controls they must be touched on the UI thread, which matters for any DoWork
        /// handler of signalWorker below.
        /// </summary>
        public Label connectedLabel;
        public PictureBox signalStrength;
        /// <summary>
        /// A second BackgroundWorker, independent of progressWorker; each keeps its own IsBusy
        /// state, so both can run at the same time.
        /// </summary>
        private BackgroundWorker signalWorker;
        private CheckBox DKeyFromiBeacon;
        private Label label23;
        private TextBox actionsForEachIdLogoutTxt;
        private Button editActonsLeaveBtn;
        private Label label20;
        private TextBox ActionMessageTxt;
        private Label label1;

        private Label LowBatteryMessageLbl;
        private Label ForwardMessageLbl;
        private Label ReportMessageLbl;
        private TextBox LowBatMessageTxt;
        private TextBox ForwardMessageTxt;
        private TextBox ReportMessageTxt;
        private Label label8;

        private Button updateFirmwareButton;
        private Label SoftwareVersionTxt;
        private CheckBox dkeyAllCb;
        /// <summary>
        /// odometerPar and odometerVal sit with getOdmButton and setOdmButton; the same get and set
        /// button pair appears for the pulsometer and for the TotalCan boxes. GetPulsometerVal and
        /// SetPulsometerVal are Buttons, not methods, despite their names.
        /// </summary>
        private TextBox odometerPar;
        private Label odometerParLbl;
        private Button setOdmButton;
        private Label label29;
        private TextBox odometerVal;
        private Button getOdmButton;
        private TextBox retransmitTimeout;
        private Label label24;
        private CheckBox ErrorLogChkBox;
        private Label label9;
        /// <summary>
        /// Both counters are Labels, so they are display-only and each update replaces the whole
        /// Text.
        /// </summary>
        private Label receivedPackets;
        private Label transmitedPackets;
        private TextBox GSMOprListTxt;
        private Label label25;
        private Label label26;
        private TextBox SleepVoltageTxt;
        /// <summary>
        /// User and service phone numbers come in three matching pairs: the unsuffixed
        /// UserPhoneNumberTxt and ServicePhoneNumberTxt near the top and the 2 and 3 variants here,
        /// each a separate text box.
        /// </summary>
        private TextBox UserPhone3NumberTxt;
        private TextBox ServicePhone3NumberTxt;
        private Label UserPhone3NumberLbl;
        private Label ServicePhone3NumberLbl;
        private TextBox UserPhone2NumberTxt;
        private TextBox ServicePhone2NumberTxt;
        private Label UserPhone2NumberLbl;
        private Label ServicePhone2NumberLbl;
        private Label label30;
        private TextBox HistVoltageTxt;
        private Label label28;
        private TextBox AnalogVoltageTxt;
        private Label label27;
        private TextBox CutOffVoltageTxt;
        private TextBox LengthTelTxt;
        /// <summary>
        /// LengthTel, FlagTEL and EventTEL are Labels; the editable controls are LengthTelTxt,
        /// FlagTELcmb and EventTELcmb beside them.
        /// </summary>
        private Label LengthTel;
        private ComboBox FlagTELcmb;
        private Label FlagTEL;
        private ComboBox EventTELcmb;
        private Label EventTEL;
        private Label label32;

        private Label label53;
        private Label label45;
        /// <summary>
        /// Eight filters, 0 to 7, each have a Type combo box and fourteen text boxes, Par0 to
        /// Par13. Par0 to Par5 are declared in this block, except Filter0Par0Txt, which comes much
        /// later, and Par6 to Par13 of every filter follow in a later block.
        /// </summary>
        private TextBox Filter0Par5Txt;
        private Label label44;
        private TextBox Filter0Par3Txt;
        private Label label43;
        private TextBox Filter0Par2Txt;
        private Label SpeedChangeLbl;
        private TextBox Filter0Par1Txt;
        private Label label42;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private Label label46;
        private Label label55;
        private TextBox Filter0Par4Txt;
        private Label label57;
        private Label label61;
        private Label label60;
        private Label label59;
        private Label label58;
        private Label label56;
        private ComboBox Filter0Type;
        private Label label62;
        private ComboBox Filter7Type;
        private TextBox Filter7Par4Txt;
        private Label label69;
        private TextBox Filter7Par5Txt;
        private TextBox Filter7Par3Txt;
        private TextBox Filter7Par2Txt;
        private TextBox Filter7Par1Txt;
        private TextBox Filter7Par0Txt;
        private ComboBox Filter6Type;
        private TextBox Filter6Par4Txt;
        private Label label68;
        private TextBox Filter6Par5Txt;
        private TextBox Filter6Par3Txt;
        private TextBox Filter6Par2Txt;
        private TextBox Filter6Par1Txt;
        private TextBox Filter6Par0Txt;
        private ComboBox Filter5Type;
        private TextBox Filter5Par4Txt;
        private Label label67;
        private TextBox Filter5Par5Txt;
        private TextBox Filter5Par3Txt;
        private TextBox Filter5Par2Txt;
        private TextBox Filter5Par1Txt;
        private TextBox Filter5Par0Txt;
        private ComboBox Filter4Type;
        private TextBox Filter4Par4Txt;
        private Label label66;
        private TextBox Filter4Par5Txt;
        private TextBox Filter4Par3Txt;
        private TextBox Filter4Par2Txt;
        private TextBox Filter4Par1Txt;
        private TextBox Filter4Par0Txt;
        private ComboBox Filter3Type;
        private TextBox Filter3Par4Txt;
        private Label label65;
        private TextBox Filter3Par5Txt;
        private TextBox Filter3Par3Txt;
        private TextBox Filter3Par2Txt;
        private TextBox Filter3Par1Txt;
        private TextBox Filter3Par0Txt;
        private ComboBox Filter2Type;
        private TextBox Filter2Par4Txt;
        private Label label64;
        private TextBox Filter2Par5Txt;
        private TextBox Filter2Par3Txt;
        private TextBox Filter2Par2Txt;
        private TextBox Filter2Par1Txt;
        private TextBox Filter2Par0Txt;
        private ComboBox Filter1Type;
        private TextBox Filter1Par4Txt;
        private Label label63;
        private TextBox Filter1Par5Txt;
        private TextBox Filter1Par3Txt;
        private TextBox Filter1Par2Txt;
        private TextBox Filter1Par1Txt;
        private TextBox Filter1Par0Txt;
        /// <summary>
        /// CF and AN boxes for slots 0 to 7, two per slot; slot 0's are the only ones with labels,
        /// CAN0ANLbl and CAN0CFLbl, and slots 8 to 15 get theirs near the end of the class.
        /// </summary>
        private TextBox CAN0ANTxt;
        private TextBox CAN0CFTxt;
        private TextBox CAN7ANTxt;
        private TextBox CAN7CFTxt;
        private TextBox CAN6ANTxt;
        private TextBox CAN6CFTxt;
        private TextBox CAN5ANTxt;
        private TextBox CAN5CFTxt;
        private TextBox CAN4ANTxt;
        private TextBox CAN4CFTxt;
        private TextBox CAN3ANTxt;
        private TextBox CAN3CFTxt;
        private TextBox CAN2ANTxt;
        private TextBox CAN2CFTxt;
        private TextBox CAN1ANTxt;
        private TextBox CAN1CFTxt;
        private Label CAN0ANLbl;
        private Label CAN0CFLbl;

        private Label label70;
        private Label label71;
        private ComboBox FilterCfgCmb;
        private CheckBox FlagGEObox;
        private TextBox LimitTelTxt;
        private Label label72;
        private TextBox OpsFileTxt;
        private Label label73;
        private TextBox DidFileTxt;
        private Label label74;
        /// <summary>
        /// The ops page has action boxes numbered 0 to 4 and group boxes numbered 1 to 4; the
        /// groups are RichTextBox controls, which are multi-line by default, while the actions are
        /// plain TextBox controls.
        /// </summary>
        private TabPage OpsTab;
        private Label label76;
        private TextBox OpsAction1Txt;
        private CheckBox FlagOPSbox;
        private Label label75;
        private Button writeOpsBtn;
        private Button readOpsBtn;
        private Button loadOpsBtn;
        private Button saveOpsBtn;
        private RichTextBox OpsGroup1Txt;
        private RichTextBox OpsGroup4Txt;
        private Label label79;
        private TextBox OpsAction4Txt;
        private RichTextBox OpsGroup3Txt;
        private Label label78;
        private TextBox OpsAction3Txt;
        private RichTextBox OpsGroup2Txt;
        private Label label77;
        private TextBox OpsAction2Txt;
        private Label label80;
        private TextBox OpsAction0Txt;
        private TabPage SensorsTab;
        private Label label7;
        /// <summary>
        /// Eight type combo boxes, RSMBPD0TypeCmb to RSMBPD7TypeCmb, each with a label of the same
        /// number declared just below.
        /// </summary>
        private ComboBox RSMBPD7TypeCmb;
        private ComboBox RSMBPD6TypeCmb;
        private ComboBox RSMBPD5TypeCmb;
        private ComboBox RSMBPD4TypeCmb;
        private ComboBox RSMBPD3TypeCmb;
        private ComboBox RSMBPD2TypeCmb;
        private ComboBox RSMBPD1TypeCmb;
        private ComboBox RSMBPD0TypeCmb;
        private Label RSMBPD6Lbl;
        private Label RSMBPD7Lbl;
        private Label RSMBPD4Lbl;
        private Label RSMBPD5Lbl;
        private Label RSMBPD2Lbl;
        private Label RSMBPD3Lbl;
        private Label RSMBPD0Lbl;
        private Label RSMBPD1Lbl;
        private Label label36;
        /// <summary>
        /// Alarm actions 0 to 3 are declared here and 4 to 7 further down, so all eight are TextBox
        /// fields spread over two blocks.
        /// </summary>
        private TextBox AlarmAction3Txt;
        private Label label35;
        private TextBox AlarmAction2Txt;
        private Label label34;
        private TextBox AlarmAction1Txt;
        private Label label31;
        private TextBox AlarmAction0Txt;
        private ComboBox CANModeCmb;
        /// <summary>
        /// The sleep settings mix kinds of control: SleepPar0Txt and SleepPar5Txt are text boxes
        /// while SleepPar1Cmb to SleepPar4Cmb are combo boxes, so the parameter number alone does
        /// not tell whether a value lives in Text or in SelectedIndex.
        /// </summary>
        private TextBox SleepPar5Txt;
        private TextBox SleepPar0Txt;
        private ComboBox SleepPar4Cmb;
        private ComboBox SleepPar3Cmb;
        private ComboBox SleepPar2Cmb;
        private ComboBox SleepPar1Cmb;
        private Label label84;
        private TextBox GroupAction3Txt;
        private TextBox GroupAction2Txt;
        private TextBox GroupAction1Txt;
        private TextBox GroupAction0Txt;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label54;
        private Label label86;
        private Label label82;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label label91;
        private Label label92;
        /// <summary>
        /// Filter0Par0Txt completes filter 0's Par0 to Par5 set from the earlier block; Par6 to
        /// Par13 for filters 0, 1 and then 7 down to 2 follow.
        /// </summary>
        private TextBox Filter0Par0Txt;
        private TextBox Filter1Par12Txt;
        private TextBox Filter1Par13Txt;
        private TextBox Filter1Par10Txt;
        private TextBox Filter1Par11Txt;
        private TextBox Filter1Par8Txt;
        private TextBox Filter1Par9Txt;
        private TextBox Filter1Par6Txt;
        private TextBox Filter1Par7Txt;
        private TextBox Filter0Par12Txt;
        private TextBox Filter0Par13Txt;
        private TextBox Filter0Par10Txt;
        private TextBox Filter0Par11Txt;
        private TextBox Filter0Par8Txt;
        private TextBox Filter0Par9Txt;
        private TextBox Filter0Par6Txt;
        private TextBox Filter0Par7Txt;
        private TextBox Filter7Par12Txt;
        private TextBox Filter7Par13Txt;
        private TextBox Filter7Par10Txt;
        private TextBox Filter7Par11Txt;
        private TextBox Filter7Par8Txt;
        private TextBox Filter7Par9Txt;
        private TextBox Filter7Par6Txt;
        private TextBox Filter7Par7Txt;
        private TextBox Filter6Par12Txt;
        private TextBox Filter6Par13Txt;
        private TextBox Filter6Par10Txt;
        private TextBox Filter6Par11Txt;
        private TextBox Filter6Par8Txt;
        private TextBox Filter6Par9Txt;
        private TextBox Filter6Par6Txt;
        private TextBox Filter6Par7Txt;
        private TextBox Filter5Par12Txt;
        private TextBox Filter5Par13Txt;
        private TextBox Filter5Par10Txt;
        private TextBox Filter5Par11Txt;
        private TextBox Filter5Par8Txt;
        private TextBox Filter5Par9Txt;
        private TextBox Filter5Par6Txt;
        private TextBox Filter5Par7Txt;
        private TextBox Filter4Par12Txt;
        private TextBox Filter4Par13Txt;
        private TextBox Filter4Par10Txt;
        private TextBox Filter4Par11Txt;
        private TextBox Filter4Par8Txt;
        private TextBox Filter4Par9Txt;
        private TextBox Filter4Par6Txt;
        private TextBox Filter4Par7Txt;
        private TextBox Filter3Par12Txt;
        private TextBox Filter3Par13Txt;
        private TextBox Filter3Par10Txt;
        private TextBox Filter3Par11Txt;
        private TextBox Filter3Par8Txt;
        private TextBox Filter3Par9Txt;
        private TextBox Filter3Par6Txt;
        private TextBox Filter3Par7Txt;
        private TextBox Filter2Par12Txt;
        private TextBox Filter2Par13Txt;
        private TextBox Filter2Par10Txt;
        private TextBox Filter2Par11Txt;
        private TextBox Filter2Par8Txt;
        private TextBox Filter2Par9Txt;
        private TextBox Filter2Par6Txt;
        private TextBox Filter2Par7Txt;
        private Label label93;
        /// <summary>
        /// The PIN change controls, a combo box and a text box for the new number with this button,
        /// are separate from PINNumberTxt, so editing one never changes the other.
        /// </summary>
        private Button pinConfigButton;
        private TextBox NewPINNumberTxt;
        private ComboBox PINCmb;
        private Label label95;
        private Label label94;
        private CheckBox iTachoOn;
        private CheckBox iFmiOn;

        private CheckBox iPkeyOn;
        private TextBox ThermParameterTxt;
        private Label label33;
        private Label label19;
        private TextBox AGFTxt;
        private TextBox AGFRadiusTxt;
        private Label label51;
        private Label label52;
        private Label label81;
        private Label label85;
        private Label label107;
        private TextBox PulsometerVal;
        private Button GetPulsometerVal;
        private Button SetPulsometerVal;
        private Label label108;
        private Label label106;
        private Label label97;
        private TextBox PulseTxt;
        private ComboBox PulseCmb;
        private Label label96;
        private Label label113;
        private TextBox Gci2Txt;
        private TextBox Gci3Txt;
        private TextBox Gci0Txt;
        private TextBox Gci1Txt;
        private Label label109;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label116;
        private Label label117;
        private TextBox PulseHystTxt;
        private TextBox PulseThreshTxt;
        private Label label115;
        private Label label114;
        private CheckBox PlaneModeOn;
        private Label label118;
        /// <summary>
        /// Five Eco text boxes are declared here and Eco3Txt further down, giving Eco1Txt to
        /// Eco6Txt, while the EcoEvnt boxes later run from 1 to 5.
        /// </summary>
        private TextBox Eco6Txt;
        private TextBox Eco5Txt;
        private TextBox Eco4Txt;
        private TextBox Eco2Txt;
        private TextBox Eco1Txt;
        private ComboBox EcoModeCmb;
        private Label label121;
        private TextBox AccidentActTxt;
        private Label label120;
        private TextBox AccidentTxt;
        private TextBox TiltTimeTxt;
        private TextBox TiltTxt;
        private Label label83;
        private Label label119;
        private Label label142;
        private Label label125;
        private Label label138;
        private Label label137;
        private Label label130;
        private Label label126;
        private Label label129;
        private Label label122;
        private Label label144;
        private Label label143;
        private Label label139;
        private Label label140;
        private Label label141;
        private TextBox Eco3Txt;
        private Button calTabButton;
        /// <summary>
        /// Public Label, so outside code can set its Text; the user cannot edit it.
        /// </summary>
        public Label AccPresentTxt;
        private Label label145;
        private Label label147;
        private Label label146;
        private ComboBox HRSpeedParCmb;
        private Label label148;
        private TextBox AvgAn1Txt;
        private Label label150;
        private Label label149;
        private Label label151;
        private Label label152;
        private Label label153;
        private Label label155;
        /// <summary>
        /// Adc2Par0Txt to Adc2Par5Txt are numbered from 0, while the Adc2 Plus and GND check boxes
        /// further down are numbered 1 to 6.
        /// </summary>
        private TextBox Adc2Par5Txt;
        private Label label156;
        private TextBox Adc2Par4Txt;
        private Label label157;
        private TextBox Adc2Par3Txt;
        private Label label158;
        private Label label159;
        private Label label160;
        private TextBox Adc2Par2Txt;
        private TextBox Adc2Par1Txt;
        private TextBox Adc2Par0Txt;
        private Label label154;
        /// <summary>
        /// TR boxes for slots 7 down to 0; slots 8 to 15 have theirs near the end of the class.
        /// </summary>
        private TextBox CAN7TRTxt;
        private TextBox CAN6TRTxt;
        private TextBox CAN5TRTxt;
        private TextBox CAN4TRTxt;
        private TextBox CAN3TRTxt;
        private TextBox CAN2TRTxt;
        private TextBox CAN1TRTxt;
        private TextBox CAN0TRTxt;
        private Label label162;
        private Label label161;
        private TextBox TiltPeriodTxt;
        private TextBox TiltNumberTxt;
        private Label label163;
        private ComboBox FaultCodesCmb;
        private Label label165;
        private TextBox JammingPar;
        private TextBox GPSRestartPar;
        private Label label164;
        private ComboBox AGPSParCmb;
        /// <summary>
        /// Public, like restartTabButton below, so other classes can reach both buttons directly.
        /// </summary>
        public Button sleepTabButton;
        public Button restartTabButton;
        private ComboBox NrIDsCmb;
        private Label label166;
        private TextBox Exten2CfgTxt;
        private ComboBox ExtenCfgCmb;
        private Label label167;
        private TextBox TpmsParamTxt;
        private Label label170;
        private ComboBox TpmsModeCmb;
        private Label label169;
        private ComboBox TpmsWheelsCmb;
        private Label label168;
        private Label label177;
        /// <summary>
        /// Eight TotalCan text boxes, 0 to 7, declared in mixed order beside the GetTotalCan and
        /// SetTotalCan buttons; unlike the CAN slot controls, this set stops at 7.
        /// </summary>
        private TextBox TotalCan7Txt;
        private Label label178;
        private TextBox TotalCan6Txt;
        private Label label179;
        private TextBox TotalCan5Txt;
        private Label label180;
        private TextBox TotalCan4Txt;
        private Label label175;
        private TextBox TotalCan3Txt;
        private Label label176;
        private TextBox TotalCan2Txt;
        private Label label174;
        private TextBox TotalCan1Txt;
        private Label label173;
        private Label label172;
        private TextBox TotalCan0Txt;
        private Button GetTotalCan;
        private Button SetTotalCan;
        /// <summary>
        /// GsmModeTxt is a text box and gsmModeComboBox further down is a combo box; the names
        /// differ only in case and suffix, and the two are independent controls.
        /// </summary>
        private TextBox GsmModeTxt;
        private Label label181;
        private CheckBox SmsUpdate;
        private CheckBox ShowNameChkBox;
        private ComboBox BluetoothCmb;
        private Label label182;
        /// <summary>
        /// The MQTT host, port, topics, retransmit timeout and the password box at the end of the
        /// class are each a separate TextBox, so the port, for instance, is held as text.
        /// </summary>
        private TextBox mqttEventTopicTxt;
        private Label mqttEventTopicLbl;
        private TextBox mqttStatusTopicTxt;
        private Label mqttStatusTopicLbl;
        private TextBox mqttPortTxt;
        private TextBox mqttHostTxt;
        private Label mqttHostLbl;
        private Label mqttPortLbl;
        private Label label183;
        private TextBox EcoEvnt5Txt;
        private TextBox EcoEvnt4Txt;
        private TextBox EcoEvnt3Txt;
        private TextBox EcoEvnt2Txt;
        private TextBox EcoEvnt1Txt;
        private Label label184;
        private Label label185;
        private Label label186;
        /// <summary>
        /// Public Button, whereas ConnectButton is a ToolStripButton on the tool strip, so the two
        /// have different types and live in different containers.
        /// </summary>
        public Button disconnect_btn;
        private Label label190;
        private Label label189;
        private Label label188;
        private Label label187;
        private TextBox AlarmAction7Txt;
        private TextBox AlarmAction6Txt;
        private TextBox AlarmAction5Txt;
        private TextBox AlarmAction4Txt;
        private CheckBox ignModeChb;
                
        public TabPage TerminalTab;
        private ImageList imageList1;
        private Label serialOutputLabel;
        /// <summary>
        /// cmd is a RichTextBox and cmdTextBox a single TextBox; on a RichTextBox, AppendText keeps
        /// the existing content, whereas assigning Text replaces all of it.
        /// </summary>
        private RichTextBox cmd;
        private TextBox cmdTextBox;
        private CheckBox endOfLineChb;
        private ComboBox DistanceCmb;
        private Label label191;
        public Button checkForUpdatesBtn;
        private Label label192;
        private TextBox mqttRetransmitTimeoutTxt;
        private ComboBox gsmModeComboBox;
        private Label label41;
        private ComboBox apnModeComboBox;
        private Label APN_mode_lbl;
        private Label label193;
        private Button SendBtn;
        /// <summary>
        /// Public, like TerminalTab; the In buttons on it are declared 4 down to 1 and the Out
        /// labels 1, 4, 3, 2.
        /// </summary>
        public TabPage OutputsTab;
        private Button In4Btn;
        private Button In3Btn;
        private Button In2Btn;
        private Button In1Btn;
        private Label OutputsLbl;
        private Label Out1Lbl;
        private Label Out4Lbl;
        private Label Out3Lbl;
        private Label Out2Lbl;
        private Label label196;
        private Label label195;
        private Label label194;
        private Label label171;
        private Label activeHighLbl;
        private Label activeLowLbl;
        private Label label200;
        private Label label201;
        private Label label202;
        private Label label199;
        private Label label198;
        private Label label197;
        private Label inputsActivationLbl;
        /// <summary>
        /// Each Adc2 input from 1 to 6 has a Plus and a GND check box; these are plain check boxes,
        /// which do not exclude each other the way RadioButtons in one container do, so both can be
        /// checked at once.
        /// </summary>
        private CheckBox Adc2_5Plus_Chb;
        private CheckBox Adc2_6Plus_Chb;
        private CheckBox Adc2_3Plus_Chb;
        private CheckBox Adc2_4Plus_Chb;
        private CheckBox Adc2_2Plus_Chb;
        private CheckBox Adc2_1Plus_Chb;
        private CheckBox Adc2_6GND_Chb;
        private CheckBox Adc2_5GND_Chb;
        private CheckBox Adc2_4GND_Chb;
        private CheckBox Adc2_3GND_Chb;
        private CheckBox Adc2_2GND_Chb;
        private CheckBox Adc2_1GND_Chb;
        private TextBox Adc2SleepTreshold;
        private Label label205;
        /// <summary>
        /// Public, and its two column headers are fields, so code can reach a column without
        /// indexing into Columns; each ListViewItem's Text fills the first column and its SubItems
        /// fill the following ones in order.
        /// </summary>
        public ListView listViewMonitor;
        private ColumnHeader parName;
        private ColumnHeader parValue;
        /// <summary>
        /// Of these nine check boxes only terminalChb is public; allChb and disableChb are
        /// independent check boxes too, so checking one does not change the others unless a handler
        /// does it.
        /// </summary>
        private CheckBox disableChb;
        private CheckBox allChb;
        private CheckBox testChb;
        private CheckBox movChb;
        private CheckBox gsmChb;
        private CheckBox gpsChb;
        private CheckBox user2Chb;
        private CheckBox userChb;
        public CheckBox terminalChb;
        /// <summary>
        /// TR boxes for slots 15 down to 9, followed by CF and AN pairs for the same slots; slot
        /// 8's TR, CF and AN are in its own group at the end.
        /// </summary>
        private TextBox CAN15TRTxt;
        private TextBox CAN14TRTxt;
        private TextBox CAN13TRTxt;
        private TextBox CAN12TRTxt;
        private TextBox CAN11TRTxt;
        private TextBox CAN10TRTxt;
        private TextBox CAN9TRTxt;
        private TextBox CAN15ANTxt;
        private TextBox CAN15CFTxt;
        private TextBox CAN14ANTxt;
        private TextBox CAN14CFTxt;
        private TextBox CAN13ANTxt;
        private TextBox CAN13CFTxt;
        private TextBox CAN12ANTxt;
        private TextBox CAN12CFTxt;
        private TextBox CAN11ANTxt;
        private TextBox CAN11CFTxt;
        private TextBox CAN10ANTxt;
        private TextBox CAN10CFTxt;
        private TextBox CAN9ANTxt;
        private TextBox CAN9CFTxt;
        /// <summary>
        /// Enc boxes for slots 8 to 15 in mixed order; a slot's number in the name, not its
        /// position here, ties a box to its slot.
        /// </summary>
        private TextBox CAN12Enc;
        private TextBox CAN8Enc;
        private TextBox CAN15Enc;
        private TextBox CAN14Enc;
        private TextBox CAN13Enc;
        private TextBox CAN11Enc;
        private TextBox CAN10Enc;
        private TextBox CAN9Enc;
        /// <summary>
        /// OnOff check boxes for slots 15 down to 8, each unchecked when created, then Value combo
        /// boxes for 15 down to 9.
        /// </summary>
        private CheckBox CAN15OnOff;
        private CheckBox CAN14OnOff;
        private CheckBox CAN13OnOff;
        private CheckBox CAN12OnOff;
        private CheckBox CAN11OnOff;
        private CheckBox CAN10OnOff;
        private CheckBox CAN9OnOff;
        private CheckBox CAN8OnOff;
        private ComboBox CAN15Value;
        private ComboBox CAN14Value;
        private ComboBox CAN13Value;
        private ComboBox CAN12Value;
        private ComboBox CAN11Value;
        private ComboBox CAN10Value;
        private ComboBox CAN9Value;
        /// <summary>
        /// The eleven text boxes for each of slots 15 down to 9, in the same per-slot order as
        /// slots 1 to 6 earlier.
        /// </summary>
        private TextBox CAN15DTxt;
        private TextBox CAN15CTxt;
        private TextBox CAN15BTxt;
        private TextBox CAN15ATxt;
        private TextBox CAN15MaskTxt;
        private TextBox CAN15D3Txt;
        private TextBox CAN15Txt;
        private TextBox CAN15D1Txt;
        private TextBox CAN15D2Txt;
        private TextBox CAN15D0Txt;
        private TextBox CAN15IDTxt;
        private TextBox CAN14DTxt;
        private TextBox CAN14CTxt;
        private TextBox CAN14BTxt;
        private TextBox CAN14ATxt;
        private TextBox CAN14MaskTxt;
        private TextBox CAN14D3Txt;
        private TextBox CAN14Txt;
        private TextBox CAN14D1Txt;
        private TextBox CAN14D2Txt;
        private TextBox CAN14D0Txt;
        private TextBox CAN14IDTxt;
        private TextBox CAN13DTxt;
        private TextBox CAN13CTxt;
        private TextBox CAN13BTxt;
        private TextBox CAN13ATxt;
        private TextBox CAN13MaskTxt;
        private TextBox CAN13D3Txt;
        private TextBox CAN13Txt;
        private TextBox CAN13D1Txt;
        private TextBox CAN13D2Txt;
        private TextBox CAN13D0Txt;
        private TextBox CAN13IDTxt;
        private TextBox CAN12DTxt;
        private TextBox CAN12CTxt;
        private TextBox CAN12BTxt;
        private TextBox CAN12ATxt;
        private TextBox CAN12MaskTxt;
        private TextBox CAN12D3Txt;
        private TextBox CAN12Txt;
        private TextBox CAN12D1Txt;
        private TextBox CAN12D2Txt;
        private TextBox CAN12D0Txt;
        private TextBox CAN12IDTxt;
        private TextBox CAN11DTxt;
        private TextBox CAN11CTxt;
        private TextBox CAN11BTxt;
        private TextBox CAN11ATxt;
        private TextBox CAN11MaskTxt;
        private TextBox CAN11D3Txt;
        private TextBox CAN11Txt;
        private TextBox CAN11D1Txt;
        private TextBox CAN11D2Txt;
        private TextBox CAN11D0Txt;
        private TextBox CAN11IDTxt;
        private TextBox CAN10DTxt;
        private TextBox CAN10CTxt;
        private TextBox CAN10BTxt;
        private TextBox CAN10ATxt;
        private TextBox CAN10MaskTxt;
        private TextBox CAN10D3Txt;
        private TextBox CAN10Txt;
        private TextBox CAN10D1Txt;
        private TextBox CAN10D2Txt;
        private TextBox CAN10D0Txt;
        private TextBox CAN10IDTxt;
        private TextBox CAN9DTxt;
        private TextBox CAN9CTxt;
        private TextBox CAN9BTxt;
        private TextBox CAN9ATxt;
        private TextBox CAN9MaskTxt;
        private TextBox CAN9D3Txt;
        private TextBox CAN9Txt;
        private TextBox CAN9D1Txt;
        private TextBox CAN9D2Txt;
        private TextBox CAN9D0Txt;
        private TextBox CAN9IDTxt;
        /// <summary>
        /// Slot 8's text boxes and Value combo box are declared together here, while its Enc and
        /// OnOff sit with slots 9 to 15 above.
        /// </summary>
        private TextBox CAN8Txt;
        private ComboBox CAN8Value;
        private TextBox CAN8IDTxt;
        private TextBox CAN8D0Txt;
        private TextBox CAN8D1Txt;
        private TextBox CAN8D2Txt;
        private TextBox CAN8D3Txt;
        private TextBox CAN8MaskTxt;
        private TextBox CAN8ATxt;
        private TextBox CAN8CTxt;
        private TextBox CAN8BTxt;
        private TextBox CAN8DTxt;
        private TextBox CAN8CFTxt;
        private TextBox CAN8ANTxt;
        private TextBox CAN8TRTxt;
        /// <summary>
        /// CAN2OnOffCmb, CAN2SpeedCmb and this CAN2ModeCmb are combo boxes separate from slot 2's
        /// controls such as the CAN2OnOff check box, even though the names differ only in suffix.
        /// </summary>
        private ComboBox CAN2ModeCmb;
        private Label label203;
        private Label label204;
        private Label label206;
        private ComboBox CAN2SpeedCmb;
        private Label label207;
        private ComboBox CAN2OnOffCmb;
        private Button bandSettings_btn;
        /// <summary>
        /// backupCfg_btn and formatDevice_btn are public, so other classes can reach them directly,
        /// while bandSettings_btn above is private.
        /// </summary>
        public Button backupCfg_btn;
        public Button formatDevice_btn;
        /// <summary>
        /// The last MQTT setting, declared with an underscore name style like its label, unlike the
        /// camel-case mqtt fields earlier.
        /// </summary>
        private Label mqttPass_lbl;
        private TextBox mqttPass_txt;
	}
}
