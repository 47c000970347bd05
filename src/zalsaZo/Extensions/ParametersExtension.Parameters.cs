using System.Collections.Generic;

namespace zalsaZo.Extensions
{
    public partial class ParametersExtension
    {
        /// <summary>
        /// The USB parameter table walked by the device load and save. Processed entries (true) are
        /// built by ParameterValueBuilder.BuildValue and parsed by the read switch of
        /// loadFromDevice_RunWorkerCompleted, and are named after their configuration key. The
        /// others carry the raw text of the control they name. 101-110 (odometer, pulse counter,
        /// CAN totals) and 209 (MQTT) are read and written by their own handlers.
        /// </summary>
        public List<Parameter> GetParameters()
        {
            // A new list is built on every call, so a caller may reorder or trim it without
            // affecting later calls. List order is the order the walk follows, so inserting an
            // entry in the middle changes when it is handled relative to its neighbours. Neither
            // the number nor the name is unique. FILTER0 appears at both 2 and 50, and 111 appears
            // twice, differing only in the fourth argument. A lookup by name alone or by number
            // alone can therefore match two entries. Numbers 100 and 113-128 have no entry here.
            return new List<Parameter>
            {
                new Parameter(2, "FILTER0", true), new Parameter(3, "ADC2_CFG", true), new Parameter(4, "FAULT_CFG", true),
                new Parameter(5, "DeviceNameTxt", false), new Parameter(6, "ServicePhoneNumberTxt", false),
                new Parameter(7, "UserPhoneNumberTxt", false),
                new Parameter(8, "GPRS_APN", true), new Parameter(9, "GPRS_DNS", true),
                new Parameter(10, "HostTxt", false), new Parameter(11, "PortTxt", false), new Parameter(12, "PutFileTxt", false),
                new Parameter(13, "SERVER_TYPE", true), new Parameter(14, "SERVER_CLOSE", true), new Parameter(15, "SERVER_CODING", true),
                new Parameter(16, "ServiceMessageTxt", false), new Parameter(17, "ReportMessageTxt", false),
                new Parameter(18, "ForwardMessageTxt", false),
                new Parameter(19, "ECO_CFG", true), new Parameter(20, "ACCIDENT_CFG", true),
                new Parameter(21, "LowBatMessageTxt", false),
                new Parameter(22, "DEVICE0", true), new Parameter(23, "DEVICE1", true), new Parameter(24, "DEVICE2", true),
                new Parameter(25, "DEVICE3", true), new Parameter(26, "DEVICE4", true), new Parameter(27, "DEVICE5", true),
                new Parameter(28, "DEVICE6", true), new Parameter(29, "DEVICE7", true),
                new Parameter(30, "IGNITION_CFG", true), new Parameter(31, "EXTEN_CFG", true), new Parameter(32, "TPMS_CFG", true),
                new Parameter(33, "RSMBPAddressTxt", false),
                // CAN_CFG must come before the CAN channels: their read looks up the car it selects.
                new Parameter(34, "CAN_CFG", true),
                new Parameter(35, "CAN_ID0", true), new Parameter(36, "CAN_ID1", true), new Parameter(37, "CAN_ID2", true),
                new Parameter(38, "CAN_ID3", true), new Parameter(39, "CAN_ID4", true), new Parameter(40, "CAN_ID5", true),
                new Parameter(41, "CAN_ID6", true), new Parameter(42, "CAN_ID7", true),
                new Parameter(43, "ServicePhone2NumberTxt", false), new Parameter(44, "ServicePhone3NumberTxt", false),
                new Parameter(45, "ADC_CFG", true), new Parameter(46, "LOG_EREP", true), new Parameter(47, "DKEY_CFG", true),
                new Parameter(48, "DKEY_LOGON", true), new Parameter(49, "DKEY_LOGOFF", true),
                new Parameter(50, "FILTER0", true), new Parameter(51, "FILTER1", true), new Parameter(52, "FILTER2", true),
                new Parameter(53, "FILTER3", true), new Parameter(54, "FILTER4", true), new Parameter(55, "FILTER5", true),
                new Parameter(56, "FILTER6", true), new Parameter(57, "FILTER7", true),
                new Parameter(58, "UserPhone2NumberTxt", false), new Parameter(59, "UserPhone3NumberTxt", false),
                new Parameter(60, "GPS_CFG", true), new Parameter(61, "GSM_CFG", true),
                new Parameter(62, "ServiceHostTxt", false), new Parameter(63, "ServicePortTxt", false),
                new Parameter(64, "UpdateFileTxt", false), new Parameter(65, "ConfigFileTxt", false),
                new Parameter(66, "DidFileTxt", false), new Parameter(67, "OpsFileTxt", false),
                new Parameter(68, "FLAG_TEL", true), new Parameter(69, "LengthTelTxt", false), new Parameter(70, "EVENT_TEL", true),
                new Parameter(71, "GEO_CFG", true), new Parameter(72, "GsmModeTxt", false), new Parameter(73, "FILTER_CFG", true),
                new Parameter(74, "LimitTelTxt", false), new Parameter(75, "ActionMessageTxt", false),
                new Parameter(76, "OPS_CFG", true),
                new Parameter(77, "OPS_GROUP0", true), new Parameter(78, "OPS_GROUP1", true), new Parameter(79, "OPS_GROUP2", true),
                new Parameter(80, "OPS_GROUP3", true), new Parameter(81, "OPS_GROUP4", true),
                new Parameter(82, "SLEEP_CFG", true), new Parameter(83, "ThermParameterTxt", false), new Parameter(84, "TILT_CFG", true),
                new Parameter(85, "ACT_GROUP0", true), new Parameter(86, "ACT_GROUP1", true),
                new Parameter(87, "ACT_GROUP2", true), new Parameter(88, "ACT_GROUP3", true),
                new Parameter(89, "ALARM0", true), new Parameter(90, "ALARM1", true),
                new Parameter(91, "ALARM2", true), new Parameter(92, "ALARM3", true),
                new Parameter(93, "AGF_CFG", true), new Parameter(94, "PULSE_CFG", true), new Parameter(95, "GCI_CFG", true),
                new Parameter(96, "PULSE_THRESH", true), new Parameter(97, "PLANE_MODE", true), new Parameter(98, "DIS_CFG", true),
                new Parameter(99, "UPDATE_SMS", true),
                // Only firmware 6.x and 7.x have the Bluetooth setting (see ConnectToiBeacon).
                new Parameter(111, "BLUETOOTH", true, "6"), new Parameter(111, "BLUETOOTH", true, "7"),
                new Parameter(112, "SHOW_NAME", true),
                // The server port again, written reversed by saveToDevice; the read switch ignores it.
                new Parameter(129, "SERVER_PORT", true),
            };
        }
    }
}
