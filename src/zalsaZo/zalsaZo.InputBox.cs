using Microsoft.Ajax.Utilities;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Rika.USBHid;
using System;
using System.ComponentModel;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace zalsaZo
{
    public partial class zalsaZo : Form
    {
#if false // ar and at repeat ParameterValueBuilder (zalsaZo.ParameterValueBuilder.cs), the one copy that is built
        private sealed partial class ar
        {
            internal void kf()
            {
                // The result goes into kd.value rather than being returned.
                aq owner = kd;
                // Builds the filter's value string: the type combo's selected index, then the
                // texts of Par0Txt through Par13Txt, fifteen fields joined by commas. Example:
                // Number 53 reads the controls named "Filter3Type" and "Filter3Par0Txt" to
                // "Filter3Par13Txt". An empty text box still leaves its comma, so the field count
                // never changes.
                owner.value = checked(
                    Conversions.ToString(
                        ((ComboBox)kd.jk.GPSTab.Controls[
                            "Filter"
                            + checked(parametr.Number - 50) + "Type"
                        ]).SelectedIndex
                    )
                    + "," +
                    kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 0
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 1
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 2
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 3
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 4
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 5
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 6
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 7
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 8
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 9
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 10
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 11
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 12
                        + "Txt"
                    ].Text + "," + kd.jk.GPSTab.Controls[
                        "Filter"
                        + checked(parametr.Number - 50)
                        + "Par"
                        + 13
                        + "Txt"
                    ].Text
                );
            }
        }

        /// <summary>
        /// Holds values read from the sensor and ignition controls. Each method fills one field,
        /// and all of them reach the form through kg.kd.jk.
        /// </summary>
        private sealed class at
        {
            public int cbSelIdx;

            public int ignSelIdx;

            public string eccSelIdxAndTxt;

            public ar kg;

            internal void kh()
            {
                // Example: Number 25 reads "RSMBPD3TypeCmb" on the sensors tab. SelectedIndex is
                // -1 when nothing is selected, and that value is stored as it stands.
                cbSelIdx = ((ComboBox)kg.kd.jk.SensorsTab.Controls[
                    "RSMBPD" + checked(kg.parametr.Number - 22).ToString() + "TypeCmb"
                ]).SelectedIndex;
            }

            internal void ki()
            {
                ignSelIdx = kg.kd.jk.IgnitionSourceCmb.SelectedIndex;
            }

            internal void kj()
            {
                // Gives "index,text"; an empty text box leaves a trailing comma.
                eccSelIdxAndTxt = Conversions.ToString(kg.kd.jk.ExtenCfgCmb.SelectedIndex) + "," +
                                  kg.kd.jk.Exten2CfgTxt.Text;
            }
        }

#endif

        private delegate object BackgroundFunc(
            BackgroundWorker worker,

            DoWorkEventArgs e);
    }

    public class InputBox
    {
        /// <summary>
        /// Passes int.MinValue as both positions, the same values the three-argument overload uses.
        /// </summary>
        public static string Show(string Prompt)
        {
            return Show(
                Prompt,
                null,
                null,
                int.MinValue,
                int.MinValue
            );
        }

        public static string Show(
            string Prompt,
            string Title,
            string Default
            )
        {
            return Show(
                Prompt,
                Title,
                Default,
                int.MinValue,
                int.MinValue
            );
        }

        public static string Show(
            string Prompt,
            string Title,
            string Default,
            int xPos,
            int yPos
            )
        {
            // A null title falls back to the application's product name; an empty string is kept
            // as given.
            if (Title == null)
            {
                Title = Application.ProductName;
            }

            InputBoxDialog dialog = new InputBoxDialog(
                Prompt,
                Title,
                xPos,
                yPos
            );
            // Only a non-null default overwrites the text box, so null leaves whatever
            // InputBoxDialog put there.
            if (Default != null)
            {
                dialog.txtInput.Text = Default;
            }

            DialogResult result = dialog.ShowDialog();
            // Cancel returns null, so callers can tell it apart from an empty entry, which returns
            // an empty string. Any other result returns the typed text.
            if (result == DialogResult.Cancel)
            {
                return null;
            }

            return dialog.txtInput.Text;
        }
    }
}
