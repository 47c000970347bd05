/*
 * Holds static state for the zalsaZo form class, shared by every instance in the process: a
 * progress window, a branding object, an MQTT flag, four boolean flags, an integer, and a table
 * linking device configuration keys to form controls. All of it is set up once, the first time the
 * type is used, and the initializers in this file run in the order they are written, so pw is
 * built before fbrand. Entries in the table give each control name at a fixed position. For
 * example, each CAN_ID or CAN_I entry holds 14 names and each FILTER entry holds 15 (the type plus
 * Par0Txt to Par13Txt). Inside each CAN entry the order runs ATxt, CTxt, BTxt, DTxt. This means a
 * name's position, not its letter, decides which part of the value it gets. Because these fields
 * are static, a change made through one form is seen by all the others.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Rika.USBHid;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;

namespace zalsaZo
{
	public partial class zalsaZo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created once when the type is first used and shared by every zalsaZo instance, so all forms
		/// show and update the same progress window.
		/// </summary>
		public static ProgressWindow pw = new ProgressWindow();
		/// <summary>
		/// Built once during type initialization, right after pw, and shared by every zalsaZo form,
		/// so all forms read the same Branding object. If the Branding constructor throws, the
		/// zalsaZo type fails to initialize. Every later use of the class, including creating a
		/// form, then throws TypeInitializationException, not the original error. Replacing this
		/// reference changes it for all open forms at once.
		/// </summary>
		public static Branding fbrand = new Branding();

		/// <summary>
		/// Static, so the MQTT choice is shared by every zalsaZo form in the process and stays until it
		/// is set again. It starts false.
		/// </summary>
		private static bool isMqtt = false;

		/// <summary>
		/// Maps each device configuration key to the form controls that edit its value. Control
		/// names are separated by commas and kept in the order the key's value parts appear, so
		/// reordering names within an entry changes which part each control gets. Only the keys
		/// listed here are linked to controls. Keys are case-sensitive because the dictionary uses
		/// the default string comparer. A duplicate key throws when the type initializes, so the
		/// form fails before it opens. The first CAN_CFG name,
		/// CANOnOffCmbCANModeCmb, has no comma in it and is one name. Keys past CAN_ID9 are written
		/// CAN_I10 to CAN_I15, so they cannot be built by appending a number to "CAN_ID". Control
		/// names must match the designer's field names exactly, because nothing checks them when
		/// this table is built.
		/// </summary>
		static Dictionary<string, string> _mappings = new Dictionary<string, string>()
		{
			{ "ACCIDENT_CFG", "AccidentTxt,AccidentActTxt"},
			{ "ACT_GROUP0", "GroupAction0Txt"},
			{ "ACT_GROUP1", "GroupAction1Txt"},
			{ "ACT_GROUP2", "GroupAction2Txt"},
			{ "ACT_GROUP3", "GroupAction3Txt"},
			{ "ACTION_MESSAGE", "ActionMessageTxt"},
			{ "ADC_CFG", "BatteryVoltageParameterTxt,SupplyVoltageParameterTxt,AnalogParameterTxt,SleepVoltageTxt,CutOffVoltageTxt,AnalogVoltageTxt,HistVoltageTxt,AvgAn1Txt"},
			{ "ADC2_CFG", "Adc2Par0Txt,Adc2Par1Txt,Adc2Par2Txt,Adc2Par3Txt,Adc2Par4Txt,Adc2Par5Txt,Adc2SleepTreshold,Adc2Inputs"},
			{ "AGF_CFG", "AGFTxt,AGFRadiusTxt"},
			{ "ALARM0", "AlarmAction0Txt"},
			{ "ALARM1", "AlarmAction1Txt"},
			{ "ALARM2", "AlarmAction2Txt"},
			{ "ALARM3", "AlarmAction3Txt"},
			{ "ALARM4", "AlarmAction4Txt"},
			{ "ALARM5", "AlarmAction5Txt"},
			{ "ALARM6", "AlarmAction6Txt"},
			{ "ALARM7", "AlarmAction7Txt"},
			{ "BLUETOOTH", "BluetoothCmb"},
			{ "CAN_CFG", "CANOnOffCmbCANModeCmb,CANSpeedCmb,CarBrandCarModel,ignModeChb"},
			{ "CAN_ID0", "CAN0Txt,CAN0Value,CAN0D0Txt,CAN0D1Txt,CAN0D2Txt,CAN0D3Txt,CAN0MaskTxt,CAN0ATxt,CAN0CTxt,CAN0BTxt,CAN0DTxt,CAN0CFTxt,CAN0ANTxt,CAN0TRTxt"},
			{ "CAN_ID1", "CAN1Txt,CAN1Value,CAN1D0Txt,CAN1D1Txt,CAN1D2Txt,CAN1D3Txt,CAN1MaskTxt,CAN1ATxt,CAN1CTxt,CAN1BTxt,CAN1DTxt,CAN1CFTxt,CAN1ANTxt,CAN1TRTxt"},
			{ "CAN_ID2", "CAN2Txt,CAN2Value,CAN2D0Txt,CAN2D1Txt,CAN2D2Txt,CAN2D3Txt,CAN2MaskTxt,CAN2ATxt,CAN2CTxt,CAN2BTxt,CAN2DTxt,CAN2CFTxt,CAN2ANTxt,CAN2TRTxt"},
			{ "CAN_ID3", "CAN3Txt,CAN3Value,CAN3D0Txt,CAN3D1Txt,CAN3D2Txt,CAN3D3Txt,CAN3MaskTxt,CAN3ATxt,CAN3CTxt,CAN3BTxt,CAN3DTxt,CAN3CFTxt,CAN3ANTxt,CAN3TRTxt"},
			{ "CAN_ID4", "CAN4Txt,CAN4Value,CAN4D0Txt,CAN4D1Txt,CAN4D2Txt,CAN4D3Txt,CAN4MaskTxt,CAN4ATxt,CAN4CTxt,CAN4BTxt,CAN4DTxt,CAN4CFTxt,CAN4ANTxt,CAN4TRTxt"},
			{ "CAN_ID5", "CAN5Txt,CAN5Value,CAN5D0Txt,CAN5D1Txt,CAN5D2Txt,CAN5D3Txt,CAN5MaskTxt,CAN5ATxt,CAN5CTxt,CAN5BTxt,CAN5DTxt,CAN5CFTxt,CAN5ANTxt,CAN5TRTxt"},
			{ "CAN_ID6", "CAN6Txt,CAN6Value,CAN6D0Txt,CAN6D1Txt,CAN6D2Txt,CAN6D3Txt,CAN6MaskTxt,CAN6ATxt,CAN6CTxt,CAN6BTxt,CAN6DTxt,CAN6CFTxt,CAN6ANTxt,CAN6TRTxt"},
			{ "CAN_ID7", "CAN7Txt,CAN7Value,CAN7D0Txt,CAN7D1Txt,CAN7D2Txt,CAN7D3Txt,CAN7MaskTxt,CAN7ATxt,CAN7CTxt,CAN7BTxt,CAN7DTxt,CAN7CFTxt,CAN7ANTxt,CAN7TRTxt"},
			{ "CAN_ID8", "CAN8Txt,CAN8Value,CAN8D0Txt,CAN8D1Txt,CAN8D2Txt,CAN8D3Txt,CAN8MaskTxt,CAN8ATxt,CAN8CTxt,CAN8BTxt,CAN8DTxt,CAN8CFTxt,CAN8ANTxt,CAN8TRTxt"},
			{ "CAN_ID9", "CAN9Txt,CAN9Value,CAN9D0Txt,CAN9D1Txt,CAN9D2Txt,CAN9D3Txt,CAN9MaskTxt,CAN9ATxt,CAN9CTxt,CAN9BTxt,CAN9DTxt,CAN9CFTxt,CAN9ANTxt,CAN9TRTxt"},
			{ "CAN_I10", "CAN10Txt,CAN10Value,CAN10D0Txt,CAN10D1Txt,CAN10D2Txt,CAN10D3Txt,CAN10MaskTxt,CAN10ATxt,CAN10CTxt,CAN10BTxt,CAN10DTxt,CAN10CFTxt,CAN10ANTxt,CAN10TRTxt"},
			{ "CAN_I11", "CAN11Txt,CAN11Value,CAN11D0Txt,CAN11D1Txt,CAN11D2Txt,CAN11D3Txt,CAN11MaskTxt,CAN11ATxt,CAN11CTxt,CAN11BTxt,CAN11DTxt,CAN11CFTxt,CAN11ANTxt,CAN11TRTxt"},
			{ "CAN_I12", "CAN12Txt,CAN12Value,CAN12D0Txt,CAN12D1Txt,CAN12D2Txt,CAN12D3Txt,CAN12MaskTxt,CAN12ATxt,CAN12CTxt,CAN12BTxt,CAN12DTxt,CAN12CFTxt,CAN12ANTxt,CAN12TRTxt"},
			{ "CAN_I13", "CAN13Txt,CAN13Value,CAN13D0Txt,CAN13D1Txt,CAN13D2Txt,CAN13D3Txt,CAN13MaskTxt,CAN13ATxt,CAN13CTxt,CAN13BTxt,CAN13DTxt,CAN13CFTxt,CAN13ANTxt,CAN13TRTxt"},
			{ "CAN_I14", "CAN14Txt,CAN14Value,CAN14D0Txt,CAN14D1Txt,CAN14D2Txt,CAN14D3Txt,CAN14MaskTxt,CAN14ATxt,CAN14CTxt,CAN14BTxt,CAN14DTxt,CAN14CFTxt,CAN14ANTxt,CAN14TRTxt"},
			{ "CAN_I15", "CAN15Txt,CAN15Value,CAN15D0Txt,CAN15D1Txt,CAN15D2Txt,CAN15D3Txt,CAN15MaskTxt,CAN15ATxt,CAN15CTxt,CAN15BTxt,CAN15DTxt,CAN15CFTxt,CAN15ANTxt,CAN15TRTxt"},
			{ "DEV_NAME", "DeviceNameTxt"},
			{ "DIS_CFG", "DistanceCmb"},
			{ "DKEY_CFG", "DKeyTimeoutTxt,dkeyAllCb,DKeyFromiBeacon,iPkeyOn,iFmiOn,iTachoOn,NrIDsCmb"},
			{ "DKEY_LOGOFF", "actionsForEachIdLogoutTxt"},
			{ "DKEY_LOGON", "actionsForEachIdLoginTxt"},
			{ "ECO_CFG", "EcoModeCmb,Eco1Txt,Eco2Txt,Eco3Txt,Eco4Txt,Eco5Txt,Eco6Txt,EcoEvnt1Txt,EcoEvnt2Txt,EcoEvnt3Txt"},
			{ "EVENT_TEL", "EventTELcmb"},
			{ "EXTEN_CFG", "ExtenCfgCmb,Exten2CfgTxt"},
			{ "FAULT_CFG", "FaultCodesCmb"},
			{ "FILTER_CFG", "FilterCfgCmb"},
			{ "FILTER0", "Filter0Type,Filter0Par0Txt,Filter0Par1Txt,Filter0Par2Txt,Filter0Par3Txt,Filter0Par4Txt,Filter0Par5Txt,Filter0Par6Txt,Filter0Par7Txt,Filter0Par8Txt,Filter0Par9Txt,Filter0Par10Txt,Filter0Par11Txt,Filter0Par12Txt,Filter0Par13Txt"},
			{ "FILTER1", "Filter1Type,Filter1Par0Txt,Filter1Par1Txt,Filter1Par2Txt,Filter1Par3Txt,Filter1Par4Txt,Filter1Par5Txt,Filter1Par6Txt,Filter1Par7Txt,Filter1Par8Txt,Filter1Par9Txt,Filter1Par10Txt,Filter1Par11Txt,Filter1Par12Txt,Filter1Par13Txt"},
			{ "FILTER2", "Filter2Type,Filter2Par0Txt,Filter2Par1Txt,Filter2Par2Txt,Filter2Par3Txt,Filter2Par4Txt,Filter2Par5Txt,Filter2Par6Txt,Filter2Par7Txt,Filter2Par8Txt,Filter2Par9Txt,Filter2Par10Txt,Filter2Par11Txt,Filter2Par12Txt,Filter2Par13Txt"},
			{ "FILTER3", "Filter3Type,Filter3Par0Txt,Filter3Par1Txt,Filter3Par2Txt,Filter3Par3Txt,Filter3Par4Txt,Filter3Par5Txt,Filter3Par6Txt,Filter3Par7Txt,Filter3Par8Txt,Filter3Par9Txt,Filter3Par10Txt,Filter3Par11Txt,Filter3Par12Txt,Filter3Par13Txt"},
			{ "FILTER4", "Filter4Type,Filter4Par0Txt,Filter4Par1Txt,Filter4Par2Txt,Filter4Par3Txt,Filter4Par4Txt,Filter4Par5Txt,Filter4Par6Txt,Filter4Par7Txt,Filter4Par8Txt,Filter4Par9Txt,Filter4Par10Txt,Filter4Par11Txt,Filter4Par12Txt,Filter4Par13Txt"},
			{ "FILTER5", "Filter5Type,Filter5Par0Txt,Filter5Par1Txt,Filter5Par2Txt,Filter5Par3Txt,Filter5Par4Txt,Filter5Par5Txt,Filter5Par6Txt,Filter5Par7Txt,Filter5Par8Txt,Filter5Par9Txt,Filter5Par10Txt,Filter5Par11Txt,Filter5Par12Txt,Filter5Par13Txt"},
			{ "FILTER6", "Filter6Type,Filter6Par0Txt,Filter6Par1Txt,Filter6Par2Txt,Filter6Par3Txt,Filter6Par4Txt,Filter6Par5Txt,Filter6Par6Txt,Filter6Par7Txt,Filter6Par8Txt,Filter6Par9Txt,Filter6Par10Txt,Filter6Par11Txt,Filter6Par12Txt,Filter6Par13Txt"},
			{ "FILTER7", "Filter7Type,Filter7Par0Txt,Filter7Par1Txt,Filter7Par2Txt,Filter7Par3Txt,Filter7Par4Txt,Filter7Par5Txt,Filter7Par6Txt,Filter7Par7Txt,Filter7Par8Txt,Filter7Par9Txt,Filter7Par10Txt,Filter7Par11Txt,Filter7Par12Txt,Filter7Par13Txt"},
			{ "FLAG_TEL", "FlagTELcmb"},
			{ "GCI_CFG", "Gci0Txt,Gci1Txt,Gci2Txt,Gci3Txt"},
			{ "GEO_CFG", "FlagGEObox"},
			{ "GPRS_APN", "APNTxt,LoginTxt,PasswordTxt"},
			{ "GPRS_DNS", "DNS1Txt,DNS2Txt"},
			{ "GPS_CFG", "odometerPar,HRSpeedParCmb,AGPSParCmb,JammingPar,GPSRestartPar"},
			{ "GSM_CFG", "retransmitTimeout,mqttRetransmitTimeoutTxt,apnModeComboBox,gsmModeComboBox,gsmBand,lteBand,lte1Band"},
			{ "GSMMODE", "GsmModeTxt"},
			{ "IGNITION_CFG", "IgnitionSourceCmb"},
			{ "LENGTH_TEL", "LengthTelTxt"},
			{ "LIMIT_TEL", "LimitTelTxt"},
			{ "MQTT_HOST", "mqttHostTxt"},
			{ "MQTT_PORT", "mqttPortTxt"},
			{ "MQTT_TOPIC_E", "mqttEventTopicTxt"},
			{ "MQTT_TOPIC_S", "mqttStatusTopicTxt"},
			{ "MQTT_PASS", "mqttPass_txt"},
			{ "ODOMETER", "odometerVal"},
			{ "OPS_CFG", "FlagOPSbox"},
			{ "OPS_GROUP0", "OpsAction0Txt"},
			{ "OPS_GROUP1", "OpsAction1Txt"},
			{ "OPS_GROUP2", "OpsAction2Txt"},
			{ "OPS_GROUP3", "OpsAction3Txt"},
			{ "OPS_GROUP4", "OpsAction4Txt"},
			{ "PIN_NUMBER", "PINNumberTxt"},
			{ "PLANE_MODE", "PlaneModeOn"},
			{ "PULSE_CFG", "PulseCmb,PulseTxt"},
			{ "PULSE_THRESH", "PulseThreshTxt,PulseHystTxt"},
			{ "PULSOMETER", "PulsometerVal"},
			{ "REPORT_MESSAGE", "ReportMessageTxt"},
			{ "RSMBP_CFG", "RSMBPAddressTxt"},
			{ "SERVER_CLOSE", "AutoCloseConnectionCmb"},
			{ "SERVER_CODING", "CodingTypeCmb"},
			{ "SERVER_HOST", "HostTxt"},
			{ "SERVER_PORT", "PortTxt"},
			{ "SERVER_PUT_FILE", "PutFileTxt"},
			{ "SERVER_TYPE", "ConnectionTypeCmb"},
			{ "SERVICE_CFG_FILE", "ConfigFileTxt"},
			{ "SERVICE_DID_FILE", "DidFileTxt"},
			{ "SERVICE_HOST", "ServiceHostTxt"},
			{ "SERVICE_MESSAGE", "ServiceMessageTxt"},
			{ "SERVICE_OPS_FILE", "OpsFileTxt"},
			{ "SERVICE_PORT", "ServicePortTxt"},
			{ "SERVICE_TEL", "ServicePhoneNumberTxt"},
			{ "SERVICE_TEL2", "ServicePhone2NumberTxt"},
			{ "SERVICE_TEL3", "ServicePhone3NumberTxt"},
			{ "SERVICE_UPDATE_FILE", "UpdateFileTxt"},
			{ "SHOW_NAME", "ShowNameChkBox"},
			{ "SLEEP_CFG", "SleepPar0Txt,SleepPar1Cmb,SleepPar2Cmb,SleepPar3Cmb,SleepPar4Cmb,SleepPar5Txt"},
			{ "SPEED_CFG", "EcoEvnt4Txt,EcoEvnt5Txt"},
			{ "THERM_CFG", "ThermParameterTxt"},
			{ "TILT_CFG", "TiltTxt,TiltTimeTxt,TiltNumberTxt,TiltPeriodTxt"},
			{ "TOTALCAN0", "TotalCan0Txt"},
			{ "TOTALCAN1", "TotalCan1Txt"},
			{ "TOTALCAN2", "TotalCan2Txt"},
			{ "TOTALCAN3", "TotalCan3Txt"},
			{ "TOTALCAN4", "TotalCan4Txt"},
			{ "TOTALCAN5", "TotalCan5Txt"},
			{ "TOTALCAN6", "TotalCan6Txt"},
			{ "TOTALCAN7", "TotalCan7Txt"},
			{ "UPDATE_SMS", "SmsUpdate"},
			{ "USER_TEL", "UserPhoneNumberTxt"},
			{ "USER_TEL2", "UserPhone2NumberTxt"},
			{ "USER_TEL3", "UserPhone3NumberTxt"}
		};
		
		/// <summary>
		/// In1 to In4 are private static flags. Only code inside the zalsaZo class can change them.
		/// One value is shared by every form, and it stays until it is set again, even after the
		/// form that set it closes. Each flag starts false because of its explicit initializer.
		/// </summary>
		private static bool In1 = false;
		/// <summary>
		/// Shared across all forms like In1, and it starts false.
		/// </summary>
		private static bool In2 = false;
		/// <summary>
		/// Shared across all forms like In1, and it starts false.
		/// </summary>
		private static bool In3 = false;
		/// <summary>
		/// Shared across all forms like In1, and it starts false.
		/// </summary>
		private static bool In4 = false;
		/// <summary>
		/// A private static int that starts at 0. It is shared by every zalsaZo form and keeps its
		/// value for the life of the process, unless code in this class sets it again. No form gets
		/// its own copy.
		/// </summary>
		private static int HexDbg = 0;
	}
}
