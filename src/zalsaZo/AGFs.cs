/*
 * Converts between readable input-function labels and compact hex codes. convertAGFsToString turns
 * a semicolon list such as "Ignition High/Low;Analog 3 Low/High" into "101,230". Each code is
 * built as a type value, plus a channel nibble, plus a direction or ID value, all taken from the
 * three lookup tables. convertStringToAGFs reverses this: it keeps the first semicolon segment as
 * it is and decodes the hex codes in later segments back into labels, so both methods depend on
 * the same table values.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace zalsaZo
{
    public class AGFs
    {
        /// <summary>
        /// Type codes sit in bits 0x0F00, leaving 0x00F0 for a channel and the lowest bits for a
        /// direction or ID mode.
        /// </summary>
        public static Dictionary<string, UInt16> AGFsList = new Dictionary<string, UInt16>{
                {"Disabled", 0x0000},
                {"Ignition", 0x0100},
                {"Analog", 0x0200},
                {"Digital", 0x0300},
                {"Driver ID", 0x0500},
                {"Frequency", 0x0700}
        };

        public static Dictionary<string, UInt16> AGFsADList = new Dictionary<string, UInt16> {
                {"Low/High", 0x0000},
                {"High/Low", 0x0001}
        };

        /// <summary>
        /// Encoding adds 0x0010, and decoding compares this against the whole low byte.
        /// </summary>
        public static Dictionary<string, UInt16> AGFsIDList = new Dictionary<string, UInt16> {
                {"Logout/Login all", 0x0000},
                {"Logout/Login from List", 0x0010}
        };

        public static string convertAGFsToString(string key)
        {
            string value = string.Empty;

            // An empty key yields one empty segment, so the result is empty once the trailing
            // comma is cut. A segment with no known prefix adds only a comma, leaving an empty
            // slot.
            foreach (string s in key.Split(';'))
            {
                if (s.StartsWith("Disabled"))
                {
                    // The UInt16 is appended as decimal text, so this writes "0" rather than a
                    // padded hex code.
                    value += AGFsList["Disabled"];
                }
                else if (s.StartsWith("Ignition"))
                {
                    // Text after "Ignition " must match an AGFsADList key exactly or the
                    // dictionary indexer throws; "Ignition High/Low" gives 0x0101, written "101".
                    value += (AGFsList["Ignition"] + AGFsADList[s.Substring(9).Trim()]).ToString("X");
                }
                else if (s.StartsWith("Analog"))
                {
                    // The channel is the single character after "Analog ", shifted into bits 4 to
                    // 7; "Analog 3 Low/High" gives 0x0200+0x30+0, written "230".
                    value += (AGFsList["Analog"] + (Convert.ToUInt16(s.Substring(7, 1)) << 4) + AGFsADList[s.Substring(9).Trim()]).ToString("X");
                }
                else if (s.StartsWith("Digital"))
                {
                    // "Digital 2 High/Low" gives 0x0300+0x20+1, written "321".
                    value += (AGFsList["Digital"] + (Convert.ToUInt16(s.Substring(8, 1)) << 4) + AGFsADList[s.Substring(10).Trim()]).ToString("X");
                }
                else if (s.StartsWith("Driver ID"))
                {
                    // "Driver ID Logout/Login from List" gives 0x0510, written "510".
                    value += (AGFsList["Driver ID"] + AGFsIDList[s.Substring(10).Trim()]).ToString("X");
                }
                else if (s.StartsWith("Frequency"))
                {
                    value += (AGFsList["Frequency"] + AGFsADList[s.Substring(10).Trim()]).ToString("X");
                }

                value += ",";
            }

            return value.Substring(0, value.Length - 1);
        }

        public static string[] convertStringToAGFs(string key)
        {
            // Slot 0 receives the first segment unchanged, and slot 1 collects the decoded labels.
            string[] agfs = {string.Empty, string.Empty};

            int n = 0;
            foreach (string s in key.Split(';'))
            {
                if (n == 0)
                {
                    agfs[0] = s;
                    n++;
                }
                else
                {
                    foreach (string v in s.Split(','))
                    {
                        if (v.Length > 0)
                        {
                            // Text that is not hex makes Convert throw a FormatException.
                            Int32 i = Convert.ToInt32(v, 16);
                            if ((i & 0x0F00) == 0x0100)
                            {
                                // A low nibble that matches no direction gives null, which
                                // concatenates as empty text, producing "Ignition ;".
                                agfs[1] += AGFsList.Where(r => r.Value == (i & 0x0F00)).Select(r => r.Key).FirstOrDefault() + " " + AGFsADList.Where(r => r.Value == (i & 0x000F)).Select(r => r.Key).FirstOrDefault() + ";";
                            }
                            else if ((i & 0x0F00) == 0x0200 || (i & 0x0F00) == 0x0300)
                            {
                                // 0x0321 decodes to "Digital 2 High/Low".
                                agfs[1] += AGFsList.Where(r => r.Value == (i & 0x0F00)).Select(r => r.Key).FirstOrDefault() + " " + ((i & 0x00F0) >> 4) + " " + AGFsADList.Where(r => r.Value == (i & 0x000F)).Select(r => r.Key).FirstOrDefault() + ";";
                            }
                            else if ((i & 0x0F00) == 0x0500)
                            {
                                agfs[1] += AGFsList.Where(r => r.Value == (i & 0x0F00)).Select(r => r.Key).FirstOrDefault() + " " + AGFsIDList.Where(r => r.Value == (i & 0x00FF)).Select(r => r.Key).FirstOrDefault() + ";";
                            }
                            else if ((i & 0x0F00) == 0x0700)
                            {
                                agfs[1] += AGFsList.Where(r => r.Value == (i & 0x0F00)).Select(r => r.Key).FirstOrDefault() + " " + AGFsADList.Where(r => r.Value == (i & 0x000F)).Select(r => r.Key).FirstOrDefault() + ";";
                            }
                            else
                            {
                                // Appends the Disabled label after whatever was decoded so far.
                                agfs[1] += "Disabled;";
                            }
                        }
                        else
                        {
                            // An empty entry, such as the one between two adjacent commas, also
                            // decodes as Disabled.
                            agfs[1] += "Disabled;";
                        }
                    }
                }
            }

            // Removes the trailing semicolon; if no codes followed the first segment, slot 1 stays
            // empty.
            if (agfs[1].Length > 0) agfs[1] = agfs[1].Substring(0, agfs[1].Length - 1);
                return agfs;
        }
    }
}
