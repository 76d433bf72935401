/*
 * Checks and tidies the numeric entries on the parameter form and keeps the Wi-Fi connection
 * summary labels in step with their combo boxes. ValidateParameter walks a fixed list of
 * upper/lower text box pairs through ValidateThreshold and stops at the first pair whose upper
 * value is below its lower one. The Leave handlers run as the user tabs out of a box: blank boxes
 * become "0", and unparseable text triggers a message. The two audio handlers also clamp the value
 * to a range and snap it to a 0.5 grid. The combo handler rebuilds one "(ch)ch (rate)Mbps" label,
 * chosen by the sender's Tag, from lookup tables indexed by selection.
 */
using System;
using System.Windows.Forms;
using ZenneLin;
namespace CR_WA
{
    public partial class FormParameter : CalteviaForm
    {
        /// <summary>
        /// Returns true only when every listed pair passes; the checks run top to bottom, so at
        /// most one warning is shown and the earliest failing pair in this order is the one
        /// reported. Each failure moves focus to the lower (Min or Minus) box before the modal
        /// warning, so the caret is there when the dialog closes. The warning text is "Invalid
        /// Input : " followed by the caption of the related label, with the application title as
        /// the dialog caption.
        /// </summary>
        private bool ValidateParameter()
        {
            // Arguments go maximum first and minimum second; swapping them would reject every
            // correctly ordered pair.
            if (!ValidateThreshold(this.txtInspection_RFU_RSSIRx_Thresh_Max, this.txtInspection_RFU_RSSIRx_Thresh_Min))
            {
                this.txtInspection_RFU_RSSIRx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblRFUMPComErrRateRx.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The C1, C2 and C3 blocks reuse the same four label captions, so the warning text for
            // a given measurement is identical across the three groups.
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max, this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Max, this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max, this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Max, this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C1_RSSITx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_RSSITx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max, this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Max, this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max, this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Max, this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C2_RSSITx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_RSSITx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max, this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_UDPErrorRateRx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Max, this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_RSSIRx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max, this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_UDPErrorRateTx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Max, this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min))
            {
                this.txtInspection_Wifi24GHz_C3_RSSITx_Thresh_Min.Focus();
                MessageBox.Show("Invalid Input : " + this.lblInspection_Wifi24GHz_RSSITx_Thresh.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The check-mode pairs use Plus as the upper bound and Minus as the lower one, so Plus
            // must be greater than or equal to Minus. For example, Plus 3 with Minus 5 fails.
            if (!ValidateThreshold(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Plus, this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus))
            {
                this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH1_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH1.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Plus, this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus))
            {
                this.txtCheckModeThreshold_Wifi24GHxRSSITxCH1_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_Wifi24GHxRSSITxCH1.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Plus, this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus))
            {
                this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH2_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH2.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Plus, this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus))
            {
                this.txtCheckModeThreshold_Wifi24GHxRSSITxCH2_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_Wifi24GHxRSSITxCH2.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Plus, this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus))
            {
                this.txtCheckModeThreshold_Wifi24GHxRSSIRxCH3_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_Wifi24GHxRSSIRxCH3.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Plus, this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus))
            {
                this.txtCheckModeThreshold_Wifi24GHxRSSITxCH3_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_Wifi24GHxRSSITxCH3.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_WifiRFURSSIRx_Plus, this.txtCheckModeThreshold_WifiRFURSSIRx_Minus))
            {
                this.txtCheckModeThreshold_WifiRFURSSIRx_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_WifiRFURSSIRx.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The last four pairs follow the same Plus/Minus rule as the check-mode pairs above.
            if (!ValidateThreshold(this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Plus, this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus))
            {
                this.txtCheckModeThreshold_CheckMicSensitivity16kHz_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_CheckMicSensitivity16kHz.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Plus, this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus))
            {
                this.txtCheckModeThreshold_CheckMicSensitivity32kHz_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_CheckMicSensitivity32kHz.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_CheckSpeakerOut1st_Plus, this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus))
            {
                this.txtCheckModeThreshold_CheckSpeakerOut1st_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_CheckSpeakerOut1st.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateThreshold(this.txtCheckModeThreshold_CheckSpeakerOut2nd_Plus, this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus))
            {
                this.txtCheckModeThreshold_CheckSpeakerOut2nd_Minus.Focus();
                MessageBox.Show("Invalid Input : " + this.lblCheckModeThreshold_CheckSpeakerOut2nd.Text, Program.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Reached only when all 25 pairs passed or were skipped because a box was empty.
            return true;
        }

        /// <summary>
        /// A pair fails only when both boxes hold text and the upper value is strictly below the
        /// lower one. Equal values pass, so max "5" with min "5" is accepted, while max "5" with
        /// min "10" is rejected.
        /// </summary>
        private bool ValidateThreshold(Control max, Control min)
        {
            // An empty box on either side skips the comparison and counts as valid. The Leave
            // handlers normally replace blanks with "0" before this runs.
            if (max.Text.Length != 0 && min.Text.Length != 0)
            {
                // double.Parse throws FormatException on text that is not a number, so this relies
                // on the Leave handlers having already rejected such text.
                if (double.Parse(max.Text) < double.Parse(min.Text))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Leave handler for text boxes that must hold a floating-point number; the sender must be
        /// a TextBox or the cast throws.
        /// </summary>
        private void checkDouble_Leave(object sender, EventArgs e)
        {
            TextBox target = ((TextBox)sender);

            // 未入力の場合は 0 を入力
            if (target.Text == "")
            {
                // Filling in "0" and returning early means a blank box never shows the parse-error
                // message.
                target.Text = "0";
                return;
            }

            // 数値に変換できるかチェック
            Double value;
            // TryParse uses the current culture, so the accepted decimal separator follows the
            // machine's regional settings.
            if (!Double.TryParse(target.Text, out value))
            {
                MessageBox.Show("Can not parse value. Please regist number.");
                // Focus is moved back before the text is reset, so the user is returned to the box
                // they just left, now holding "0".
                target.Focus();
                target.Text = "0";
            }
        }

        /// <summary>
        /// Same flow as checkDouble_Leave, but int.TryParse rejects fractional or out-of-range
        /// text. For example, "1.5" or "3000000000" shows the message and resets the box to "0".
        /// </summary>
        private void checkInt_Leave(object sender, EventArgs e)
        {
            TextBox target = ((TextBox)sender);

            // 未入力の場合は 0 を入力
            if (target.Text == "")
            {
                target.Text = "0";
                return;
            }

            // 数値に変換できるかチェック
            int value;
            if (!int.TryParse(target.Text, out value))
            {
                MessageBox.Show("Can not parse value. Please regist number.");
                target.Focus();
                target.Text = "0";
            }
        }

        /// <summary>
        /// Leave handler that forces the value into the 10.5 to 70 range on a 0.5 step. A blank box
        /// is still set to "0" and returned early, so it skips the clamping below.
        /// </summary>
        private void checkAUDIOInitMicAmpGain_Leave(object sender, EventArgs e)
        {
            TextBox target = ((TextBox)sender);

            // 未入力の場合は 0 を入力
            if (target.Text == "")
            {
                target.Text = "0";
                return;
            }

            // 数値に変換できるかチェック
            Double value;
            if (!Double.TryParse(target.Text, out value))
            {
                MessageBox.Show("Can not parse value. Please regist number.");
                target.Focus();
                target.Text = "0";
            }
            // Clamping happens before snapping; 5 becomes 10.5 and 80 becomes 70, and both bounds
            // already sit on the 0.5 grid.
            if (value < 10.5) { value = 10.5; }
            if (70 < value) { value = 70; }
            // Math.Round of the fractional part gives 0 when it is below 0.5 and 1 when it is 0.5
            // or more, so the result is the floor plus either 0 or 0.5. In effect this rounds down
            // to the nearest half step: 12.3 becomes 12, 12.5 stays 12.5, and 12.9 becomes 12.5.
            value = Math.Floor(value) + Math.Round(value - Math.Floor(value), MidpointRounding.AwayFromZero) * 0.5;
            // The normalized value replaces the user's text, so the box always shows the clamped,
            // snapped number after leaving.
            target.Text = value.ToString();
        }

        /// <summary>
        /// Same flow as the mic gain handler, with a range of -64 to 24 instead.
        /// </summary>
        private void checkAUDIOSetSoundVolume_Leave(object sender, EventArgs e)
        {
            TextBox target = ((TextBox)sender);

            // 未入力の場合は 0 を入力
            if (target.Text == "")
            {
                target.Text = "0";
                return;
            }

            // 数値に変換できるかチェック
            double value;
            if (!Double.TryParse(target.Text, out value))
            {
                MessageBox.Show("Can not parse value. Please regist number.");
                target.Focus();
                target.Text = "0";
            }
            // With negative input the half-step snap still rounds down: -3.3 has floor -4 and
            // fraction 0.7, which rounds to 1, giving -3.5.
            if (value < -64) { value = -64; }
            if (24 < value) { value = 24; }
            // For example, 20.74 becomes 20 + 1 × 0.5 = 20.5, and 30 is first clamped to 24, which
            // stays 24.
            value = Math.Floor(value) + Math.Round(value - Math.Floor(value), MidpointRounding.AwayFromZero) * 0.5;
            target.Text = value.ToString();
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler for the channel and rate combos of all three groups.
        /// Each combo's Tag must be the string "1", "2" or "3" naming its group.
        /// </summary>
        private void cmbInspection_Wifi24GHz_Wifi24GHzConnect_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox target = ((ComboBox)sender);
            // A Tag that is not a numeric string makes int.Parse throw. A numeric Tag other than
            // 1, 2 or 3 matches no branch and leaves every label unchanged.
            int index = int.Parse((string)target.Tag);

            // Both combos of the group are read, whichever one fired, so the label always reflects
            // the current pair of selections.
            if (index == 1)
            {
                // SelectedIndex is -1 when nothing is chosen, which maps to the -1 sentinel
                // instead of indexing the Define tables. Otherwise the index selects the entry at
                // that position, so combo item order must match the table order.
                int ch = (this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.SelectedIndex >= 0) ? Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Channel.SelectedIndex] : -1;
                double rate = (this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.SelectedIndex >= 0) ? Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[this.cmbInspection_Wifi24GHz_C1_Wifi24GHzConnect_Rate.SelectedIndex] : -1;
                // A sentinel becomes an empty string, so an unselected part leaves empty
                // parentheses in the label.
                string ch_Str = (ch != -1) ? ch.ToString() : "";
                string rate_Str = (rate != -1) ? rate.ToString() : "";
                // With a channel entry of 6 and no rate chosen, the label reads "(6)ch ()Mbps".
                this.lblInspection_Wifi24GHz_C1_Wifi24GHzConnect.Text = "(" + ch_Str + ")ch (" + rate_Str + ")Mbps";
            }
            else if (index == 2)
            {
                int ch = (this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.SelectedIndex >= 0) ? Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Channel.SelectedIndex] : -1;
                double rate = (this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.SelectedIndex >= 0) ? Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[this.cmbInspection_Wifi24GHz_C2_Wifi24GHzConnect_Rate.SelectedIndex] : -1;
                string ch_Str = (ch != -1) ? ch.ToString() : "";
                string rate_Str = (rate != -1) ? rate.ToString() : "";
                this.lblInspection_Wifi24GHz_C2_Wifi24GHzConnect.Text = "(" + ch_Str + ")ch (" + rate_Str + ")Mbps";
            }
            else if (index == 3)
            {
                int ch = (this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.SelectedIndex >= 0) ? Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Channel.SelectedIndex] : -1;
                double rate = (this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.SelectedIndex >= 0) ? Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[this.cmbInspection_Wifi24GHz_C3_Wifi24GHzConnect_Rate.SelectedIndex] : -1;
                string ch_Str = (ch != -1) ? ch.ToString() : "";
                string rate_Str = (rate != -1) ? rate.ToString() : "";
                this.lblInspection_Wifi24GHz_C3_Wifi24GHzConnect.Text = "(" + ch_Str + ")ch (" + rate_Str + ")Mbps";
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose() rather than a finalizer and
            // when the form actually created a container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case so CalteviaForm and the underlying Form can release
            // their own resources.
            base.Dispose(disposing);
        }
    }
}
