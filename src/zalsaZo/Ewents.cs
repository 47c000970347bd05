/*
 * Converts between readable event descriptions and compact hexadecimal event codes. Three value
 * tables hold the codes. Each event type has a base code in bits 8-11, and each state or driver
 * action adds an offset in the low bits. Channel numbers go into bits 4-7. convertEwentsToString
 * splits a semicolon list of descriptions and emits comma-separated hex codes.
 * convertStringToEwents reads a semicolon record, keeps its first field as is, and rebuilds
 * descriptions from the later fields' codes by masking and reverse lookup in the same tables. Both
 * methods are static and share only these tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace zalsaZo
{
    public class Ewents
    {
        /// <summary>
        /// Base code per event type. Ignition, Eco Driving Event, Low Speed Threshold and High
        /// Speed Threshold all have 0x1 in bits 8-11 and differ only in bits 4-7, so the decoder
        /// tests them with 0x0ff0 or 0x0fff masks rather than 0x0f00.
        /// </summary>
        public static Dictionary<string, ushort> EwentsList = new Dictionary<string, ushort>
        {
            { "OR", 0x0000 },
            { "AND", 0x0001 },
            { "Ignition", 0x0100 },
            { "Analog", 0x0200 },
            { "Digital", 0x0300 },
            { "Movement", 0x0400 },
            { "Driver ID", 0x0500 },
            { "AutoGeofencing", 0x0600 },
            { "Frequency", 0x0700 },
            { "CAN", 0x0800 },
            { "No Drone", 0x0900 },
            { "Eco Driving Event", 0x0111 },
            { "Low Speed Threshold", 0x0121 },
            { "High Speed Threshold", 0x0130 }

        };

        /// <summary>
        /// State offset added to the low nibble. Low adds nothing, so Ignition Low encodes as
        /// 0x0100 and Ignition High as 0x0101.
        /// </summary>
        public static Dictionary<string, ushort> EwentsADList = new Dictionary<string, ushort>
        {
            { "Low", 0x0000 },
            { "High", 0x0001 }
        };

        /// <summary>
        /// Driver ID action offset added to the low byte, giving 0x0500, 0x0501 or 0x0511. The
        /// decoder masks with 0x00ff to read it back.
        /// </summary>
        public static Dictionary<string, ushort> EwentsIDList = new Dictionary<string, ushort>
        {
            { "Logout", 0x0000 },
            { "Login", 0x0001 },
            { "From List", 0x0011 }
        };

        /// <summary>
        /// Each description must start with an event name, and any channel and state must sit at
        /// fixed offsets after it; for example, the state in 'Frequency High' is read from index
        /// 10. A state word missing from the table throws KeyNotFoundException. A token matching no
        /// name adds nothing but still gets its comma.
        /// </summary>
        public static string convertEwentsToString(string key)
        {
            string convertedStr = string.Empty;
            string[] strs = key.Split(';');
            
            foreach (string str in strs)
            {
                if (str.StartsWith("OR"))
                {
                    // X formatting drops leading zeros, so OR becomes "0", AND becomes "1" and
                    // Ignition High becomes "101".
                    convertedStr += Ewents.EwentsList["OR"].ToString("X");
                }
                else if (str.StartsWith("AND"))
                {
                    convertedStr += Ewents.EwentsList["AND"].ToString("X");
                }
                else if (str.StartsWith("Ignition"))
                {
                    convertedStr += (Ewents.EwentsList["Ignition"] + Ewents.EwentsADList[str.Substring(9).Trim()]).ToString("X");
                }
                else if (str.StartsWith("Analog"))
                {
                    // Only the one character after 'Analog ' is read as the channel, so channels
                    // 0-9 fit. 'Analog 3 Low' gives 0x0200 + (3 << 4) + 0 = 0x230, written "230".
                    // A non-digit there throws FormatException.
                    convertedStr += (Ewents.EwentsList["Analog"] + (Convert.ToUInt16(str.Substring(7, 1)) << 4) + Ewents.EwentsADList[str.Substring(9).Trim()]).ToString("X");
                }
                else if (str.StartsWith("Digital"))
                {
                    convertedStr += (Ewents.EwentsList["Digital"] + (Convert.ToUInt16(str.Substring(8, 1)) << 4) + Ewents.EwentsADList[str.Substring(10).Trim()]).ToString("X");
                }
                else if (str.StartsWith("Movement"))
                {
                    convertedStr += Ewents.EwentsList["Movement"].ToString("X");
                }
                else if (str.StartsWith("Driver ID"))
                {
                    convertedStr += (Ewents.EwentsList["Driver ID"] + Ewents.EwentsIDList[str.Substring(10).Trim()]).ToString("X");
                }
                else if (str.StartsWith("AutoGeofencing"))
                {
                    convertedStr += Ewents.EwentsList["AutoGeofencing"].ToString("X");
                }
                else if (str.StartsWith("Frequency"))
                {
                    convertedStr += (Ewents.EwentsList["Frequency"] + Ewents.EwentsADList[str.Substring(10).Trim()]).ToString("X");
                }
                else if (str.StartsWith("CAN"))
                {
                    // 'CAN 1 High' gives 0x0800 + 0x10 + 1 = 0x811.
                    convertedStr += (Ewents.EwentsList["CAN"] + (Convert.ToUInt16(str.Substring(4, 1)) << 4) + Ewents.EwentsADList[str.Substring(6).Trim()]).ToString("X");
                }
                else if (str.StartsWith("No Drone"))
                {
                    convertedStr += Ewents.EwentsList["No Drone"].ToString("X");
                }
                else if (str.StartsWith("Eco Driving Event"))
                {
                    convertedStr += Ewents.EwentsList["Eco Driving Event"].ToString("X");
                }
                else if (str.StartsWith("Low Speed Threshold"))
                {
                    convertedStr += Ewents.EwentsList["Low Speed Threshold"].ToString("X");
                }
                else if (str.StartsWith("High Speed Threshold"))
                {
                    // The state starts after the 21-character 'High Speed Threshold ' prefix, so
                    // 'High Speed Threshold High' encodes as 0x131.
                    convertedStr += (Ewents.EwentsList["High Speed Threshold"] + Ewents.EwentsADList[str.Substring(21).Trim()]).ToString("X");
                }


                convertedStr += ",";
            }
            // Drops the trailing comma. An empty key still splits into one empty token plus one
            // comma, so the result is an empty string.
            return convertedStr.Substring(0, convertedStr.Length - 1);
        }

        /// <summary>
        /// Returns two strings: the first semicolon field unchanged, and the descriptions decoded
        /// from every later field, joined by semicolons. With no semicolon in key, the second
        /// string stays empty.
        /// </summary>
        public static string[] convertStringToEwents(string key)
        {
            string[] convertedWPs = new string[] { string.Empty, string.Empty };

            int i = 0;
            foreach (var entry in key.Split(';'))
            {
                // The first field is copied into slot 0 and never decoded.
                if (i == 0)
                {
                    convertedWPs[0] = entry;
                    i++;
                    continue;
                }
                foreach (string str in entry.Split(','))
                {
                    if (str.Length > 0)
                    {
                        // Non-hex text throws FormatException. Only the low 12 bits are tested
                        // below, so bits 12-15 are ignored.
                        int hex = Convert.ToInt32(str, 16);

                        // OR and AND must match all 12 bits, so any other code with a zero type
                        // nibble falls through to Empty.
                        if ((hex & 0x0fff) == 0x0000)
                        {
                            convertedWPs[1] += "OR;";
                        }

                        else if ((hex & 0x0fff) == 0x0001)
                        {
                            convertedWPs[1] += "AND;";
                        }

                        else if ((hex & 0x0ff0) == 0x0100)
                        {
                            // Name and state come from reverse lookup by value. A state nibble
                            // missing from the table gives null, which concatenates as nothing, so
                            // 0x105 yields 'Ignition ;'.
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0f00)).Select(r => r.Key).FirstOrDefault() + " " + Ewents.EwentsADList.Where(r => r.Value == (hex & 0x000f)).Select(r => r.Key).FirstOrDefault() + ";";
                        }

                        else if ((hex & 0x0f00) == 0x0200 || (hex & 0x0f00) == 0x0300 || (hex & 0x0f00) == 0x0800)
                        {
                            // Rebuilds the encoder's 'Name channel state' form, so 0x230 gives
                            // 'Analog 3 Low'.
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0f00)).Select(r => r.Key).FirstOrDefault() + " " + ((hex & 0x00f0) >> 4) + " " + Ewents.EwentsADList.Where(r => r.Value == (hex & 0x000f)).Select(r => r.Key).FirstOrDefault() + ";";
                        }

                        else if ((hex & 0x0f00) == 0x0400)
                        {
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0f00)).Select(r => r.Key).FirstOrDefault() + ";";
                        }

                        else if ((hex & 0x0f00) == 0x0500)
                        {
                            // 0x511 yields 'Driver ID From List'.
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0f00)).Select(r => r.Key).FirstOrDefault() + " " + Ewents.EwentsIDList.Where(r => r.Value == (hex & 0x00ff)).Select(r => r.Key).FirstOrDefault() + ";";
                        }

                        else if ((hex & 0x0f00) == 0x0600)
                        {
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0f00)).Select(r => r.Key).FirstOrDefault() + ";";
                        }

                        else if ((hex & 0x0f00) == 0x0700)
                        {
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0f00)).Select(r => r.Key).FirstOrDefault() + " " + Ewents.EwentsADList.Where(r => r.Value == (hex & 0x000f)).Select(r => r.Key).FirstOrDefault() + ";";
                        }

                        else if ((hex & 0x0f00) == 0x0900)
                        {
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0f00)).Select(r => r.Key).FirstOrDefault() + ";";
                        }
                        else if ((hex & 0x0fff) == 0x0111)
                        {
                            // These fixed codes match only exactly. For instance, 0x112 fails
                            // every branch and ends in Empty.
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0fff)).Select(r => r.Key).FirstOrDefault() + ";";
                        }
                        else if ((hex & 0x0fff) == 0x0121)
                        {
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0fff)).Select(r => r.Key).FirstOrDefault() + ";";
                        }
                        else if ((hex & 0x0ff0) == 0x0130)
                        {
                            convertedWPs[1] += Ewents.EwentsList.Where(r => r.Value == (hex & 0x0ff0)).Select(r => r.Key).FirstOrDefault() + " " + Ewents.EwentsADList.Where(r => r.Value == (hex & 0x000f)).Select(r => r.Key).FirstOrDefault() + ";";
                        }
                        else
                        {
                            // This is assignment, not append: an unknown code replaces every
                            // description gathered so far with 'Empty;', and later codes are still
                            // appended after it.
                            convertedWPs[1] = "Empty;";
                        }
                    }
                    else
                    {
                        // An empty token, such as one left by a trailing comma, resets the result
                        // the same way.
                        convertedWPs[1] = "Empty;";
                    }
                }
            }

            if (convertedWPs[1].Length > 0)
            {
                // Removes the final semicolon, so a lone unknown code returns 'Empty'.
                convertedWPs[1] = convertedWPs[1].Substring(0, convertedWPs[1].Length - 1);
            }

            return convertedWPs;
        }
    }
}
