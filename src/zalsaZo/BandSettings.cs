/*
 * Keeps three shared key lists in BandService in step with three groups of checkboxes: GSM, LTE
 * Cat 1M and LTE Cat NB1. Each checked box is stored by its Name. Every box's CheckedChanged
 * handler edits its group's list. In each group the "no change" and "any" boxes are exclusive:
 * checking either replaces the list with its own key and clears the rest, while checking a
 * specific band clears both of them. Setting Checked from code raises CheckedChanged again, so the
 * handlers trigger one another and the final list comes out of those cascades. On Load, the stored
 * keys are read back and their boxes are checked, which runs them through the same handlers.
 */
using zalsaZo.Abstractions;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace zalsaZo
{
    public partial class BandSettings : Form
    {
        /// <summary>
        /// InitializeComponent only wires the handlers and never sets Checked, so no handler runs
        /// here; the BandService lists are first read in BandSettings_Load.
        /// </summary>
        public BandSettings()
        {
            InitializeComponent();
        }

        #region GSM Bands

        /// <summary>
        /// Handles the GSM "no change" box, which forms the exclusive pair of the GSM group with
        /// gsm_any_chb; each specific GSM band handler clears it through UncheckGsm.
        /// </summary>
        private void gsm_noChange_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (gsm_noChange_chb.Checked)
            {
                // The list is replaced before the other boxes are cleared. Each handler fired by
                // the lines below then removes its own key from a list holding only this one, and
                // List.Remove of an absent item just returns false, so the single key stays.
                BandService.GsmKeys = new List<string> { gsm_noChange_chb.Name }; 
                
                // An assignment raises CheckedChanged only if the box was checked, so only boxes
                // that were on run their handlers here.
                gsm_900_chb.Checked = false;
                gsm_1800_chb.Checked = false;
                gsm_850_chb.Checked = false;
                gsm_1900_chb.Checked = false;
                gsm_any_chb.Checked = false;
            }
            else
            {
                // Reached both when the user clears this box and when UncheckGsm clears it after a
                // band is picked; any band keys already in the list stay. If nothing else is
                // checked the list ends empty, and no box is checked automatically to replace it.
                BandService.GsmKeys.Remove(gsm_noChange_chb.Name);
            }            
        }

        /// <summary>
        /// This pattern is shared by every specific-band handler in all three groups: add the box's
        /// key once, then clear the group's exclusive boxes.
        /// </summary>
        private void gsm_900_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (gsm_900_chb.Checked)
            {
                // Prevents duplicates. During BandSettings_Load the key is already in the list
                // when this box is checked, so without the test a restored {"gsm_900_chb"} would
                // become {"gsm_900_chb","gsm_900_chb"}.
                if (!BandService.GsmKeys.Contains(gsm_900_chb.Name))
                {
                    BandService.GsmKeys.Add(gsm_900_chb.Name);
                }

                // Runs after the add. If "any" was on, the list briefly holds
                // {"gsm_any_chb","gsm_900_chb"} until the cleared "any" box's handler removes its
                // key, leaving {"gsm_900_chb"}.
                UncheckGsm();
            }
            else
            {
                // Removes only this band's key; if it was the last band, the list becomes empty.
                BandService.GsmKeys.Remove(gsm_900_chb.Name);
            }
        }

        private void gsm_1800_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (gsm_1800_chb.Checked)
            {
                if (!BandService.GsmKeys.Contains(gsm_1800_chb.Name))
                {
                    BandService.GsmKeys.Add(gsm_1800_chb.Name);
                }

                UncheckGsm();
            }
            else
            {
                BandService.GsmKeys.Remove(gsm_1800_chb.Name);
            }
        }

        private void gsm_850_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (gsm_850_chb.Checked)
            {
                if (!BandService.GsmKeys.Contains(gsm_850_chb.Name))
                {
                    BandService.GsmKeys.Add(gsm_850_chb.Name);
                }

                UncheckGsm();
            }
            else
            {
                BandService.GsmKeys.Remove(gsm_850_chb.Name);
            }
        }

        private void gsm_1900_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (gsm_1900_chb.Checked)
            {
                if (!BandService.GsmKeys.Contains(gsm_1900_chb.Name))
                {
                    BandService.GsmKeys.Add(gsm_1900_chb.Name);
                }

                UncheckGsm();
            }
            else
            {
                BandService.GsmKeys.Remove(gsm_1900_chb.Name);
            }
        }

        /// <summary>
        /// Mirrors the GSM "no change" handler for the "any" key; each of the two exclusive boxes
        /// clears the other.
        /// </summary>
        private void gsm_any_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (gsm_any_chb.Checked)
            {
                // Trace from {"gsm_900_chb","gsm_1800_chb"}: the list becomes {"gsm_any_chb"}.
                // Clearing 900 and 1800 then fires their handlers, whose Remove calls find
                // nothing, so the result stays {"gsm_any_chb"}.
                BandService.GsmKeys = new List<string> { gsm_any_chb.Name };
                gsm_900_chb.Checked = false;
                gsm_1800_chb.Checked = false;
                gsm_850_chb.Checked = false;
                gsm_1900_chb.Checked = false;
                gsm_noChange_chb.Checked = false;
            }
            else
            {
                BandService.GsmKeys.Remove(gsm_any_chb.Name);
            }
        }

        /// <summary>
        /// Clears the GSM "no change" and "any" boxes when a specific band is checked; their own
        /// handlers then drop their keys from GsmKeys.
        /// </summary>
        private void UncheckGsm()
        {
            // The checks skip boxes that are already clear. Assigning false to a clear box would
            // raise no event either, so a handler runs only for a box that was on.
            if (gsm_any_chb.Checked)
            {
                gsm_any_chb.Checked = false;
            }

            if (gsm_noChange_chb.Checked)
            {
                gsm_noChange_chb.Checked = false;
            }
        }        

        #endregion GSM Bands

        #region LTE Cat 1M Bands

        /// <summary>
        /// LTE Cat 1M counterpart of the GSM "no change" handler, covering fourteen band boxes and
        /// the "any" box, all sharing LteKeys.
        /// </summary>
        private void lte_noChange_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_noChange_chb.Checked)
            {
                // Replaced first for the same reason as in the GSM group: the band handlers fired
                // below then remove keys that are absent from the new one-item list.
                BandService.LteKeys = new List<string> { lte_noChange_chb.Name };
                lte_B1_chb.Checked = false;
                lte_B2_chb.Checked = false;
                lte_B3_chb.Checked = false;
                lte_B4_chb.Checked = false;
                lte_B5_chb.Checked = false;
                lte_B8_chb.Checked = false;
                lte_B12_chb.Checked = false;
                lte_B13_chb.Checked = false;
                lte_B18_chb.Checked = false;
                lte_B19_chb.Checked = false;
                lte_B20_chb.Checked = false;
                lte_B26_chb.Checked = false;
                lte_B28_chb.Checked = false;
                lte_B39_chb.Checked = false;
                lte_any_chb.Checked = false;
            }
            else
            {
                BandService.LteKeys.Remove(lte_noChange_chb.Name);
            }
        }

        /// <summary>
        /// Same add-once-then-clear pattern as the GSM band handlers, working on LteKeys and
        /// UncheckLte.
        /// </summary>
        private void lte_B1_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B1_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B1_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B1_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B1_chb.Name);
            }
        }

        private void lte_B2_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B2_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B2_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B2_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B2_chb.Name);
            }
        }

        private void lte_B3_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B3_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B3_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B3_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B3_chb.Name);
            }
        }

        private void lte_B4_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B4_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B4_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B4_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B4_chb.Name);
            }
        }

        private void lte_B5_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B5_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B5_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B5_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B5_chb.Name);
            }
        }

        private void lte_B8_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B8_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B8_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B8_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B8_chb.Name);
            }
        }

        private void lte_B12_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B12_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B12_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B12_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B12_chb.Name);
            }
        }

        private void lte_B13_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B13_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B13_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B13_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B13_chb.Name);
            }
        }

        private void lte_B18_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B18_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B18_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B18_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B18_chb.Name);
            }
        }

        private void lte_B19_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B19_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B19_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B19_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B19_chb.Name);
            }
        }

        private void lte_B20_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B20_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B20_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B20_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B20_chb.Name);
            }
        }

        private void lte_B26_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B26_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B26_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B26_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B26_chb.Name);
            }
        }

        private void lte_B28_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B28_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B28_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B28_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B28_chb.Name);
            }
        }

        private void lte_B39_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_B39_chb.Checked)
            {
                if (!BandService.LteKeys.Contains(lte_B39_chb.Name))
                {
                    BandService.LteKeys.Add(lte_B39_chb.Name);
                }

                UncheckLte();
            }
            else
            {
                BandService.LteKeys.Remove(lte_B39_chb.Name);
            }
        }

        /// <summary>
        /// LteKeys counterpart of UncheckGsm, called only from the LTE Cat 1M band handlers.
        /// </summary>
        private void UncheckLte()
        {
            if (lte_any_chb.Checked)
            {
                lte_any_chb.Checked = false;
            }

            if (lte_noChange_chb.Checked)
            {
                lte_noChange_chb.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors lte_noChange_chb_CheckedChanged with the roles of the two exclusive boxes
        /// swapped; it clears the same fourteen band boxes.
        /// </summary>
        private void lte_any_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte_any_chb.Checked)
            {
                BandService.LteKeys = new List<string> { lte_any_chb.Name };
                lte_B1_chb.Checked = false;
                lte_B2_chb.Checked = false;
                lte_B3_chb.Checked = false;
                lte_B4_chb.Checked = false;
                lte_B5_chb.Checked = false;
                lte_B8_chb.Checked = false;
                lte_B12_chb.Checked = false;
                lte_B13_chb.Checked = false;
                lte_B18_chb.Checked = false;
                lte_B19_chb.Checked = false;
                lte_B20_chb.Checked = false;
                lte_B26_chb.Checked = false;
                lte_B28_chb.Checked = false;
                lte_B39_chb.Checked = false;
                lte_noChange_chb.Checked = false;
            }
            else
            {
                BandService.LteKeys.Remove(lte_any_chb.Name);
            }
        }

        #endregion LTE Cat 1M Bands

        #region LTE Cat NB1 Bands

        /// <summary>
        /// LTE Cat NB1 counterpart, covering thirteen band boxes that share Lte1Keys; this group
        /// has no B39 box.
        /// </summary>
        private void lte1_noChange_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_noChange_chb.Checked)
            {
                // The three groups use separate lists, so a reset here leaves GsmKeys and LteKeys
                // untouched.
                BandService.Lte1Keys = new List<string> { lte1_noChange_chb.Name };
                lte1_B1_chb.Checked = false;
                lte1_B2_chb.Checked = false;
                lte1_B3_chb.Checked = false;
                lte1_B4_chb.Checked = false;
                lte1_B5_chb.Checked = false;
                lte1_B8_chb.Checked = false;
                lte1_B12_chb.Checked = false;
                lte1_B13_chb.Checked = false;
                lte1_B18_chb.Checked = false;
                lte1_B19_chb.Checked = false;
                lte1_B20_chb.Checked = false;
                lte1_B26_chb.Checked = false;
                lte1_B28_chb.Checked = false;
                lte1_any_chb.Checked = false;
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_noChange_chb.Name);
            }
        }

        /// <summary>
        /// Same pattern as the other band handlers, writing to Lte1Keys and clearing through
        /// UncheckLte1.
        /// </summary>
        private void lte1_B1_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B1_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B1_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B1_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B1_chb.Name);
            }
        }

        private void lte1_B2_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B2_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B2_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B2_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B2_chb.Name);
            }
        }

        private void lte1_B3_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B3_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B3_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B3_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B3_chb.Name);
            }
        }

        private void lte1_B4_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B4_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B4_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B4_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B4_chb.Name);
            }
        }

        private void lte1_B5_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B5_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B5_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B5_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B5_chb.Name);
            }
        }

        private void lte1_B8_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B8_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B8_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B8_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B8_chb.Name);
            }
        }

        private void lte1_B12_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B12_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B12_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B12_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B12_chb.Name);
            }
        }

        private void lte1_B13_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B13_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B13_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B13_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B13_chb.Name);
            }
        }

        private void lte1_B18_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B18_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B18_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B18_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B18_chb.Name);
            }
        }

        private void lte1_B19_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B19_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B19_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B19_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B19_chb.Name);
            }
        }

        private void lte1_B20_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B20_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B20_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B20_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B20_chb.Name);
            }
        }

        private void lte1_B26_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B26_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B26_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B26_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B26_chb.Name);
            }
        }

        private void lte1_B28_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_B28_chb.Checked)
            {
                if (!BandService.Lte1Keys.Contains(lte1_B28_chb.Name))
                {
                    BandService.Lte1Keys.Add(lte1_B28_chb.Name);
                }

                UncheckLte1();
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_B28_chb.Name);
            }
        }

        /// <summary>
        /// Checking this box makes Lte1Keys exactly {"lte1_any_chb"}; every box cleared below then
        /// tries to remove a key that is absent.
        /// </summary>
        private void lte1_any_chb_CheckedChanged(object sender, EventArgs e)
        {
            if (lte1_any_chb.Checked)
            {
                BandService.Lte1Keys = new List<string> { lte1_any_chb.Name };
                lte1_B1_chb.Checked = false;
                lte1_B2_chb.Checked = false;
                lte1_B3_chb.Checked = false;
                lte1_B4_chb.Checked = false;
                lte1_B5_chb.Checked = false;
                lte1_B8_chb.Checked = false;
                lte1_B12_chb.Checked = false;
                lte1_B13_chb.Checked = false;
                lte1_B18_chb.Checked = false;
                lte1_B19_chb.Checked = false;
                lte1_B20_chb.Checked = false;
                lte1_B26_chb.Checked = false;
                lte1_B28_chb.Checked = false;
                lte1_noChange_chb.Checked = false;
            }
            else
            {
                BandService.Lte1Keys.Remove(lte1_any_chb.Name);
            }
        }

        /// <summary>
        /// Clears the NB1 exclusive boxes so that a band key the user checks is not left beside the
        /// "any" or "no change" key in Lte1Keys.
        /// </summary>
        private void UncheckLte1()
        {
            if (lte1_any_chb.Checked)
            {
                lte1_any_chb.Checked = false;
            }

            if (lte1_noChange_chb.Checked)
            {
                lte1_noChange_chb.Checked = false;
            }
        }

        #endregion LTE Cat NB1 Bands        

        /// <summary>
        /// Restores the boxes from the keys held in BandService, so all three lists must be
        /// non-null here; AddRange throws on a null collection.
        /// </summary>
        private void BandSettings_Load(object sender, EventArgs e)
        {
            // The keys are copied first because checking a box runs a handler that edits the
            // BandService lists. Changing a List<T> while enumerating it throws
            // InvalidOperationException, and those handlers never touch this copy.
            var strAll = new List<string>();
            strAll.AddRange(BandService.GsmKeys);
            strAll.AddRange(BandService.LteKeys);
            strAll.AddRange(BandService.Lte1Keys);
            
            // Keys are applied in stored order, which can change the result. From
            // {"gsm_any_chb","gsm_900_chb"}, checking "any" gives {"gsm_any_chb"}. Checking 900
            // then adds its key, and UncheckGsm clears "any", leaving {"gsm_900_chb"}.
            foreach (var str in strAll)
            {
                this.Controls.ContainsKey(str);
                // The string indexer of Control.ControlCollection returns null for an unknown key,
                // so a key with no matching control fails the type pattern and is skipped.
                if (this.Controls[str] is CheckBox obj)
                {
                    // Fires the box's handler. For a band key, the Contains guard stops a
                    // duplicate. For an "any" or "no change" key, the list is rebuilt as that
                    // single key, so a stored {"lte1_any_chb"} stays {"lte1_any_chb"}.
                    obj.Checked = true;
                }
            }
        }
    }
}
