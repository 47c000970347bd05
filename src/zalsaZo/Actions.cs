/*
 * Converts between action labels, such as "Enable Output 3" joined by ';', and the 16-bit action
 * codes in ActionsList. Labels of numbered actions add their number to a base code from the table,
 * and other labels are looked up directly. The two encoders build either a fixed eight-slot ushort
 * array or a comma-separated hex string. The decoders read hex codes back into labels by testing
 * bit groups: a code with only the low nibble set stands alone, and a code with bits 8-11 set has
 * a type and a number in its low byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace zalsaZo
{
  public class Actions
  {
    /// <summary>
    /// Codes below 0x10 are standalone actions. The codes 0x100 to 0x500 are bases that a number is
    /// added to, and 0x110 is the base for the 2-second output. The encoders look up these keys by
    /// exact text.
    /// </summary>
    public static Dictionary<string, ushort> ActionsList = new Dictionary<string, ushort>()
    {
    {"1 - Save GPS Position", 0x0001},
    {"2 - GPRS", 0x0002},
    {"3 - SMS", 0x0003},
    {"4 - GPRS + SMS", 0x0004},
    {"5 - CALL", 0x0005},
    {"6 - GPRS + CALL", 0x0006},
    {"7 - SMS + CALL", 0x0007},
    {"8 - GPRS + SMS + CALL", 0x0008},
    {"Enable movment sensor", 0x0009},
    {"Disable accelerometer", 0x000A},
    {"Enable Out on 2s", 0x0100 | 0x0010},
    {"Enable Output", 0x0100},
    {"Disable Output", 0x0200},
    {"Toggle Output", 0x0300},
    {"Select Filter", 0x0400},
    {"Do Action Group", 0x0500}
    };

    public static ushort[] convertActionsToArray(string key)
    {
      // The array has eight slots, and slots left unused hold 0, the code the decoders show as
      // "Empty".
      ushort[] tmp = new ushort[8]; Array.Clear(tmp, 0, 8);
      byte cnt = 0;
      foreach (string t in key.Split(new char[] { ';' }))
      {
        if (t.StartsWith("Disable Output"))
        {
          // Substring(15) skips the label and the space after it, and the number is added to the
          // base: "Disable Output 4" gives 0x200 + 4 = 0x204.
          tmp[cnt] = (ushort)(ActionsList["Disable Output"] + Convert.ToUInt16(t.Substring(15)));
        }
        else
        if (t.StartsWith("Enable Output"))
        {
          tmp[cnt] = (ushort)(ActionsList["Enable Output"] + Convert.ToUInt16(t.Substring(14)));
        }
        else
        if (t.StartsWith("Enable Out on 2s"))
        {
          // "Enable Out on 2s 3" gives 0x110 + 3 = 0x113.
          tmp[cnt] = (ushort)(ActionsList["Enable Out on 2s"] + Convert.ToUInt16(t.Substring(17)));
        }
        else
        if (t.StartsWith("Toggle Output"))
        {
          tmp[cnt] = (ushort)(ActionsList["Toggle Output"] + Convert.ToUInt16(t.Substring(14)));
        }
        else
        if (t.StartsWith("Select Filter"))
        {
          tmp[cnt] = (ushort)(ActionsList["Select Filter"] + Convert.ToUInt16(t.Substring(14)));
        }
        else
        if (t.StartsWith("Do Action Group"))
        {
          // The offset 16 is the length of "Do Action Group" plus its space.
          tmp[cnt] = (ushort)(ActionsList["Do Action Group"] + Convert.ToUInt16(t.Substring(16)));
        }
        else
        if (t.StartsWith("Send SMS"))
        {
          if (t.Substring(9) == "Service Phone")
          {
            tmp[cnt] = ActionsList["Send SMS"];
          }
          else
          {
            tmp[cnt] = (ushort)(ActionsList["Send SMS"] + 1);
          }
        }
        else
        if (t.StartsWith("Call"))
        {
          if (t.Substring(5) == "Service Phone")
          {
            tmp[cnt] = ActionsList["Call"];
          }
          else
          {
            tmp[cnt] = (ushort)(ActionsList["Call"] + 1);
          }
        }
        else
        if (t.StartsWith("Empty"))
        {
          // "Empty" writes 0 and stops the loop, so any labels after it are ignored.
          tmp[cnt] = 0;
          break;
        }
        else
        {
          // Any other label must match a table key exactly after trimming, for example "3 - SMS"
          // gives 3. An unknown label makes the Dictionary indexer throw KeyNotFoundException.
          tmp[cnt] = ActionsList[t.Trim()];
        }
        // The slot index advances only after a slot is filled.
        cnt++;
      }
      return tmp;
    }

    /// <summary>
    /// The hex form of the same codes, in upper case with no leading zeros, for example "Enable
    /// Output 2;Toggle Output 1" gives "102,301".
    /// </summary>
    public static string convertActionsToString(string key)
    {
      string tmp = string.Empty;
      foreach (string t in key.Split(new char[] { ';' }))
      {
        if (t.StartsWith("Disable Output"))
        {
          tmp += (ActionsList["Disable Output"] + Convert.ToUInt16(t.Substring(15))).ToString("X");
        }
        else
        if (t.StartsWith("Enable Output"))
        {
          tmp += (ActionsList["Enable Output"] + Convert.ToUInt16(t.Substring(14))).ToString("X");
        }
        else
        if (t.StartsWith("Enable Out on 2s"))
        {
          tmp += (ActionsList["Enable Out on 2s"] + Convert.ToUInt16(t.Substring(17))).ToString("X");
        }
        else
        if (t.StartsWith("Toggle Output"))
        {
          tmp += (ActionsList["Toggle Output"] + Convert.ToUInt16(t.Substring(14))).ToString("X");
        }
        else
        if (t.StartsWith("Select Filter"))
        {
          tmp += (ActionsList["Select Filter"] + Convert.ToUInt16(t.Substring(14))).ToString("X");
        }
        else
        if (t.StartsWith("Do Action Group"))
        {
          tmp += (ActionsList["Do Action Group"] + Convert.ToUInt16(t.Substring(16))).ToString("X");
        }
        else
        if (t.StartsWith("Empty"))
        {
          // Ends the list and keeps the codes before it, as the array variant does; alone it
          // gives "".
          if (tmp.Length == 0)
            tmp = ",";
          break;
        }
        else
        {
          tmp += ActionsList[t.Trim()].ToString("X");
        }
        // Every code is followed by a comma, and the final Substring drops the last one.
        tmp += ",";
      }
      return tmp.Substring(0, tmp.Length - 1);
    }

    /// <summary>
    /// The first ';' segment is returned unchanged in element 0. The codes of all later segments
    /// are decoded into element 1 as ';'-separated labels.
    /// </summary>
    public static string[] convertStringToActions(string key)
    {
      string[] outR = new string[] { string.Empty, string.Empty };
      int index = 0;
      foreach (string t in key.Split(new char[] { ';' }))
      {
        if (index == 0)
        {
          outR[index] = t;
          index++;
        }
        else
        {
          foreach (string k in t.Split(new char[] { ',' }))
          {
            if (k.Length > 0)
            {
              int val = Convert.ToInt32(k, 16);
              // Only the low nibble set means a plain table code, and 0 means "Empty". Only bits
              // 4-7 set means a phone action. Anything else has a type in bits 8-11.
              if ((val & 0xFF0) == 0x000)
              {
                if (val == 0x000)
                {
                  outR[index] += "Empty;";
                }
                else
                {
                  outR[index] += ActionsList.Where(r => r.Value == val).Select(r => r.Key).FirstOrDefault() + ";";
                }
              }
              else
              if ((val & 0xF00) == 0x000)
              {
                // The middle nibble alone is looked up as the key, and a low nibble of 1 selects
                // "User Phone"; any other value selects "Service Phone".
                outR[index] += ActionsList.Where(r => r.Value == (val & 0x0F0)).Select(r => r.Key).FirstOrDefault();
                if ((val & 0x00F) == 0x0001)
                {
                  outR[index] += " User Phone;";
                }
                else
                {
                  outR[index] += " Service Phone;";
                }
              }
              else
              {
                // Bits 8-11 give the action type, and the low byte is printed as its decimal
                // number. For example, 0x40C gives "Select Filter 12"; 0x110 to 0x11F are
                // "Enable Out on 2s" 0 to 15.
                int type = (val & 0xFF0) == 0x110 ? 0x110 : val & 0xF00;
                outR[index] += ActionsList.Where(r => r.Value == type).Select(r => r.Key).FirstOrDefault() + " " + ((val & 0x0FF) - (type & 0x0FF)) + ";";
              }
            }
            else
            {
              // An empty piece replaces the text gathered so far with "Empty;".
              outR[index] = "Empty;";
            }
          }
        }
      }
      // index becomes 1 once the first segment is read, so this trims the trailing ';' from the
      // decoded labels.
      if (outR[index].Length > 0)
      {
        outR[index] = outR[index].Substring(0, outR[index].Length - 1);
      }
      return outR;
    }

    /// <summary>
    /// Decodes one ';'-separated list of hex codes into labels, using the same bit tests as
    /// convertStringToActions. Empty pieces and zero codes are skipped.
    /// </summary>
    public static string convertStringToActions2(string key)
    {
      string outR = string.Empty;
      foreach(string k in key.Split(';'))
      {
        if (k.Length > 0)
        {
          int val = Convert.ToInt32(k, 16);
          if (val != 0)
          {
            if ((val & 0xFF0) == 0x000)
            {
              outR += ActionsList.Where(r => r.Value == val).Select(r => r.Key).FirstOrDefault() + ";";
            }
            else
            if ((val & 0xF00) == 0x000)
            {
              outR += ActionsList.Where(r => r.Value == (val & 0x0F0)).Select(r => r.Key).FirstOrDefault();
              if ((val & 0x00F) == 0x0001)
              {
                outR += " User Phone;";
              }
              else
              {
                outR += " Service Phone;";
              }
            }
            else
            {
              // For example, 0x305 gives type 0x300 and the label "Toggle Output 5".
              int type = (val & 0xFF0) == 0x110 ? 0x110 : val & 0xF00;
              outR += ActionsList.Where(r => r.Value == type).Select(r => r.Key).FirstOrDefault() + " " + ((val & 0x0FF) - (type & 0x0FF)) + ";";
            }
          }
        }
      }
      if (outR.Length > 0)
      {
        outR = outR.Substring(0, outR.Length - 1);
      }
      else
      {
        // A list with no nonzero codes is reported as "Empty".
        outR = "Empty";
      }
      return outR;
    }
  }
}
