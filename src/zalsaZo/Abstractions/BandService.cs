/*
 * Maps checkbox-style keys to band bitmask values and converts between a selection of keys and a
 * lowercase hex string. The three Get*Value methods read the mutable static key lists. When a list
 * is empty, they fall back to the matching "any" key, then sum the mapped values. Load goes the
 * other way, splitting a hex string back into keys from a given table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zalsaZo.Abstractions
{
    public static class BandService
    {
        public static Dictionary<string, long> GsmSettings = new Dictionary<string, long>
        {
            { "gsm_noChange_chb", 0x00 },
            { "gsm_900_chb", 0x01 },
            { "gsm_1800_chb", 0x02 },
            { "gsm_850_chb", 0x04 },
            { "gsm_1900_chb", 0x08 },
            { "gsm_any_chb", 0x0F }
        };

        /// <summary>
        /// Each "any" value equals the sum of every band entry in its table (here 0x400A0E189F), so
        /// Load maps that full mask back to the single "any" key rather than to the individual
        /// bands.
        /// </summary>
        public static Dictionary<string, long> LteCatM1Settings = new Dictionary<string, long>
        {
            { "lte_noChange_chb", 0x40000000 },
            { "lte_B1_chb", 0x01 },
            { "lte_B2_chb", 0x02 },
            { "lte_B3_chb", 0x04 },
            { "lte_B4_chb", 0x08 },
            { "lte_B5_chb", 0x10 },
            { "lte_B8_chb", 0x80 },
            { "lte_B12_chb", 0x800 },
            { "lte_B13_chb", 0x1000 },
            { "lte_B18_chb", 0x20000 },
            { "lte_B19_chb", 0x40000 },
            { "lte_B20_chb", 0x80000 },
            { "lte_B26_chb", 0x2000000 },
            { "lte_B28_chb", 0x8000000 },
            { "lte_B39_chb", 0x4000000000 },
            { "lte_any_chb", 0x400A0E189F },

        };

        public static Dictionary<string, long> Lte1CatNB1Settings = new Dictionary<string, long>
        {
            { "lte1_noChange_chb", 0x40000000 },
            { "lte1_B1_chb", 0x01 },
            { "lte1_B2_chb", 0x02 },
            { "lte1_B3_chb", 0x04 },
            { "lte1_B4_chb", 0x08 },
            { "lte1_B5_chb", 0x10 },
            { "lte1_B8_chb", 0x80 },
            { "lte1_B12_chb", 0x800 },
            { "lte1_B13_chb", 0x1000 },
            { "lte1_B18_chb", 0x20000 },
            { "lte1_B19_chb", 0x40000 },
            { "lte1_B20_chb", 0x80000 },
            { "lte1_B26_chb", 0x2000000 },
            { "lte1_B28_chb", 0x8000000 },
            { "lte1_any_chb", 0xA0E189F },

        };
        /// <summary>
        /// Shared, publicly replaceable selections; the getters below reassign them to the "any"
        /// key whenever they are found empty.
        /// </summary>
        public static List<string> GsmKeys = new List<string> { "gsm_any_chb", };
        public static List<string> LteKeys = new List<string> { "lte_any_chb" };
        public static List<string> Lte1Keys = new List<string> { "lte1_any_chb" };

        public static String GetGsmValue()
        {
            if (!GsmKeys.Any())
            {
                GsmKeys = new List<string> { "gsm_any_chb" };
            }
            // Values are summed, not ORed, so a key listed twice, or an "any" key next to a band,
            // adds its bits twice. For example, gsm_900_chb plus gsm_1800_chb gives 1 + 2 = 3,
            // returned as "3". An unknown key throws KeyNotFoundException.
            return GsmKeys.Sum(gsmKey => GsmSettings[gsmKey]).ToString("X").Replace("0x", string.Empty).ToLower();
        }

        public static String GetLteValue()
        {
            if (!LteKeys.Any())
            {
                LteKeys = new List<string> { "lte_any_chb" };
            }
            return LteKeys.Sum(lteKey => LteCatM1Settings[lteKey]).ToString("X").Replace("0x", string.Empty).ToLower();
        }

        public static String GetLte1Value()
        {
            if (!Lte1Keys.Any())
            {
                Lte1Keys = new List<string> { "lte1_any_chb" };
            }
            return Lte1Keys.Sum(lteKey => Lte1CatNB1Settings[lteKey]).ToString("X").Replace("0x", string.Empty).ToLower();
        }

        public static List<string> Load(Dictionary<string, long> conf, string gsmVal)
        {
            var output = new List<string>();
            // A string that is not valid hex throws FormatException here.
            var hex = Convert.ToInt64(gsmVal, 16);
            // Greedy decomposition from the largest candidate down. For "3" against the GSM table,
            // 0x02 is taken (leaving 1), then 0x01, giving gsm_1800_chb and gsm_900_chb. A zero
            // value only matches when the input is zero, so "0" yields just the no-change key.
            var ordered = conf.Where(x=> x.Value <= hex).OrderByDescending(x=> x.Value);
            foreach (var confValue in ordered)
            {   // must contain all of its bits
                if ((hex & confValue.Value) == confValue.Value && (confValue.Value != 0 || hex == 0))
                {
                    hex = checked(hex - confValue.Value);
                    output.Add(confValue.Key);
                }
                if (hex <= 0) break;
            }
            
            return output;
        }
    }
    
}
