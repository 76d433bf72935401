/*
 * Keeps the form's inspection checkboxes in line with the selected test mode, and releases the
 * form's resources. One radio-button handler sets the serial-number, registry, inspection-item and
 * mic-calibration options as a preset for each mode.
 */
using System;
using System.Windows.Forms;
using ZenneLin;

namespace CR_WA {
    /// <summary>
    /// Form Sequence
    /// </summary>
    public partial class FormSequence : CalteviaForm {
        private void rdoTestMode_CheckedChanged(object sender, EventArgs e) {
            RadioButton rdocheck = (RadioButton)sender;
            // CheckedChanged fires on the button being cleared as well as the one being chosen, so
            // only the newly checked button applies its preset.
            if (rdocheck.Checked) {
                // Line mode turns on serial-number and inspection-item checks, turns off registry
                // items, and enables and checks mic calibration.
                if (rdocheck == rdoTestModeLine) {
                    chkInspection_Result_CheckSerialNumber.Checked = (true);
                    chkInspection_Result_CheckSerialNumber.Enabled = (true);
                    chkInspection_Result_RegistryInspectionItems.Checked = (false);
                    chkInspection_Result_CheckInspectionItems.Checked = (true);
                    chkInspection_Sound_CheckMicCalibration.Enabled = (true);
                    chkInspection_Sound_CheckMicCalibration.Checked = (true);
                }
                else if (rdocheck == rdoTestModeQC) {
                    chkInspection_Result_CheckSerialNumber.Checked = (true);
                    chkInspection_Result_CheckSerialNumber.Enabled = (true);
                    chkInspection_Result_RegistryInspectionItems.Checked = (false);
                    chkInspection_Result_CheckInspectionItems.Checked = (true);
                    chkInspection_Sound_CheckMicCalibration.Enabled = (false);
                    chkInspection_Sound_CheckMicCalibration.Checked = (false);
                }
                else if (rdocheck == rdoTestModeREGISTRY) {
                    // Registry mode reverses the checks: serial-number is cleared and locked,
                    // registry items are on and inspection items are off.
                    chkInspection_Result_CheckSerialNumber.Checked = (false);
                    chkInspection_Result_CheckSerialNumber.Enabled = (false);
                    chkInspection_Result_RegistryInspectionItems.Checked = (true);
                    chkInspection_Result_CheckInspectionItems.Checked = (false);
                    chkInspection_Sound_CheckMicCalibration.Enabled = (true);
                    chkInspection_Sound_CheckMicCalibration.Checked = (true);
                }
            }
        }

        /// <summary> 
        /// Resources cleanup
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // The components container is released only on an explicit dispose, and only when it
            // exists.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
