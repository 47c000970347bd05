using System.Collections.Generic;
using zalsaZo.Abstractions;
using Xunit;

namespace zalsaZo.Tests
{
    /// <summary>
    /// The label/code rules behind the action, alarm and auto-geofence fields and the band masks.
    /// </summary>
    public class ConverterTests
    {
        [Fact]
        public void BandKeysGiveHexMaskAndBack()
        {
            BandService.GsmKeys = new List<string> { "gsm_900_chb", "gsm_1800_chb" };
            Assert.Equal("3", BandService.GetGsmValue());
            Assert.Equal(new[] { "gsm_1800_chb", "gsm_900_chb" }, BandService.Load(BandService.GsmSettings, "3"));
            // A bit with no band of its own (0x10) is dropped, not split into other bands.
            Assert.Equal(new[] { "gsm_1800_chb", "gsm_900_chb" }, BandService.Load(BandService.GsmSettings, "13"));
            // "any" is the sum of all bands and comes back alone; "no change" stays its own entry.
            BandService.LteKeys = new List<string>();
            Assert.Equal("400a0e189f", BandService.GetLteValue());
            Assert.Equal(new[] { "lte_any_chb" }, BandService.Load(BandService.LteCatM1Settings, "400a0e189f"));
            Assert.Equal(new[] { "lte1_noChange_chb" }, BandService.Load(BandService.Lte1CatNB1Settings, "40000000"));
            Assert.Equal(new[] { "gsm_noChange_chb" }, BandService.Load(BandService.GsmSettings, "0"));
        }

        [Fact]
        public void ActionLabelsGiveCodesAndBack()
        {
            Assert.Equal("101,2,40C", Actions.convertActionsToString("Enable Output 1;2 - GPRS;Select Filter 12"));
            Assert.Equal(new ushort[] { 0x101, 0x2, 0, 0, 0, 0, 0, 0 }, Actions.convertActionsToArray("Enable Output 1;2 - GPRS"));
            // "Empty" ends the list: the codes before it stay, as in the array.
            Assert.Equal("101", Actions.convertActionsToString("Enable Output 1;Empty"));
            Assert.Equal("", Actions.convertActionsToString("Empty"));
            Assert.Equal("Enable Output 1;2 - GPRS", Actions.convertStringToActions2("101;2"));
            Assert.Equal("Empty", Actions.convertStringToActions2("0"));
            Assert.Throws<KeyNotFoundException>(() => Actions.convertActionsToString("Launch rocket"));
        }

        [Fact]
        public void AlarmLabelsGiveCodesAndBack()
        {
            Assert.Equal("101,1,310", Ewents.convertEwentsToString("Ignition High;AND;Digital 1 Low"));
            Assert.Equal("Ignition High;AND;Digital 1 Low", Ewents.convertStringToEwents("ALARM0;101,1,310")[1]);
        }

        [Fact]
        public void AutoGeofenceLabelsGiveCodesAndBack()
        {
            Assert.Equal("221", AGFs.convertAGFsToString("Analog 2 High/Low"));
            Assert.Equal("510", AGFs.convertAGFsToString("Driver ID Logout/Login from List"));
            Assert.StartsWith("Analog 2 High/Low", AGFs.convertStringToAGFs("AGF;221")[1]);
            Assert.Throws<KeyNotFoundException>(() => AGFs.convertAGFsToString("Ignition Sideways"));
        }
    }
}
