/*
 * When the shared progressWorker finishes a device read, this handler detaches itself and turns
 * the returned parameter dictionary into values on the form's setup tabs. A cancelled run only
 * resets the progress window. On the "Wireless" connection, an exception result becomes status
 * text and a dictionary result is walked entry by entry. Entries flagged Processing are marshalled
 * one at a time to the UI thread through Invoke, where a switch on the parameter number splits the
 * comma-separated value into text boxes, combo indices and check boxes. Other entries go verbatim
 * into the control that FindControl returns for the parameter's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zalsaZo
{
  public partial class zalsaZo : System.Windows.Forms.Form
  {
    /// <summary>
    /// Runs when the background read finishes. It spreads the device's parameter dictionary over
    /// the setup controls. Only the wireless path fills the screen, and only when the worker
    /// returned a result.
    /// </summary>
    private void loadFromDevice_RunWorkerCompleted(
      object sender,
      System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      // The handler unsubscribes itself first, so the shared progressWorker can be re-wired for
      // the next job without this handler running again.
      this.progressWorker.RunWorkerCompleted -= new System.ComponentModel.RunWorkerCompletedEventHandler(this.loadFromDevice_RunWorkerCompleted);
      // On cancel the progress window is reset and no control is touched, so the screen keeps
      // whatever it showed before the read.
      if (e.Cancelled)
      {
        // Resetting the bar and status is the whole cancel path. e.Result is never read here,
        // which matters because RunWorkerCompletedEventArgs.Result throws
        // InvalidOperationException when Cancelled is true.
        this.progressWindow.progressBar.Value = 0;
        this.progressWindow.StatusTxt.Text = "Canceled";
      }
      else
        {
            // This compares against the visible combo text. If that list item is renamed, the
            // whole load is silently skipped.
            if (this.myConnect.connectionTypeCB.Text == "Wireless")
            {
                // The start message is logged before the result is inspected, so it also appears
                // when the result is an exception or null. Reading e.Result below throws when
                // DoWork itself ended in an unhandled exception (e.Error set). The message branch
                // therefore covers only a worker that returns its exception as the result value.
                Logs.Log.LogMessage(String.Format("Started reading configuration from wireless GLP 1.5"));
                // A null result leaves every control unchanged. A failed read returns its
                // exception as the result, and its message is shown in the progress window.
                if (e.Result is Exception error)
                    this.progressWindow.StatusTxt.Text = error.Message;
                else if (e.Result != null)
                {
                    // These run before the loop. The APN and GSM mode selectors stay disabled and
                    // reset, and the MQTT retransmit timeout reads "0" unless parameter 61 carries
                    // a second field.
                    apnModeComboBox.Enabled = false;
                    gsmModeComboBox.Enabled = false;
                    mqttRetransmitTimeoutTxt.Text = "0";
                    // Index 0 needs each list to hold at least one item. An empty list makes this
                    // assignment throw before the loop starts, and then no parameter is loaded.
                    apnModeComboBox.SelectedIndex = 0;
                    gsmModeComboBox.SelectedIndex = 0;
                    // The "as" cast yields null if Result holds another type, and the foreach
                    // below would then throw.
                    Dictionary<Parameter, string> paramList = e.Result as Dictionary<Parameter, string>;
                    // Each entry is handled on its own. An error in one parameter, whether thrown
                    // or swallowed, ends only that entry's work, and the next pair is still
                    // processed. Entries are taken in the dictionary's enumeration order. That
                    // order also decides which write wins when two parameters fill the same
                    // controls, as parameters 2 and 50 do for the Filter0 boxes.
                    foreach (KeyValuePair<Parameter, string> keyValuePair in paramList)
                    {
                        // Parameters flagged Processing go through the switch on Key.Number. The
                        // others are copied raw into the control that has the parameter's name.
                        if (keyValuePair.Key.Processing)
                        {
                            // fields lives outside the lambda and starts as null for each
                            // parameter. Cases that split overwrite it before any read. The
                            // one-value cases, such as 4, 13, 46 and 98, leave it null because
                            // they parse keyValuePair.Value whole.
                            string[] fields = null;
                            // Invoke blocks until the lambda has finished on the UI thread.
                            // Parameters are therefore applied strictly one after another, and
                            // fields and keyValuePair are never in use by two parameters at once.
                            try
                            {
                                // Each parameter is marshalled to the UI thread separately. The
                                // try around Invoke logs an exception from one parameter and moves
                                // on to the next, so one malformed value does not stop the rest.
                                this.Invoke((Action)(() =>
                                {
                                    // The raw value is logged before any parsing. Each processed
                                    // parameter leaves one line with its unparsed text, even when
                                    // its case fails, writes nothing or is ignored by default. A
                                    // failure that reaches the outer catch adds a second ERROR
                                    // line with the same number.
                                    Logs.Log.LogMessage(string.Format("Reading parameter with name {0} and number {1}: {2}", keyValuePair.Key.Name, keyValuePair.Key.Number, keyValuePair.Value));

                                    // sensorTypeCode and canConfig are declared at the top of the
                                    // lambda because all switch sections share one scope.
                                    // sensorTypeCode is assigned and read only in the sensor cases
                                    // 22 to 29.
                                    byte sensorTypeCode;
                                    // canConfig is used only by parameter 34. It is an int filled
                                    // from Convert.ToInt16, so a negative 16-bit result is widened
                                    // before masking. Example: "-1" masks to 0xF0, which matches
                                    // no mode, and gives 15 as the low nibble.
                                    int canConfig;
                                    // Most cases clear their controls before parsing. A value too
                                    // short for the split then leaves blanks rather than stale
                                    // data from a previous device. Cases without their own try let
                                    // an IndexOutOfRange reach the outer catch, where the
                                    // parameter is logged and any controls not yet reached keep
                                    // what they held.
                                    switch (keyValuePair.Key.Number)
                                    {

                                        // Field 0 is skipped here. The four Filter0 texts take
                                        // fields 1 to 4, and the Filter0 type combo is not touched
                                        // by this case.
                                        case 2:
                                            // All four boxes are blanked before Split, and this
                                            // case has no local try. Example: "x,10,20" puts 10 in
                                            // Par0 and 20 in Par1, then fields[3] throws. Par2 and
                                            // Par3 stay blank and the outer catch logs the
                                            // parameter.
                                            this.GPSTab.Controls["Filter0Par0Txt"].Text = string.Empty;
                                            this.GPSTab.Controls["Filter0Par1Txt"].Text = string.Empty;
                                            this.GPSTab.Controls["Filter0Par2Txt"].Text = string.Empty;
                                            this.GPSTab.Controls["Filter0Par3Txt"].Text = string.Empty;
                                            // Example: "x,10,20,30,40" fills Par0..Par3 with 10,
                                            // 20, 30, 40.
                                            fields = keyValuePair.Value.Split(',');
                                            // Box ParN takes field N+1 here. Slot 0 of parameters
                                            // 50 to 57 uses the same offset for Filter0Par0Txt to
                                            // Filter0Par3Txt. Whichever of parameter 2 and
                                            // parameter 50 the loop meets later decides what those
                                            // four boxes show.
                                            this.GPSTab.Controls["Filter0Par0Txt"].Text = fields[1];
                                            this.GPSTab.Controls["Filter0Par1Txt"].Text = fields[2];
                                            this.GPSTab.Controls["Filter0Par2Txt"].Text = fields[3];
                                            this.GPSTab.Controls["Filter0Par3Txt"].Text = fields[4];
                                            break;
                                        case 3:
                                            
                                            // Six comma fields in order. The local try swallows a
                                            // short list, so the fields that were present stay
                                            // filled and the rest stay blank.
                                            try
                                            {
                                                // The clearing sits inside the try, and the empty
                                                // catch logs nothing. A short value here leaves no
                                                // ERROR line, unlike case 2. Example: "1,2,3" fills
                                                // Par0 to Par2, and the log shows only the raw-value
                                                // line.
                                                this.Adc2Par0Txt.Text = string.Empty;
                                                this.Adc2Par1Txt.Text = string.Empty;
                                                this.Adc2Par2Txt.Text = string.Empty;
                                                this.Adc2Par3Txt.Text = string.Empty;
                                                this.Adc2Par4Txt.Text = string.Empty;
                                                this.Adc2Par5Txt.Text = string.Empty;
                                                // Fields beyond the sixth are ignored. Example:
                                                // "1,2,3,4,5,6,7" fills all six boxes and drops the
                                                // 7.
                                                fields = keyValuePair.Value.Split(',');
                                                this.Adc2Par0Txt.Text = fields[0];
                                                this.Adc2Par1Txt.Text = fields[1];
                                                this.Adc2Par2Txt.Text = fields[2];
                                                this.Adc2Par3Txt.Text = fields[3];
                                                this.Adc2Par4Txt.Text = fields[4];
                                                this.Adc2Par5Txt.Text = fields[5];
                                            }
                                            catch
                                            {
                                            }
                                            // "goto default" reaches the default's return, so it
                                            // only ends this invocation, the same as break.
                                            goto default;
                                        // Parameter 4 is a single number, not a comma list, so the
                                        // whole value goes to Convert.ToByte. Example: "3" selects
                                        // index 3 when the list has at least four items. "300"
                                        // throws OverflowException, the catch swallows it, and the
                                        // combo keeps index 0.
                                        case 4:
                                            try
                                            {
                                                // Index 0 is set first so that a value out of range
                                                // leaves the first option chosen rather than the old
                                                // one. Convert.ToByte throws on values over 255 or
                                                // on non-numeric text.
                                                this.FaultCodesCmb.SelectedIndex = 0;
                                                this.FaultCodesCmb.SelectedIndex = Convert.ToByte(keyValuePair.Value);
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // APN, login and password arrive as quoted fields.
                                        // Substring(1, Length-2) strips one character from each
                                        // end. Example: "\"internet\"" gives internet.
                                        case 8:
                                            // All three boxes are blanked first because login and
                                            // password are optional. A value with only an APN then
                                            // shows empty login and password boxes rather than
                                            // what an earlier read put there.
                                            this.APNTxt.Text = string.Empty;
                                            this.PasswordTxt.Text = string.Empty;
                                            this.LoginTxt.Text = string.Empty;
                                            // Substring does not check that the end characters are
                                            // quotes. An unquoted field "internet" becomes
                                            // "nterne", and a field of exactly two characters,
                                            // such as a pair of quotes, gives an empty box.
                                            fields = keyValuePair.Value.Split(',');
                                            // A field shorter than two characters makes Substring
                                            // throw, and the outer catch then logs the parameter.
                                            this.APNTxt.Text = fields[0].Substring(1, fields[0].Length - 2);
                                            // Login and password are optional. Fewer than three
                                            // fields leaves the password blank.
                                            if (((IEnumerable<string>)fields).Count<string>() >= 2)
                                                this.LoginTxt.Text = fields[1].Substring(1, fields[1].Length - 2);
                                            // Count on the array equals its Length. With exactly
                                            // two fields, the login is set and goto default ends
                                            // the lambda. With three or more, the password is set
                                            // and break ends it. Both exits leave the switch the
                                            // same way.
                                            if (((IEnumerable<string>)fields).Count<string>() < 3)
                                                goto default;
                                            else
                                                this.PasswordTxt.Text = fields[2].Substring(1, fields[2].Length - 2);
                                            break;
                                        // Both DNS entries are required and quoted like the APN. A
                                        // missing second entry throws after DNS1 is already set.
                                        case 9:
                                            // Both boxes are blanked first. Example: two quoted
                                            // entries a and b separated by a comma put a in
                                            // DNS1Txt and b in DNS2Txt. A third entry is ignored.
                                            this.DNS1Txt.Text = string.Empty;
                                            this.DNS2Txt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            this.DNS1Txt.Text = fields[0].Substring(1, fields[0].Length - 2);
                                            this.DNS2Txt.Text = fields[1].Substring(1, fields[1].Length - 2);
                                            break;
                                        // No local try here. A value that does not fit the combo
                                        // throws, the exception is logged by the outer catch, and
                                        // the combo stays at index 0.
                                        case 13:
                                            // Parameters 13, 14, 15, 68, 70 and 73 share this
                                            // shape: reset to index 0, then parse the whole value
                                            // as a byte and use it as the index. Example: "2"
                                            // selects the third item of a list with at least three
                                            // items. "abc" throws FormatException, which adds an
                                            // ERROR log line.
                                            this.ConnectionTypeCmb.SelectedIndex = 0;
                                            this.ConnectionTypeCmb.SelectedIndex = Convert.ToByte(keyValuePair.Value);
                                            break;
                                        case 14:
                                            this.AutoCloseConnectionCmb.SelectedIndex = 0;
                                            this.AutoCloseConnectionCmb.SelectedIndex = Convert.ToByte(keyValuePair.Value);
                                            break;
                                        case 15:
                                            this.CodingTypeCmb.SelectedIndex = 0;
                                            this.CodingTypeCmb.SelectedIndex = Convert.ToByte(keyValuePair.Value);
                                            break;
                                        // Field 0 selects the eco mode. Fields 1 to 6 hold the eco
                                        // values and 7 to 9 the eco events, ten fields in all.
                                        case 19:
                                            try
                                            {
                                                // The combo reset sits inside the try together with
                                                // the nine boxes. Field 0 is parsed first, so
                                                // "x,1,2" throws at Convert.ToByte before any eco
                                                // box is written. Mode index 0 and all nine blank
                                                // boxes remain, and no error is logged.
                                                this.EcoModeCmb.SelectedIndex = 0;
                                                this.Eco1Txt.Text = string.Empty;
                                                this.Eco2Txt.Text = string.Empty;
                                                this.Eco3Txt.Text = string.Empty;
                                                this.Eco4Txt.Text = string.Empty;
                                                this.Eco5Txt.Text = string.Empty;
                                                this.Eco6Txt.Text = string.Empty;
                                                this.EcoEvnt1Txt.Text = string.Empty;
                                                this.EcoEvnt2Txt.Text = string.Empty;
                                                this.EcoEvnt3Txt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.EcoModeCmb.SelectedIndex = Convert.ToByte(fields[0]);
                                                // Example: "2,10,20,30,40,50,60,1,2,3" selects mode
                                                // index 2, puts 10 to 60 in Eco1 to Eco6, and puts
                                                // 1, 2 and 3 in the three event boxes. An eleventh
                                                // field is ignored.
                                                this.Eco1Txt.Text = fields[1];
                                                this.Eco2Txt.Text = fields[2];
                                                this.Eco3Txt.Text = fields[3];
                                                this.Eco4Txt.Text = fields[4];
                                                this.Eco5Txt.Text = fields[5];
                                                this.Eco6Txt.Text = fields[6];
                                                this.EcoEvnt1Txt.Text = fields[7];
                                                this.EcoEvnt2Txt.Text = fields[8];
                                                this.EcoEvnt3Txt.Text = fields[9];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Field 1 is an action list. Prefixing "0;" gives it the
                                        // index-first form that convertStringToActions expects,
                                        // and element [1] is the converted text.
                                        case 20:
                                            try
                                            {
                                                // Only the first two fields are used. The action
                                                // list must sit entirely in field 1, because Split
                                                // breaks on every comma. Example: "5,3" puts 5 in
                                                // AccidentTxt and the converted text of "0;3" in
                                                // AccidentActTxt.
                                                this.AccidentTxt.Text = string.Empty;
                                                this.AccidentActTxt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.AccidentTxt.Text = fields[0];
                                                // The [1] index needs convertStringToActions to
                                                // return at least two elements. An exception from
                                                // it, or an index past its result, is swallowed by
                                                // the local catch. AccidentTxt then keeps field 0
                                                // and AccidentActTxt stays blank.
                                                this.AccidentActTxt.Text = Actions.convertStringToActions("0;" + fields[1])[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Parameters 22 to 29 map to sensor slots 0 to 7 through
                                        // Number-22. The controls are looked up by built names:
                                        // RSMBPD{n}TypeCmb and d{n}0tb..d{n}8tb. Renaming them in
                                        // the designer returns null and throws here.
                                        case 22:
                                        // The eight numbers share one body, and the slot is
                                        // recomputed as Number-22 at each use. Example: parameter
                                        // 25 gives slot 3, so the body works on RSMBPD3TypeCmb and
                                        // d30tb to d38tb.
                                        case 23:
                                        case 24:
                                        case 25:
                                        case 26:
                                        case 27:
                                        case 28:
                                        case 29:
                                            ((ComboBox)this.SensorsTab.Controls["RSMBPD" + (keyValuePair.Key.Number - 22).ToString() + "TypeCmb"]).SelectedIndex = 0;
                                            // Slot digit and box digit are joined with no
                                            // separator, so slot 3 box 0 is d30tb. The names stay
                                            // distinct only while both parts are single digits,
                                            // which holds for slots 0 to 7 and boxes 0 to 8.
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "0tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "1tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "2tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "3tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "4tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "5tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "6tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "7tb"].Text = string.Empty;
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "8tb"].Text = string.Empty;
                                            // Field 0 is a hexadecimal sensor type, and fields 1
                                            // to 9 fill the nine d-boxes.
                                            fields = keyValuePair.Value.Split(',');
                                            // If field 0 fails to parse, sensorTypeCode stays 0 and the slot
                                            // is shown as type index 0. The retry in the catch
                                            // repeats the same call.
                                            sensorTypeCode = 0;
                                            // The initial 0 is needed for definite assignment. The
                                            // compiler cannot prove that the try or the catch
                                            // assigns sensorTypeCode, so without this line the
                                            // switch below would not compile.
                                            try
                                            {
                                                // Base 16 is fixed, so "20" is read as 32, not 20.
                                                // Convert.ToByte with base 16 also accepts a "0x"
                                                // prefix. Anything above FF throws OverflowException
                                                // and leaves the 0.
                                                sensorTypeCode = Convert.ToByte(fields[0], 16);
                                            }
                                            catch
                                            {
                                                try
                                                {
                                                    sensorTypeCode = Convert.ToByte(fields[0], 16);
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            // These are hex type codes mapped to combo positions.
                                            // Example: field "20" parses to 32 and selects index
                                            // 1, and "12" parses to 18 and selects index 5. Any
                                            // unlisted code keeps the index 0 set above.
                                            switch (sensorTypeCode)
                                            {
                                                // The mapping is not in numeric order: 0 goes to
                                                // index 0, 0x20 (32) to 1, 0x21 (33) to 2, 0x22 (34)
                                                // to 3, 0x30 (48) to 4 and 0x12 (18) to 5. Case 0
                                                // repeats the index 0 already set above.
                                                case 0:
                                                    ((ComboBox)this.SensorsTab.Controls["RSMBPD" + (keyValuePair.Key.Number - 22).ToString() + "TypeCmb"]).SelectedIndex = 0;
                                                    break;
                                                case 18:
                                                    ((ComboBox)this.SensorsTab.Controls["RSMBPD" + (keyValuePair.Key.Number - 22).ToString() + "TypeCmb"]).SelectedIndex = 5;
                                                    break;
                                                case 32:
                                                    ((ComboBox)this.SensorsTab.Controls["RSMBPD" + (keyValuePair.Key.Number - 22).ToString() + "TypeCmb"]).SelectedIndex = 1;
                                                    break;
                                                case 33:
                                                    ((ComboBox)this.SensorsTab.Controls["RSMBPD" + (keyValuePair.Key.Number - 22).ToString() + "TypeCmb"]).SelectedIndex = 2;
                                                    break;
                                                case 34:
                                                    ((ComboBox)this.SensorsTab.Controls["RSMBPD" + (keyValuePair.Key.Number - 22).ToString() + "TypeCmb"]).SelectedIndex = 3;
                                                    break;
                                                case 48:
                                                    ((ComboBox)this.SensorsTab.Controls["RSMBPD" + (keyValuePair.Key.Number - 22).ToString() + "TypeCmb"]).SelectedIndex = 4;
                                                    break;
                                            }
                                            // showLabels receives the raw code, not the combo
                                            // index, so it sees the device value even for unlisted
                                            // types.
                                            this.showLabels(keyValuePair.Key.Number - 22, sensorTypeCode);
                                            // The nine d-boxes are filled only after the combo and
                                            // showLabels, and there is no local try. Example:
                                            // "20,1,2" selects index 1 and fills the slot's d?0tb
                                            // and d?1tb, then fields[3] throws. The remaining
                                            // seven boxes stay blank and the outer catch logs the
                                            // parameter.
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "0tb"].Text = fields[1];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "1tb"].Text = fields[2];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "2tb"].Text = fields[3];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "3tb"].Text = fields[4];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "4tb"].Text = fields[5];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "5tb"].Text = fields[6];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "6tb"].Text = fields[7];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "7tb"].Text = fields[8];
                                            this.SensorsTab.Controls["d" + (keyValuePair.Key.Number - 22).ToString() + "8tb"].Text = fields[9];
                                            break;
                                        // Field 0 is the ignition source. Each source fills only
                                        // its own boxes and leaves the others blank.
                                        case 30:
                                            // No branch below clears anything itself. Resetting
                                            // all seven boxes here is what leaves the boxes of the
                                            // other sources blank.
                                            this.IgnitionSourceCmb.SelectedIndex = 0;
                                            this.IgnitionOnVoltageTxt.Text = string.Empty;
                                            this.IgnitionOffVoltageTxt.Text = string.Empty;
                                            this.BatteryOnVoltageTxt.Text = string.Empty;
                                            this.BatteryOffVoltageTxt.Text = string.Empty;
                                            this.IgnitionCANIDTxt.Text = string.Empty;
                                            this.IgnitionCANValueTxt.Text = string.Empty;
                                            this.IgnitionInputNoTxt.Text = string.Empty;
                                            // Field 0 is compared as text, not as a number. "00"
                                            // or " 2" match none of the tests and fall to index 3
                                            // at the end.
                                            fields = keyValuePair.Value.Split(',');
                                            // Source 0 is the ignition voltage, with off in field
                                            // 1 and on in field 2. The device order is the reverse
                                            // of the on/off box order.
                                            if (fields[0] == "0")
                                            {
                                                // Example: "0,11.5,13.2" selects index 0, with 11.5
                                                // in the off box and 13.2 in the on box.
                                                this.IgnitionSourceCmb.SelectedIndex = 0;
                                                this.IgnitionOffVoltageTxt.Text = fields[1];
                                                this.IgnitionOnVoltageTxt.Text = fields[2];
                                                break;
                                            }
                                            if (fields[0] == "2")
                                            {
                                                // Source 2 carries one extra field. Example: "2,4"
                                                // selects index 1 and puts 4 in IgnitionInputNoTxt.
                                                this.IgnitionSourceCmb.SelectedIndex = 1;
                                                this.IgnitionInputNoTxt.Text = fields[1];
                                                break;
                                            }
                                            if (fields[0] == "3")
                                            {
                                                // Battery voltages follow the same off-then-on order
                                                // as source 0. Example: "3,11,12" selects index 2,
                                                // with 11 as off and 12 as on.
                                                this.IgnitionSourceCmb.SelectedIndex = 2;
                                                this.BatteryOffVoltageTxt.Text = fields[1];
                                                this.BatteryOnVoltageTxt.Text = fields[2];
                                                break;
                                            }
                                            // Source 5 selects combo index 4, which takes a CAN ID
                                            // and a value. Sources 2, 3 and 5 map to indices 1, 2
                                            // and 4.
                                            if (fields[0] == "5")
                                            {
                                                // Example: "5,1A0,3" selects index 4, with 1A0 as
                                                // the CAN ID and 3 as the value.
                                                this.IgnitionSourceCmb.SelectedIndex = 4;
                                                this.IgnitionCANIDTxt.Text = fields[1];
                                                this.IgnitionCANValueTxt.Text = fields[2];
                                                break;
                                            }
                                            // Any other source code lands on index 3 and treats
                                            // field 1 as an input number. This includes 1 and 4,
                                            // as well as codes the device adds later.
                                            this.IgnitionSourceCmb.SelectedIndex = 3;
                                            // In every branch the index is set before the fields
                                            // are read. A value holding only a source code, such
                                            // as "0", leaves the combo on that source and throws
                                            // at fields[1]. The outer catch logs it, and the boxes
                                            // stay blank.
                                            this.IgnitionInputNoTxt.Text = fields[1];
                                            break;
                                        case 31:
                                            try
                                            {
                                                // Field 0 selects the combo and field 1 is shown as
                                                // given. Example: "1,abc" selects index 1 and puts
                                                // abc in Exten2CfgTxt. If field 0 fails to parse,
                                                // the text box also stays blank, because it is
                                                // written after the combo.
                                                this.ExtenCfgCmb.SelectedIndex = 0;
                                                this.Exten2CfgTxt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.ExtenCfgCmb.SelectedIndex = Convert.ToByte(fields[0]);
                                                this.Exten2CfgTxt.Text = fields[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 32:
                                            try
                                            {
                                                // Two combo indices come before the text. Example:
                                                // "4,1,250" selects index 4 of TpmsWheelsCmb and
                                                // index 1 of TpmsModeCmb, and shows 250. A bad field
                                                // 0 leaves both later controls at their reset state.
                                                this.TpmsWheelsCmb.SelectedIndex = 0;
                                                this.TpmsModeCmb.SelectedIndex = 0;
                                                this.TpmsParamTxt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.TpmsWheelsCmb.SelectedIndex = Convert.ToByte(fields[0]);
                                                this.TpmsModeCmb.SelectedIndex = Convert.ToByte(fields[1]);
                                                this.TpmsParamTxt.Text = fields[2];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // This must run before parameters 35 to 42 in the
                                        // dictionary order. The CAN channel cases read CarBrand
                                        // and CarModel to name K-coded values.
                                        case 34:
                                            // CANSpeedCmb is written through Text rather than
                                            // SelectedIndex. Field 1 is therefore shown as the
                                            // device's text and is not mapped to a list position.
                                            this.CANOnOffCmb.SelectedIndex = 0;
                                            this.CANSpeedCmb.Text = string.Empty;
                                            this.CarBrand.SelectedIndex = 0;
                                            this.CarModel.SelectedIndex = 0;
                                            this.CANModeCmb.SelectedIndex = 0;
                                            // Field 0 is the packed mode and on/off value, field 1
                                            // the speed text and field 2 the car code. Example:
                                            // "0x41,500,c" gives mode index 1, on/off index 1 and
                                            // speed 500.
                                            fields = keyValuePair.Value.Split(',');
                                            // Brand and model are both looked up from the same
                                            // field 2. A name not in the list leaves no selection,
                                            // and a later SelectedItem.ToString() in the channel
                                            // cases then throws. The car comes first: its
                                            // defaults must not replace the CAN type and speed read.
                                            this.CarBrand.SelectedItem = CAN.getBrand(fields[2]);
                                            this.CarModel.SelectedItem = CAN.getModel(fields[2]);

                                            // Field 0 may be hex with a "0x" prefix or decimal.
                                            if (fields[0].StartsWith("0x"))
                                            {
                                                // Convert.ToInt16 with base 16 accepts the "0x"
                                                // prefix itself, so the field is passed whole:
                                                // "0x41" gives 65. The prefix test is
                                                // case-sensitive. "0X41" takes the decimal branch,
                                                // throws FormatException and is logged by the outer
                                                // catch.
                                                canConfig = Convert.ToInt16(fields[0], 16);
                                            }
                                            else
                                            {
                                                // Decimal input gives the same bits. "65" equals
                                                // 0x41, and "128" is 0x80, which gives mode index 2
                                                // and on/off index 0.
                                                canConfig = Convert.ToInt16(fields[0]);
                                            }

                                            // The high nibble selects the CAN mode: 0x00 gives
                                            // index 0, 0x40 gives 1 and 0x80 gives 2. Other high
                                            // nibbles leave index 0. The low nibble is the on/off
                                            // index. Example: 0x41 gives mode 1 and on/off 1.
                                            if ((canConfig & 0xF0) == 0)
                                            {
                                                // The three tests are separate ifs, but the masked
                                                // value can equal at most one of 0, 64 and 128, so
                                                // at most one runs. Example: 0xC0 (192) matches
                                                // none, and the mode keeps index 0 from the reset.
                                                this.CANModeCmb.SelectedIndex = 0;
                                            }
                                            if ((canConfig & 0xF0) == 64)
                                            {
                                                this.CANModeCmb.SelectedIndex = 1;
                                            }
                                            if ((canConfig & 0xF0) == 128)
                                            {
                                                this.CANModeCmb.SelectedIndex = 2;
                                            }
                                            // The low nibble is used directly as an index from 0
                                            // to 15. Example: 0x43 gives index 3. An index past
                                            // the last item throws after CANModeCmb is set, so
                                            // CANSpeedCmb stays blank and the outer catch logs the
                                            // parameter.
                                            this.CANOnOffCmb.SelectedIndex = canConfig & 0xF;
                                            this.CANSpeedCmb.Text = fields[1];
                                            break;
                                        // CAN channel 0. A first character "K" in field 1 marks a
                                        // predefined parameter code with a short layout: code,
                                        // then three fields. Anything else is a raw layout of ID,
                                        // four data bytes, mask, and then A, C, B, D and three
                                        // more fields.
                                        case 35:
                                            // All seventeen channel controls are reset first
                                            // because the two layouts fill different sets. CF, AN
                                            // and TR are shared: the K layout puts fields 2 to 4
                                            // there, and the raw layout puts fields 11 to 13
                                            // there.
                                            this.CAN0OnOff.Checked = false;
                                            this.CAN0Txt.Text = string.Empty;
                                            this.CAN0Enc.Text = string.Empty;
                                            // Index 1 is the default shown when nothing applies.
                                            // Raw layouts switch the selection to index 0 below.
                                            this.CAN0Value.SelectedIndex = 1;
                                            this.CAN0IDTxt.Text = string.Empty;
                                            this.CAN0D0Txt.Text = string.Empty;
                                            this.CAN0D1Txt.Text = string.Empty;
                                            this.CAN0D2Txt.Text = string.Empty;
                                            this.CAN0D3Txt.Text = string.Empty;
                                            this.CAN0MaskTxt.Text = string.Empty;
                                            this.CAN0ATxt.Text = string.Empty;
                                            this.CAN0BTxt.Text = string.Empty;
                                            this.CAN0CTxt.Text = string.Empty;
                                            this.CAN0DTxt.Text = string.Empty;
                                            this.CAN0CFTxt.Text = string.Empty;
                                            this.CAN0ANTxt.Text = string.Empty;
                                            this.CAN0TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            // The check box is on for any field 0 other than
                                            // exactly "0", while CAN0Txt shows field 0 as
                                            // received. Example: a value starting "2," checks the
                                            // box and shows 2.
                                            if (fields[0] == "0")
                                            {
                                                this.CAN0OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN0OnOff.Checked = true;
                                            }
                                            this.CAN0Txt.Text = fields[0];
                                            // An empty field 1 makes Substring(0,1) throw here,
                                            // and the outer catch then logs the parameter.
                                            if (fields[1].Substring(0, 1) == "K")
                                            {
                                                // The K layout needs five fields. Example:
                                                // "1,K12,a,b,c" checks the box, puts K12 in CAN0Enc,
                                                // and puts a, b and c in CF, AN and TR. CAN0Value is
                                                // then chosen by name from the car selection.
                                                this.CAN0Enc.Text = fields[1];
                                                this.CAN0CFTxt.Text = fields[2];
                                                this.CAN0ANTxt.Text = fields[3];
                                                this.CAN0TRTxt.Text = fields[4];
                                                // Needs CarBrand and CarModel already selected by
                                                // parameter 34. Otherwise the ToString on a null
                                                // selection throws after the text boxes are filled.
                                                this.CAN0Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            // The raw layout reads indices 1 to 13 directly, so it
                                            // needs fourteen fields. With fewer, the boxes before
                                            // the missing field are filled, the rest stay blank,
                                            // and the outer catch logs the parameter.
                                            this.CAN0Value.SelectedIndex = 0;
                                            this.CAN0IDTxt.Text = fields[1];
                                            this.CAN0D0Txt.Text = fields[2];
                                            this.CAN0D1Txt.Text = fields[3];
                                            this.CAN0D2Txt.Text = fields[4];
                                            this.CAN0D3Txt.Text = fields[5];
                                            this.CAN0MaskTxt.Text = fields[6];
                                            this.CAN0ATxt.Text = fields[7];
                                            // B is read from field 9 and C from field 8. The
                                            // device order of these two is swapped relative to the
                                            // box names, and all channels follow the same order.
                                            this.CAN0BTxt.Text = fields[9];
                                            this.CAN0CTxt.Text = fields[8];
                                            this.CAN0DTxt.Text = fields[10];
                                            this.CAN0CFTxt.Text = fields[11];
                                            this.CAN0ANTxt.Text = fields[12];
                                            this.CAN0TRTxt.Text = fields[13];
                                            break;
                                        // Parameter 36 is channel 1. It repeats channel 0 step for
                                        // step on the CAN1 controls, with the same strict field
                                        // counts and no empty check before Substring. The channel
                                        // control names are written out in code, not built from
                                        // strings as for the sensor slots.
                                        case 36:
                                            this.CAN1OnOff.Checked = false;
                                            this.CAN1Txt.Text = string.Empty;
                                            this.CAN1Enc.Text = string.Empty;
                                            this.CAN1Value.SelectedIndex = 1;
                                            this.CAN1IDTxt.Text = string.Empty;
                                            this.CAN1D0Txt.Text = string.Empty;
                                            this.CAN1D1Txt.Text = string.Empty;
                                            this.CAN1D2Txt.Text = string.Empty;
                                            this.CAN1D3Txt.Text = string.Empty;
                                            this.CAN1MaskTxt.Text = string.Empty;
                                            this.CAN1ATxt.Text = string.Empty;
                                            this.CAN1BTxt.Text = string.Empty;
                                            this.CAN1CTxt.Text = string.Empty;
                                            this.CAN1DTxt.Text = string.Empty;
                                            this.CAN1CFTxt.Text = string.Empty;
                                            this.CAN1ANTxt.Text = string.Empty;
                                            this.CAN1TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            if (fields[0] == "0")
                                            {
                                                this.CAN1OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN1OnOff.Checked = true;
                                            }
                                            this.CAN1Txt.Text = fields[0];
                                            if (fields[1].Substring(0, 1) == "K")
                                            {
                                                this.CAN1Enc.Text = fields[1];
                                                this.CAN1CFTxt.Text = fields[2];
                                                this.CAN1ANTxt.Text = fields[3];
                                                this.CAN1TRTxt.Text = fields[4];
                                                this.CAN1Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            this.CAN1Value.SelectedIndex = 0;
                                            this.CAN1IDTxt.Text = fields[1];
                                            this.CAN1D0Txt.Text = fields[2];
                                            this.CAN1D1Txt.Text = fields[3];
                                            this.CAN1D2Txt.Text = fields[4];
                                            this.CAN1D3Txt.Text = fields[5];
                                            this.CAN1MaskTxt.Text = fields[6];
                                            this.CAN1ATxt.Text = fields[7];
                                            this.CAN1BTxt.Text = fields[9];
                                            this.CAN1CTxt.Text = fields[8];
                                            this.CAN1DTxt.Text = fields[10];
                                            this.CAN1CFTxt.Text = fields[11];
                                            this.CAN1ANTxt.Text = fields[12];
                                            this.CAN1TRTxt.Text = fields[13];
                                            break;
                                        // Parameter 37 is channel 2, the last channel parsed in
                                        // the strict form of channels 0 and 1.
                                        case 37:
                                            this.CAN2OnOff.Checked = false;
                                            this.CAN2Txt.Text = string.Empty;
                                            this.CAN2Enc.Text = string.Empty;
                                            this.CAN2Value.SelectedIndex = 1;
                                            this.CAN2IDTxt.Text = string.Empty;
                                            this.CAN2D0Txt.Text = string.Empty;
                                            this.CAN2D1Txt.Text = string.Empty;
                                            this.CAN2D2Txt.Text = string.Empty;
                                            this.CAN2D3Txt.Text = string.Empty;
                                            this.CAN2MaskTxt.Text = string.Empty;
                                            this.CAN2ATxt.Text = string.Empty;
                                            this.CAN2BTxt.Text = string.Empty;
                                            this.CAN2CTxt.Text = string.Empty;
                                            this.CAN2DTxt.Text = string.Empty;
                                            this.CAN2CFTxt.Text = string.Empty;
                                            this.CAN2ANTxt.Text = string.Empty;
                                            this.CAN2TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            if (fields[0] == "0")
                                            {
                                                this.CAN2OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN2OnOff.Checked = true;
                                            }
                                            this.CAN2Txt.Text = fields[0];
                                            if (fields[1].Substring(0, 1) == "K")
                                            {
                                                this.CAN2Enc.Text = fields[1];
                                                this.CAN2CFTxt.Text = fields[2];
                                                this.CAN2ANTxt.Text = fields[3];
                                                this.CAN2TRTxt.Text = fields[4];
                                                this.CAN2Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            this.CAN2Value.SelectedIndex = 0;
                                            this.CAN2IDTxt.Text = fields[1];
                                            this.CAN2D0Txt.Text = fields[2];
                                            this.CAN2D1Txt.Text = fields[3];
                                            this.CAN2D2Txt.Text = fields[4];
                                            this.CAN2D3Txt.Text = fields[5];
                                            this.CAN2MaskTxt.Text = fields[6];
                                            this.CAN2ATxt.Text = fields[7];
                                            this.CAN2BTxt.Text = fields[9];
                                            this.CAN2CTxt.Text = fields[8];
                                            this.CAN2DTxt.Text = fields[10];
                                            this.CAN2CFTxt.Text = fields[11];
                                            this.CAN2ANTxt.Text = fields[12];
                                            this.CAN2TRTxt.Text = fields[13];
                                            break;
                                        // Parameter 38 is channel 3, the first in the tolerant
                                        // form. The K test checks for an empty field 1, and the
                                        // raw layout checks that each field is present.
                                        case 38:
                                            this.CAN3OnOff.Checked = false;
                                            this.CAN3Txt.Text = string.Empty;
                                            this.CAN3Enc.Text = string.Empty;
                                            this.CAN3Value.SelectedIndex = 1;
                                            this.CAN3IDTxt.Text = string.Empty;
                                            this.CAN3D0Txt.Text = string.Empty;
                                            this.CAN3D1Txt.Text = string.Empty;
                                            this.CAN3D2Txt.Text = string.Empty;
                                            this.CAN3D3Txt.Text = string.Empty;
                                            this.CAN3MaskTxt.Text = string.Empty;
                                            this.CAN3ATxt.Text = string.Empty;
                                            this.CAN3BTxt.Text = string.Empty;
                                            this.CAN3CTxt.Text = string.Empty;
                                            this.CAN3DTxt.Text = string.Empty;
                                            this.CAN3CFTxt.Text = string.Empty;
                                            this.CAN3ANTxt.Text = string.Empty;
                                            this.CAN3TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            if (fields[0] == "0")
                                            {
                                                this.CAN3OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN3OnOff.Checked = true;
                                            }
                                            this.CAN3Txt.Text = fields[0];
                                            // An empty field 1 skips the K branch instead of
                                            // throwing. Example: "1," checks the box, takes the
                                            // raw branch and leaves every raw box blank without an
                                            // exception. A value with no comma at all still throws
                                            // at fields[1].
                                            if (!string.IsNullOrEmpty(fields[1]) && fields[1].Substring(0, 1) == "K")
                                            {
                                                // Only the raw branch is length-tolerant. The K
                                                // branch still reads fields 2 to 4 directly, so
                                                // "1,K5" throws at fields[2] after CAN3Enc is set.
                                                this.CAN3Enc.Text = fields[1];
                                                this.CAN3CFTxt.Text = fields[2];
                                                this.CAN3ANTxt.Text = fields[3];
                                                this.CAN3TRTxt.Text = fields[4];
                                                this.CAN3Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            this.CAN3Value.SelectedIndex = 0;
                                            // From this channel on the raw layout is
                                            // length-tolerant. A missing or empty field gives a
                                            // blank box instead of an exception.
                                            this.CAN3IDTxt.Text = fields.Count<string>() < 2 || string.IsNullOrEmpty(fields[1]) ? string.Empty : fields[1];
                                            this.CAN3D0Txt.Text = fields.Count<string>() < 3 || string.IsNullOrEmpty(fields[2]) ? string.Empty : fields[2];
                                            this.CAN3D1Txt.Text = fields.Count<string>() < 4 || string.IsNullOrEmpty(fields[3]) ? string.Empty : fields[3];
                                            this.CAN3D2Txt.Text = fields.Count<string>() < 5 || string.IsNullOrEmpty(fields[4]) ? string.Empty : fields[4];
                                            this.CAN3D3Txt.Text = fields.Count<string>() < 6 || string.IsNullOrEmpty(fields[5]) ? string.Empty : fields[5];
                                            this.CAN3MaskTxt.Text = fields.Count<string>() < 7 || string.IsNullOrEmpty(fields[6]) ? string.Empty : fields[6];
                                            this.CAN3ATxt.Text = fields.Count<string>() < 8 || string.IsNullOrEmpty(fields[7]) ? string.Empty : fields[7];
                                            // B and C keep the swapped order, and each guard
                                            // matches its index: B needs ten fields to read
                                            // fields[9], and C needs nine to read fields[8].
                                            // Example: exactly nine fields fill C from field 8 and
                                            // leave B blank.
                                            this.CAN3BTxt.Text = fields.Count<string>() < 10 || string.IsNullOrEmpty(fields[9]) ? string.Empty : fields[9];
                                            this.CAN3CTxt.Text = fields.Count<string>() < 9 || string.IsNullOrEmpty(fields[8]) ? string.Empty : fields[8];
                                            this.CAN3DTxt.Text = fields.Count<string>() < 11 || string.IsNullOrEmpty(fields[10]) ? string.Empty : fields[10];
                                            this.CAN3CFTxt.Text = fields.Count<string>() < 12 || string.IsNullOrEmpty(fields[11]) ? string.Empty : fields[11];
                                            this.CAN3ANTxt.Text = fields.Count<string>() < 13 || string.IsNullOrEmpty(fields[12]) ? string.Empty : fields[12];
                                            this.CAN3TRTxt.Text = fields.Count<string>() < 14 || string.IsNullOrEmpty(fields[13]) ? string.Empty : fields[13];
                                            break;
                                        // Parameter 39 is channel 4, parsed exactly as channel 3
                                        // but on the CAN4 controls.
                                        case 39:
                                            this.CAN4OnOff.Checked = false;
                                            this.CAN4Txt.Text = string.Empty;
                                            this.CAN4Enc.Text = string.Empty;
                                            this.CAN4Value.SelectedIndex = 1;
                                            this.CAN4IDTxt.Text = string.Empty;
                                            this.CAN4D0Txt.Text = string.Empty;
                                            this.CAN4D1Txt.Text = string.Empty;
                                            this.CAN4D2Txt.Text = string.Empty;
                                            this.CAN4D3Txt.Text = string.Empty;
                                            this.CAN4MaskTxt.Text = string.Empty;
                                            this.CAN4ATxt.Text = string.Empty;
                                            this.CAN4BTxt.Text = string.Empty;
                                            this.CAN4CTxt.Text = string.Empty;
                                            this.CAN4DTxt.Text = string.Empty;
                                            this.CAN4CFTxt.Text = string.Empty;
                                            this.CAN4ANTxt.Text = string.Empty;
                                            this.CAN4TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            if (fields[0] == "0")
                                            {
                                                this.CAN4OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN4OnOff.Checked = true;
                                            }
                                            this.CAN4Txt.Text = fields[0];
                                            if (!string.IsNullOrEmpty(fields[1]) && fields[1].Substring(0, 1) == "K")
                                            {
                                                this.CAN4Enc.Text = fields[1];
                                                this.CAN4CFTxt.Text = fields[2];
                                                this.CAN4ANTxt.Text = fields[3];
                                                this.CAN4TRTxt.Text = fields[4];
                                                this.CAN4Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            this.CAN4Value.SelectedIndex = 0;
                                            this.CAN4IDTxt.Text = fields.Count<string>() < 2 || string.IsNullOrEmpty(fields[1]) ? string.Empty : fields[1];
                                            this.CAN4D0Txt.Text = fields.Count<string>() < 3 || string.IsNullOrEmpty(fields[2]) ? string.Empty : fields[2];
                                            this.CAN4D1Txt.Text = fields.Count<string>() < 4 || string.IsNullOrEmpty(fields[3]) ? string.Empty : fields[3];
                                            this.CAN4D2Txt.Text = fields.Count<string>() < 5 || string.IsNullOrEmpty(fields[4]) ? string.Empty : fields[4];
                                            this.CAN4D3Txt.Text = fields.Count<string>() < 6 || string.IsNullOrEmpty(fields[5]) ? string.Empty : fields[5];
                                            this.CAN4MaskTxt.Text = fields.Count<string>() < 7 || string.IsNullOrEmpty(fields[6]) ? string.Empty : fields[6];
                                            this.CAN4ATxt.Text = fields.Count<string>() < 8 || string.IsNullOrEmpty(fields[7]) ? string.Empty : fields[7];
                                            this.CAN4BTxt.Text = fields.Count<string>() < 10 || string.IsNullOrEmpty(fields[9]) ? string.Empty : fields[9];
                                            this.CAN4CTxt.Text = fields.Count<string>() < 9 || string.IsNullOrEmpty(fields[8]) ? string.Empty : fields[8];
                                            this.CAN4DTxt.Text = fields.Count<string>() < 11 || string.IsNullOrEmpty(fields[10]) ? string.Empty : fields[10];
                                            this.CAN4CFTxt.Text = fields.Count<string>() < 12 || string.IsNullOrEmpty(fields[11]) ? string.Empty : fields[11];
                                            this.CAN4ANTxt.Text = fields.Count<string>() < 13 || string.IsNullOrEmpty(fields[12]) ? string.Empty : fields[12];
                                            this.CAN4TRTxt.Text = fields.Count<string>() < 14 || string.IsNullOrEmpty(fields[13]) ? string.Empty : fields[13];
                                            break;
                                        // Parameter 40 is channel 5, parsed exactly as channel 3
                                        // but on the CAN5 controls.
                                        case 40:
                                            this.CAN5OnOff.Checked = false;
                                            this.CAN5Txt.Text = string.Empty;
                                            this.CAN5Enc.Text = string.Empty;
                                            this.CAN5Value.SelectedIndex = 1;
                                            this.CAN5IDTxt.Text = string.Empty;
                                            this.CAN5D0Txt.Text = string.Empty;
                                            this.CAN5D1Txt.Text = string.Empty;
                                            this.CAN5D2Txt.Text = string.Empty;
                                            this.CAN5D3Txt.Text = string.Empty;
                                            this.CAN5MaskTxt.Text = string.Empty;
                                            this.CAN5ATxt.Text = string.Empty;
                                            this.CAN5BTxt.Text = string.Empty;
                                            this.CAN5CTxt.Text = string.Empty;
                                            this.CAN5DTxt.Text = string.Empty;
                                            this.CAN5CFTxt.Text = string.Empty;
                                            this.CAN5ANTxt.Text = string.Empty;
                                            this.CAN5TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            if (fields[0] == "0")
                                            {
                                                this.CAN5OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN5OnOff.Checked = true;
                                            }
                                            this.CAN5Txt.Text = fields[0];
                                            if (!string.IsNullOrEmpty(fields[1]) && fields[1].Substring(0, 1) == "K")
                                            {
                                                this.CAN5Enc.Text = fields[1];
                                                this.CAN5CFTxt.Text = fields[2];
                                                this.CAN5ANTxt.Text = fields[3];
                                                this.CAN5TRTxt.Text = fields[4];
                                                this.CAN5Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            this.CAN5Value.SelectedIndex = 0;
                                            this.CAN5IDTxt.Text = fields.Count<string>() < 2 || string.IsNullOrEmpty(fields[1]) ? string.Empty : fields[1];
                                            this.CAN5D0Txt.Text = fields.Count<string>() < 3 || string.IsNullOrEmpty(fields[2]) ? string.Empty : fields[2];
                                            this.CAN5D1Txt.Text = fields.Count<string>() < 4 || string.IsNullOrEmpty(fields[3]) ? string.Empty : fields[3];
                                            this.CAN5D2Txt.Text = fields.Count<string>() < 5 || string.IsNullOrEmpty(fields[4]) ? string.Empty : fields[4];
                                            this.CAN5D3Txt.Text = fields.Count<string>() < 6 || string.IsNullOrEmpty(fields[5]) ? string.Empty : fields[5];
                                            this.CAN5MaskTxt.Text = fields.Count<string>() < 7 || string.IsNullOrEmpty(fields[6]) ? string.Empty : fields[6];
                                            this.CAN5ATxt.Text = fields.Count<string>() < 8 || string.IsNullOrEmpty(fields[7]) ? string.Empty : fields[7];
                                            this.CAN5BTxt.Text = fields.Count<string>() < 10 || string.IsNullOrEmpty(fields[9]) ? string.Empty : fields[9];
                                            this.CAN5CTxt.Text = fields.Count<string>() < 9 || string.IsNullOrEmpty(fields[8]) ? string.Empty : fields[8];
                                            this.CAN5DTxt.Text = fields.Count<string>() < 11 || string.IsNullOrEmpty(fields[10]) ? string.Empty : fields[10];
                                            this.CAN5CFTxt.Text = fields.Count<string>() < 12 || string.IsNullOrEmpty(fields[11]) ? string.Empty : fields[11];
                                            this.CAN5ANTxt.Text = fields.Count<string>() < 13 || string.IsNullOrEmpty(fields[12]) ? string.Empty : fields[12];
                                            this.CAN5TRTxt.Text = fields.Count<string>() < 14 || string.IsNullOrEmpty(fields[13]) ? string.Empty : fields[13];
                                            break;
                                        // Parameter 41 is channel 6, in the same tolerant form on
                                        // the CAN6 controls.
                                        case 41:
                                            this.CAN6OnOff.Checked = false;
                                            this.CAN6Txt.Text = string.Empty;
                                            this.CAN6Enc.Text = string.Empty;
                                            this.CAN6Value.SelectedIndex = 1;
                                            this.CAN6IDTxt.Text = string.Empty;
                                            this.CAN6D0Txt.Text = string.Empty;
                                            this.CAN6D1Txt.Text = string.Empty;
                                            this.CAN6D2Txt.Text = string.Empty;
                                            this.CAN6D3Txt.Text = string.Empty;
                                            this.CAN6MaskTxt.Text = string.Empty;
                                            this.CAN6ATxt.Text = string.Empty;
                                            this.CAN6BTxt.Text = string.Empty;
                                            this.CAN6CTxt.Text = string.Empty;
                                            this.CAN6DTxt.Text = string.Empty;
                                            this.CAN6CFTxt.Text = string.Empty;
                                            this.CAN6ANTxt.Text = string.Empty;
                                            this.CAN6TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            if (fields[0] == "0")
                                            {
                                                this.CAN6OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN6OnOff.Checked = true;
                                            }
                                            this.CAN6Txt.Text = fields[0];
                                            if (!string.IsNullOrEmpty(fields[1]) && fields[1].Substring(0, 1) == "K")
                                            {
                                                this.CAN6Enc.Text = fields[1];
                                                this.CAN6CFTxt.Text = fields[2];
                                                this.CAN6ANTxt.Text = fields[3];
                                                this.CAN6TRTxt.Text = fields[4];
                                                this.CAN6Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            this.CAN6Value.SelectedIndex = 0;
                                            this.CAN6IDTxt.Text = fields.Count<string>() < 2 || string.IsNullOrEmpty(fields[1]) ? string.Empty : fields[1];
                                            this.CAN6D0Txt.Text = fields.Count<string>() < 3 || string.IsNullOrEmpty(fields[2]) ? string.Empty : fields[2];
                                            this.CAN6D1Txt.Text = fields.Count<string>() < 4 || string.IsNullOrEmpty(fields[3]) ? string.Empty : fields[3];
                                            this.CAN6D2Txt.Text = fields.Count<string>() < 5 || string.IsNullOrEmpty(fields[4]) ? string.Empty : fields[4];
                                            this.CAN6D3Txt.Text = fields.Count<string>() < 6 || string.IsNullOrEmpty(fields[5]) ? string.Empty : fields[5];
                                            this.CAN6MaskTxt.Text = fields.Count<string>() < 7 || string.IsNullOrEmpty(fields[6]) ? string.Empty : fields[6];
                                            this.CAN6ATxt.Text = fields.Count<string>() < 8 || string.IsNullOrEmpty(fields[7]) ? string.Empty : fields[7];
                                            this.CAN6BTxt.Text = fields.Count<string>() < 10 || string.IsNullOrEmpty(fields[9]) ? string.Empty : fields[9];
                                            this.CAN6CTxt.Text = fields.Count<string>() < 9 || string.IsNullOrEmpty(fields[8]) ? string.Empty : fields[8];
                                            this.CAN6DTxt.Text = fields.Count<string>() < 11 || string.IsNullOrEmpty(fields[10]) ? string.Empty : fields[10];
                                            this.CAN6CFTxt.Text = fields.Count<string>() < 12 || string.IsNullOrEmpty(fields[11]) ? string.Empty : fields[11];
                                            this.CAN6ANTxt.Text = fields.Count<string>() < 13 || string.IsNullOrEmpty(fields[12]) ? string.Empty : fields[12];
                                            this.CAN6TRTxt.Text = fields.Count<string>() < 14 || string.IsNullOrEmpty(fields[13]) ? string.Empty : fields[13];
                                            break;
                                        // Parameter 42 is channel 7, the last channel, in the same
                                        // tolerant form on the CAN7 controls.
                                        case 42:
                                            this.CAN7OnOff.Checked = false;
                                            this.CAN7Txt.Text = string.Empty;
                                            this.CAN7Enc.Text = string.Empty;
                                            this.CAN7Value.SelectedIndex = 1;
                                            this.CAN7IDTxt.Text = string.Empty;
                                            this.CAN7D0Txt.Text = string.Empty;
                                            this.CAN7D1Txt.Text = string.Empty;
                                            this.CAN7D2Txt.Text = string.Empty;
                                            this.CAN7D3Txt.Text = string.Empty;
                                            this.CAN7MaskTxt.Text = string.Empty;
                                            this.CAN7ATxt.Text = string.Empty;
                                            this.CAN7BTxt.Text = string.Empty;
                                            this.CAN7CTxt.Text = string.Empty;
                                            this.CAN7DTxt.Text = string.Empty;
                                            this.CAN7CFTxt.Text = string.Empty;
                                            this.CAN7ANTxt.Text = string.Empty;
                                            this.CAN7TRTxt.Text = string.Empty;
                                            fields = keyValuePair.Value.Split(',');
                                            if (fields[0] == "0")
                                            {
                                                this.CAN7OnOff.Checked = false;
                                            }
                                            else
                                            {
                                                this.CAN7OnOff.Checked = true;
                                            }
                                            this.CAN7Txt.Text = fields[0];
                                            if (!string.IsNullOrEmpty(fields[1]) && fields[1].Substring(0, 1) == "K")
                                            {
                                                this.CAN7Enc.Text = fields[1];
                                                this.CAN7CFTxt.Text = fields[2];
                                                this.CAN7ANTxt.Text = fields[3];
                                                this.CAN7TRTxt.Text = fields[4];
                                                this.CAN7Value.SelectedItem = CAN.getParameterName(this.CarBrand.SelectedItem.ToString(), this.CarModel.SelectedItem.ToString(), fields[1]);
                                                break;
                                            }
                                            this.CAN7Value.SelectedIndex = 0;
                                            this.CAN7IDTxt.Text = fields.Count<string>() < 2 || string.IsNullOrEmpty(fields[1]) ? string.Empty : fields[1];
                                            this.CAN7D0Txt.Text = fields.Count<string>() < 3 || string.IsNullOrEmpty(fields[2]) ? string.Empty : fields[2];
                                            this.CAN7D1Txt.Text = fields.Count<string>() < 4 || string.IsNullOrEmpty(fields[3]) ? string.Empty : fields[3];
                                            this.CAN7D2Txt.Text = fields.Count<string>() < 5 || string.IsNullOrEmpty(fields[4]) ? string.Empty : fields[4];
                                            this.CAN7D3Txt.Text = fields.Count<string>() < 6 || string.IsNullOrEmpty(fields[5]) ? string.Empty : fields[5];
                                            this.CAN7MaskTxt.Text = fields.Count<string>() < 7 || string.IsNullOrEmpty(fields[6]) ? string.Empty : fields[6];
                                            this.CAN7ATxt.Text = fields.Count<string>() < 8 || string.IsNullOrEmpty(fields[7]) ? string.Empty : fields[7];
                                            this.CAN7BTxt.Text = fields.Count<string>() < 10 || string.IsNullOrEmpty(fields[9]) ? string.Empty : fields[9];
                                            this.CAN7CTxt.Text = fields.Count<string>() < 9 || string.IsNullOrEmpty(fields[8]) ? string.Empty : fields[8];
                                            this.CAN7DTxt.Text = fields.Count<string>() < 11 || string.IsNullOrEmpty(fields[10]) ? string.Empty : fields[10];
                                            this.CAN7CFTxt.Text = fields.Count<string>() < 12 || string.IsNullOrEmpty(fields[11]) ? string.Empty : fields[11];
                                            this.CAN7ANTxt.Text = fields.Count<string>() < 13 || string.IsNullOrEmpty(fields[12]) ? string.Empty : fields[12];
                                            this.CAN7TRTxt.Text = fields.Count<string>() < 14 || string.IsNullOrEmpty(fields[13]) ? string.Empty : fields[13];
                                            break;
                                        // Eight fields in order: three voltage parameters, sleep,
                                        // cut-off, analog, hysteresis and the averaging setting.
                                        case 45:
                                            try
                                            {
                                                // The clearing order differs from the field order;
                                                // the assignments below set the mapping. Example:
                                                // "a,b,c,d,e,f,g,h" puts a, b and c in the battery,
                                                // supply and analog parameter boxes, then d in
                                                // sleep, e in cut-off, f in analog voltage, g in
                                                // hysteresis and h in AvgAn1Txt.
                                                this.BatteryVoltageParameterTxt.Text = string.Empty;
                                                this.SupplyVoltageParameterTxt.Text = string.Empty;
                                                this.AnalogParameterTxt.Text = string.Empty;
                                                this.SleepVoltageTxt.Text = string.Empty;
                                                this.CutOffVoltageTxt.Text = string.Empty;
                                                this.AnalogVoltageTxt.Text = string.Empty;
                                                this.HistVoltageTxt.Text = string.Empty;
                                                this.AvgAn1Txt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.BatteryVoltageParameterTxt.Text = fields[0];
                                                this.SupplyVoltageParameterTxt.Text = fields[1];
                                                this.AnalogParameterTxt.Text = fields[2];
                                                this.SleepVoltageTxt.Text = fields[3];
                                                this.CutOffVoltageTxt.Text = fields[4];
                                                this.AnalogVoltageTxt.Text = fields[5];
                                                this.HistVoltageTxt.Text = fields[6];
                                                this.AvgAn1Txt.Text = fields[7];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 46:
                                            try
                                            {
                                                // Only the exact text "1" checks the box. "01" or "
                                                // 1" leaves it unchecked.
                                                this.ErrorLogChkBox.Checked = keyValuePair.Value == "1";
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Fields 1 to 6 are optional device flags. Note that Split
                                        // never yields null entries, so a missing field throws
                                        // instead, and the local catch leaves later boxes at their
                                        // cleared state.
                                        case 47:
                                            try
                                            {
                                                // dkeyAllCb is not among the cleared controls and is
                                                // set only after field 1 is read. A value with field
                                                // 0 alone leaves its previous state while the other
                                                // flags are cleared.
                                                this.DKeyTimeoutTxt.Text = string.Empty;
                                                this.DKeyFromiBeacon.Checked = false;
                                                this.iPkeyOn.Checked = false;
                                                this.iFmiOn.Checked = false;
                                                this.iTachoOn.Checked = false;
                                                this.NrIDsCmb.SelectedIndex = 0;
                                                fields = keyValuePair.Value.Split(',');
                                                // Example: "30,1,0,1,0,1,2" gives timeout 30,
                                                // dkeyAllCb checked, DKeyFromiBeacon off, iPkeyOn
                                                // on, iFmiOn off, iTachoOn on and NrIDsCmb index 1.
                                                this.DKeyTimeoutTxt.Text = fields[0];
                                                // Any positive number in field 1 counts as enabled.
                                                if (fields[1] != null && Convert.ToInt32(fields[1]) > 0)
                                                {
                                                    dkeyAllCb.Checked = true;
                                                }
                                                else {
                                                    dkeyAllCb.Checked = false;
                                                }
                                                if (fields[2] != null)
                                                    this.DKeyFromiBeacon.Checked = Convert.ToBoolean(Convert.ToInt16(fields[2]));
                                                if (fields[3] != null)
                                                    this.iPkeyOn.Checked = Convert.ToBoolean(Convert.ToInt16(fields[3]));
                                                if (fields[4] != null)
                                                    this.iFmiOn.Checked = Convert.ToBoolean(Convert.ToInt16(fields[4]));
                                                if (fields[5] != null)
                                                    this.iTachoOn.Checked = Convert.ToBoolean(Convert.ToInt16(fields[5]));
                                                // The device counts IDs from 1 and the combo from 0:
                                                // "1" selects index 0 and "3" selects index 2. "0"
                                                // gives -1, which clears the selection.
                                                if (fields[6] != null)
                                                    this.NrIDsCmb.SelectedIndex = Convert.ToByte(fields[6]) - 1;
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 48:
                                            try
                                            {
                                                // The value is not split, so the whole list, commas
                                                // included, goes to convertStringToActions behind
                                                // the "0;" prefix. A failure leaves the box blank
                                                // from the line above.
                                                this.actionsForEachIdLoginTxt.Text = string.Empty;
                                                this.actionsForEachIdLoginTxt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 49:
                                            try
                                            {
                                                // Parameter 49 is the logout counterpart of 48. It
                                                // writes the same kind of converted list into
                                                // actionsForEachIdLogoutTxt.
                                                this.actionsForEachIdLogoutTxt.Text = string.Empty;
                                                this.actionsForEachIdLogoutTxt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Parameters 50 to 57 map to GPS filter slots 0 to 7
                                        // through Number-50. Controls are looked up by built
                                        // names: Filter{n}Type and Filter{n}Par{0..13}Txt. Slot 0
                                        // shares its first four Par boxes with parameter 2.
                                        case 50:
                                        case 51:
                                        case 52:
                                        case 53:
                                        case 54:
                                        case 55:
                                        case 56:
                                        case 57:
                                            // Unlike the sensor slots, this body runs inside a
                                            // local try. A control name that does not resolve, a
                                            // short value or a bad type index is swallowed without
                                            // an ERROR line. Example: parameter 53 works on
                                            // Filter3Type and Filter3Par0Txt to Filter3Par13Txt.
                                            try
                                            {
                                                ((ComboBox)this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Type"]).SelectedIndex = 0;
                                                // Box names are built from Filter, the slot, Par,
                                                // the box number and Txt, so box 10 of slot 3 is
                                                // Filter3Par10Txt.
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 0.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 1.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 2.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 3.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 4.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 5.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 6.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 7.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 8.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 9.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 10.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 11.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 12.ToString() + "Txt"].Text = string.Empty;
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 13.ToString() + "Txt"].Text = string.Empty;
                                                // Field 0 is the filter type index, and fields 1 to
                                                // 14 fill Par0 to Par13. A shorter list fills what
                                                // is present and stops.
                                                fields = keyValuePair.Value.Split(',');
                                                ((ComboBox)this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Type"]).SelectedIndex = Convert.ToInt16(fields[0]);
                                                // Example: "2,5,10" selects type index 2 and puts 5
                                                // and 10 in Par0 and Par1. The missing field 3 then
                                                // ends the case, with Par2 to Par13 blank. Field 0
                                                // goes through Convert.ToInt16, so "-1" clears the
                                                // type selection.
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 0.ToString() + "Txt"].Text = fields[1];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 1.ToString() + "Txt"].Text = fields[2];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 2.ToString() + "Txt"].Text = fields[3];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 3.ToString() + "Txt"].Text = fields[4];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 4.ToString() + "Txt"].Text = fields[5];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 5.ToString() + "Txt"].Text = fields[6];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 6.ToString() + "Txt"].Text = fields[7];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 7.ToString() + "Txt"].Text = fields[8];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 8.ToString() + "Txt"].Text = fields[9];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 9.ToString() + "Txt"].Text = fields[10];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 10.ToString() + "Txt"].Text = fields[11];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 11.ToString() + "Txt"].Text = fields[12];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 12.ToString() + "Txt"].Text = fields[13];
                                                this.GPSTab.Controls["Filter" + (keyValuePair.Key.Number - 50).ToString() + "Par" + 13.ToString() + "Txt"].Text = fields[14];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Parameters listed with a bare "goto default" are
                                        // recognised but not shown on this screen.
                                        case 58:
                                        case 59:
                                            goto default;
                                        case 60:
                                            try
                                            {
                                                // Field 0 and fields 3 and 4 are text; fields 1 and
                                                // 2 are combo indices. Example: "1000,1,0,5,60"
                                                // shows 1000, selects HRSpeedParCmb index 1 and
                                                // AGPSParCmb index 0, and shows 5 and 60.
                                                this.odometerPar.Text = string.Empty;
                                                this.HRSpeedParCmb.SelectedIndex = 0;
                                                this.AGPSParCmb.SelectedIndex = 0;
                                                this.JammingPar.Text = string.Empty;
                                                this.GPSRestartPar.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.odometerPar.Text = fields[0];
                                                this.HRSpeedParCmb.SelectedIndex = Convert.ToByte(fields[1]);
                                                this.AGPSParCmb.SelectedIndex = Convert.ToByte(fields[2]);
                                                this.JammingPar.Text = fields[3];
                                                this.GPSRestartPar.Text = fields[4];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // The MQTT retransmit timeout is optional. It keeps the
                                        // "0" set before the loop unless a second field exists.
                                        case 61:
                                            try
                                            {
                                                // Split returns at least one element, so fields[0]
                                                // exists even for an empty value. retransmitTimeout
                                                // is not cleared beforehand, and this line
                                                // overwrites it each time. Example: "30" sets 30 and
                                                // keeps the MQTT box at "0". "30,10" sets both, and
                                                // further fields are ignored.
                                                fields = keyValuePair.Value.Split(',');
                                                this.retransmitTimeout.Text = fields[0];
                                                if (fields.Length > 1)
                                                {
                                                    mqttRetransmitTimeoutTxt.Text = fields[1];
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Leaving any of these numbers out of the switch has the
                                        // same effect, because an unlisted number also reaches
                                        // default and returns.
                                        case 62:
                                        case 63:
                                        case 64:
                                        case 65:
                                        case 66:
                                        case 67:
                                            goto default;
                                        case 68:
                                            this.FlagTELcmb.SelectedIndex = 0;
                                            this.FlagTELcmb.SelectedIndex = Convert.ToByte(keyValuePair.Value);
                                            break;
                                        case 69:
                                            goto default;
                                        case 70:
                                            this.EventTELcmb.SelectedIndex = 0;
                                            this.EventTELcmb.SelectedIndex = Convert.ToByte(keyValuePair.Value);
                                            break;
                                        case 71:
                                            try
                                            {
                                                // FlagGEObox, like FlagOPSbox, PlaneModeOn and
                                                // SmsUpdate below, is checked only by the exact text
                                                // "1".
                                                this.FlagGEObox.Checked = keyValuePair.Value == "1";
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 72:
                                            goto default;
                                        case 73:
                                            this.FilterCfgCmb.SelectedIndex = 0;
                                            this.FilterCfgCmb.SelectedIndex = Convert.ToByte(keyValuePair.Value);
                                            break;
                                        case 74:
                                        case 75:
                                            goto default;
                                        case 76:
                                            try
                                            {
                                                this.FlagOPSbox.Checked = keyValuePair.Value == "1";
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 77:
                                            try
                                            {
                                                // Parameters 77 to 81 fill OpsAction0Txt to
                                                // OpsAction4Txt in order. Each takes the whole value
                                                // behind the "0;" prefix, and each box stays blank
                                                // if its conversion fails.
                                                this.OpsAction0Txt.Text = string.Empty;
                                                this.OpsAction0Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 78:
                                            try
                                            {
                                                this.OpsAction1Txt.Text = string.Empty;
                                                this.OpsAction1Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 79:
                                            try
                                            {
                                                this.OpsAction2Txt.Text = string.Empty;
                                                this.OpsAction2Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 80:
                                            try
                                            {
                                                this.OpsAction3Txt.Text = string.Empty;
                                                this.OpsAction3Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 81:
                                            try
                                            {
                                                this.OpsAction4Txt.Text = string.Empty;
                                                this.OpsAction4Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Field 0 and field 5 are text. Fields 1 to 4 are combo
                                        // indices.
                                        case 82:
                                            try
                                            {
                                                // Example: "600,1,0,2,1,30" shows 600, selects
                                                // indices 1, 0, 2 and 1 in SleepPar1Cmb to
                                                // SleepPar4Cmb, and shows 30. A bad index stops the
                                                // case and leaves the later controls at their reset
                                                // state.
                                                this.SleepPar0Txt.Text = string.Empty;
                                                this.SleepPar1Cmb.SelectedIndex = 0;
                                                this.SleepPar2Cmb.SelectedIndex = 0;
                                                this.SleepPar3Cmb.SelectedIndex = 0;
                                                this.SleepPar4Cmb.SelectedIndex = 0;
                                                this.SleepPar5Txt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.SleepPar0Txt.Text = fields[0];
                                                this.SleepPar1Cmb.SelectedIndex = Convert.ToByte(fields[1]);
                                                this.SleepPar2Cmb.SelectedIndex = Convert.ToByte(fields[2]);
                                                this.SleepPar3Cmb.SelectedIndex = Convert.ToByte(fields[3]);
                                                this.SleepPar4Cmb.SelectedIndex = Convert.ToByte(fields[4]);
                                                this.SleepPar5Txt.Text = fields[5];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 83:
                                            goto default;
                                        case 84:
                                            try
                                            {
                                                // The four fields go in order into the tilt boxes.
                                                // Example: "45,10,3,60" shows 45, 10, 3 and 60 in
                                                // TiltTxt, TiltTimeTxt, TiltNumberTxt and
                                                // TiltPeriodTxt.
                                                this.TiltTxt.Text = string.Empty;
                                                this.TiltTimeTxt.Text = string.Empty;
                                                this.TiltNumberTxt.Text = string.Empty;
                                                this.TiltPeriodTxt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.TiltTxt.Text = fields[0];
                                                this.TiltTimeTxt.Text = fields[1];
                                                this.TiltNumberTxt.Text = fields[2];
                                                this.TiltPeriodTxt.Text = fields[3];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 85:
                                            try
                                            {
                                                // Parameters 85 to 88 fill GroupAction0Txt to
                                                // GroupAction3Txt in order, using the same unsplit
                                                // "0;" conversion as the ops actions.
                                                this.GroupAction0Txt.Text = string.Empty;
                                                this.GroupAction0Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 86:
                                            try
                                            {
                                                this.GroupAction1Txt.Text = string.Empty;
                                                this.GroupAction1Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 87:
                                            try
                                            {
                                                this.GroupAction2Txt.Text = string.Empty;
                                                this.GroupAction2Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 88:
                                            try
                                            {
                                                this.GroupAction3Txt.Text = string.Empty;
                                                this.GroupAction3Txt.Text = Actions.convertStringToActions("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Alarm lists go through Ewents rather than Actions, using
                                        // the same "0;" prefix and [1] result.
                                        case 89:
                                            try
                                            {
                                                // Parameters 89 to 92 fill AlarmAction0Txt to
                                                // AlarmAction3Txt in order. Each box is blanked
                                                // before its conversion, so a failure leaves it
                                                // empty.
                                                this.AlarmAction0Txt.Text = string.Empty;
                                                this.AlarmAction0Txt.Text = Ewents.convertStringToEwents("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 90:
                                            try
                                            {
                                                this.AlarmAction1Txt.Text = string.Empty;
                                                this.AlarmAction1Txt.Text = Ewents.convertStringToEwents("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 91:
                                            try
                                            {
                                                this.AlarmAction2Txt.Text = string.Empty;
                                                this.AlarmAction2Txt.Text = Ewents.convertStringToEwents("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 92:
                                            try
                                            {
                                                this.AlarmAction3Txt.Text = string.Empty;
                                                this.AlarmAction3Txt.Text = Ewents.convertStringToEwents("0;" + keyValuePair.Value)[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Field 0 is converted through AGFs with the "0;" prefix,
                                        // and field 1 is the radius shown as given.
                                        case 93:
                                            try
                                            {
                                                // Only field 0 is converted, so the list passed to
                                                // convertStringToAGFs ends at the first comma.
                                                // Example: "3,500" shows the converted text of "0;3"
                                                // and 500 as the radius.
                                                this.AGFTxt.Text = string.Empty;
                                                this.AGFRadiusTxt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.AGFTxt.Text = AGFs.convertStringToAGFs("0;" + fields[0])[1];
                                                this.AGFRadiusTxt.Text = fields[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 94:
                                            try
                                            {
                                                // Example: "1,100" selects PulseCmb index 1 and
                                                // shows 100. A bad index leaves PulseTxt blank,
                                                // because the text is written second.
                                                this.PulseCmb.SelectedIndex = 0;
                                                this.PulseTxt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.PulseCmb.SelectedIndex = Convert.ToByte(fields[0]);
                                                this.PulseTxt.Text = fields[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 95:
                                            try
                                            {
                                                // The four fields go in order into Gci0Txt to
                                                // Gci3Txt. A short value fills the boxes it covers
                                                // and leaves the rest blank.
                                                this.Gci0Txt.Text = string.Empty;
                                                this.Gci1Txt.Text = string.Empty;
                                                this.Gci2Txt.Text = string.Empty;
                                                this.Gci3Txt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.Gci0Txt.Text = fields[0];
                                                this.Gci1Txt.Text = fields[1];
                                                this.Gci2Txt.Text = fields[2];
                                                this.Gci3Txt.Text = fields[3];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 96:
                                            try
                                            {
                                                // Field 0 is the threshold and field 1 the
                                                // hysteresis, both shown as given. Without a second
                                                // field, the hysteresis box stays blank.
                                                this.PulseThreshTxt.Text = string.Empty;
                                                this.PulseHystTxt.Text = string.Empty;
                                                fields = keyValuePair.Value.Split(',');
                                                this.PulseThreshTxt.Text = fields[0];
                                                this.PulseHystTxt.Text = fields[1];
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 97:
                                            try
                                            {
                                                this.PlaneModeOn.Checked = keyValuePair.Value == "1";
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 98:
                                            try
                                            {
                                                // int.Parse accepts values over 255, unlike
                                                // Convert.ToByte. Any index the combo cannot hold
                                                // still throws and is swallowed.
                                                this.DistanceCmb.SelectedIndex = int.Parse(keyValuePair.Value);
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 99:
                                            try
                                            {
                                                this.SmsUpdate.Checked = keyValuePair.Value == "1";
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        case 100:
                                        case 101:
                                        case 102:
                                        case 103:
                                        case 104:
                                        case 105:
                                        case 106:
                                        case 107:
                                        case 108:
                                        case 109:
                                        case 110:
                                            goto default;
                                        case 111:
                                            try
                                            {
                                                // As with parameter 98, int.Parse takes the whole
                                                // value. "-1" clears the selection, and an index
                                                // past the last item is swallowed.
                                                this.BluetoothCmb.SelectedIndex = int.Parse(keyValuePair.Value);
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Example: an empty value is not "0", so it checks
                                        // ShowNameChkBox.
                                        case 112:
                                            try
                                            {
                                                // Any value other than exactly "0" checks the box,
                                                // the opposite default to the "== \"1\"" flags.
                                                this.ShowNameChkBox.Checked = keyValuePair.Value != "0";
                                            }
                                            catch
                                            {
                                            }
                                            goto default;
                                        // Unknown parameter numbers are ignored. This return
                                        // leaves only the lambda, not the loop.
                                        default:
                                            return;
                                    }
                                }));
                            }
                            catch (Exception ex)
                            {
                                // Only the number and the message are logged. Controls that the
                                // failed case already wrote keep their new values, and the loop
                                // goes on to the next parameter.
                                Logs.Log.LogMessage(string.Format("ERROR while reading param {0}. Error msg:\n {1}", keyValuePair.Key.Number, ex.Message));
                            }
                        }
                        else
                        {
                            // The control is matched by the parameter's name. No matching control
                            // means the value is silently dropped, and this branch runs on the
                            // worker-completed thread without Invoke.
                            Control control = FindControl(this, keyValuePair.Key.Name);
                            // The raw value is assigned to Text whatever the control type, with no
                            // splitting or conversion. The search for the name starts from the
                            // form itself.
                            if (control != null)
                                control.Text = keyValuePair.Value;
                        }
                    }
                }
            }
        }
    }
    }
}
