/*
 * Holds the state of the main window of an inspection tool, a partial class built on CalteviaForm:
 * layout constants, designer-created controls and the objects that run a test. The controls show
 * the loaded group, sequence and parameter files with their CRCs, one title and result label per
 * inspection step (serial-number, sound, 2.4 GHz Wi-Fi on three channels, RFU and result-logging
 * steps), pass/fail counters, and log and NG-code text. The runtime fields hold a state value, a
 * utility, a text-writing delegate, a summary CSV record, a communication object and helpers.
 * Dispose frees the designer's component container and then lets the base form clean up.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using ZenneLin;
using WeldaRa;

namespace CR_WA
{
	public partial class FormMain : CalteviaForm
	{
		/// <summary>
		/// Together with WXGA_PLUS_HEIGHT this gives the 1366 by 768 pixel size of a WXGA display.
		/// </summary>
		private const int WXGA_PLUS_WIDTH = 1366;

		/// <summary>
		/// A height in pixels with no meaning shown here, so check its readers before changing it.
		/// </summary>
		private const int START_MENU_SHORT_HEIGHT = 32;

		private const int WXGA_PLUS_HEIGHT = 768;

		/// <summary>
		/// FORM_LEFT and FORM_TOP are both 0, the top-left corner of the screen.
		/// </summary>
		private const int FORM_LEFT = 0;

		private const int FORM_TOP = 0;

		/// <summary>
		/// Named for a sleep inside a loop that calls DoEvents. A smaller value makes that loop
		/// busier, and a larger one makes the window slower to respond.
		/// </summary>
		private const int MAIN_LOOP_DOEVENTS_SLEEP = 5;

		/// <summary>
		/// Named as the tick interval of a timer; the WinForms Timer counts its Interval in
		/// milliseconds.
		/// </summary>
		private const int TIMER_INTERVAL = 100;

		private const int TRACE_ID_NO = 100;

		/// <summary>
		/// The designer's container; Dispose frees it and everything added to it.
		/// </summary>
		private IContainer components;

		private System.Windows.Forms.Panel panelMesure;

		private System.Windows.Forms.Button btnAbout;

		private System.Windows.Forms.Button btnSetting;

		private System.Windows.Forms.Button btnFile;

		/// <summary>
		/// The lblCRC labels show checksums of the loaded group, sequence and parameter files, next
		/// to the file-name labels.
		/// </summary>
		private System.Windows.Forms.Label lblCRCSequence;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.Label lblCRCGroup;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label19;

		private System.Windows.Forms.Label lblGroupFile;

		private System.Windows.Forms.Label lblSequenceFile;

		private System.Windows.Forms.Label lblTestMode;

		private System.Windows.Forms.Label lblTestModeCaption;

		private System.Windows.Forms.Button btnDebug;

		private System.Windows.Forms.Label label37;

		private System.Windows.Forms.Button btnTestStop;

		private System.Windows.Forms.Button btnStartTest;

		private System.Windows.Forms.Label lblProcessTime;

		private System.Windows.Forms.Label label38;

		private System.Windows.Forms.Panel pnlMessage;

		private System.Windows.Forms.Panel pnlTestButton;

		private System.Windows.Forms.Label lblCRCParameter;

		private System.Windows.Forms.Label label18;

		private System.Windows.Forms.Label lblParameterFile;

		private System.Windows.Forms.Label lblSerialNo;

		private System.Windows.Forms.Label label27;

		/// <summary>
		/// The lblTitle_ labels name each step. Each has a lblResult_ label with the same suffix
		/// that shows that step's outcome, so keep the suffixes matched when adding or renaming a
		/// step.
		/// </summary>
		private System.Windows.Forms.Label lblTitle_Sound_CheckMicSensitivity;

		private System.Windows.Forms.Label lblTitle_Sound_CheckMicCalibration;

		private System.Windows.Forms.Label lblTitle_Result_WriteInspectionLogOKNG;

		private System.Windows.Forms.Label lblTitle_Result_WriteInspectionLogStart;

		private System.Windows.Forms.Label label40;

		/// <summary>
		/// The lblNo_0 to lblNo_8 labels number the rows of the result tables.
		/// </summary>
		private System.Windows.Forms.Label lblNo_0;

		private System.Windows.Forms.Label lblTitle_Result_ScanSerialNumber;

		private System.Windows.Forms.Label lblNo_1;

		private System.Windows.Forms.Label lblNo_2;

		private System.Windows.Forms.Label lblNo_3;

		private System.Windows.Forms.Label lblNo_4;

		private System.Windows.Forms.Label lblNo_5;

		/// <summary>
		/// Grid holding the title and result labels.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tlpResultStatus;

		private System.Windows.Forms.Label lblTop_MacAddress;

		private System.Windows.Forms.Label label10;

		private System.Windows.Forms.Label label9;

		private System.Windows.Forms.Panel panel6;

		private System.Windows.Forms.Panel panel7;

		private System.Windows.Forms.Label label17;

		private System.Windows.Forms.TextBox textBox3;

		private System.Windows.Forms.Label label20;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private System.Windows.Forms.Label lblNo_8;

		private System.Windows.Forms.Label lblNo_7;

		private System.Windows.Forms.Label lblNo_6;

		private System.Windows.Forms.Label label23;

		private System.Windows.Forms.Label label26;

		private System.Windows.Forms.Label label28;

		private System.Windows.Forms.Label label21;

		private System.Windows.Forms.Label label29;

		private System.Windows.Forms.Label label30;

		private System.Windows.Forms.Label label31;

		private System.Windows.Forms.Label label32;

		private System.Windows.Forms.Label label25;

		private System.Windows.Forms.Label label24;

		private System.Windows.Forms.Label label33;

		private System.Windows.Forms.Label label34;

		private System.Windows.Forms.Label label35;

		private System.Windows.Forms.Label label22;

		private System.Windows.Forms.Label lblName_18;

		private System.Windows.Forms.Label label36;

		private System.Windows.Forms.Label label41;

		private System.Windows.Forms.Label label42;

		private System.Windows.Forms.Label label43;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label lblResult_Result_WriteInspectionLogStart;

		private System.Windows.Forms.Label lblResult_Result_WriteInspectionLogOKNG;

		private System.Windows.Forms.Label label55;

		private System.Windows.Forms.Label label56;

		private System.Windows.Forms.Label lblServiceModeSequenceCRC;

		private System.Windows.Forms.Label lblServiceModeConfigCRC;

		/// <summary>
		/// Rich text box for detailed log lines.
		/// </summary>
		private System.Windows.Forms.RichTextBox rtbLogDetails;

		private System.Windows.Forms.Label lblPCName;

		private System.Windows.Forms.Label label93;

		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// The lblTestCount labels show running counts for total, OK, NG, STOP, ERROR, CHECKOK and
		/// CHECKNG outcomes.
		/// </summary>
		private System.Windows.Forms.Label lblTestCountERROR;

		private System.Windows.Forms.Label lblTestCountSTOP;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label lblTestCountNG;

		private System.Windows.Forms.Label lblTestCountOK;

		private System.Windows.Forms.Label lblTestCountTotal;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.Label label94;

		private System.Windows.Forms.Label lblResult;

		private System.Windows.Forms.Label lblTitle_Sound_CheckMicStability;

		private System.Windows.Forms.Label lblResult_Result_ScanSerialNumber;

		private System.Windows.Forms.Label lblResult_Sound_CheckMicCalibration_Calib;

		private System.Windows.Forms.Label lblProductFwVersion;

		private System.Windows.Forms.Label label67;

		private System.Windows.Forms.Label lblUniqueId;

		private System.Windows.Forms.Label lblLineNumber;

		private System.Windows.Forms.Label label69;

		private System.Windows.Forms.Label lblResult_Result_CheckDUTConnection;

		private System.Windows.Forms.Label lblSpecId;

		private System.Windows.Forms.Label label70;

		private System.Windows.Forms.Label label47;

		private System.Windows.Forms.Panel pnlBarcode;

		private System.Windows.Forms.Label label46;

		private System.Windows.Forms.TextBox txtBarcode;

		private System.Windows.Forms.Label lblPromptBarcode;

		private System.Windows.Forms.Label label13;

		private System.Windows.Forms.Label lblRegionMasterCRC;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label12;

		/// <summary>
		/// C1, C2 and C3 in these names mark the three channels on which the 2.4 GHz Wi-Fi steps
		/// repeat. Each step has one label per channel.
		/// </summary>
		private System.Windows.Forms.Label lblInspection_Wifi24GHz_C1_Wifi24GHzConnect;

		private System.Windows.Forms.Label lblInspection_Wifi24GHz_C2_Wifi24GHzConnect;

		private System.Windows.Forms.Label lblInspection_Wifi24GHz_C3_Wifi24GHzConnect;

		private System.Windows.Forms.Label lblTitle_Wifi24GHz_GetModuleInfo;

		private System.Windows.Forms.Label lblTitle_Wifi24GHz_Wifi24GHzConnect;

		private System.Windows.Forms.Label lblTitle_Wifi24GHz_UDPErrorRateRx;

		private System.Windows.Forms.Label lblTitle_Sound_CheckSpeakerOut;

		private System.Windows.Forms.Label lblTitle_Wifi24GHz_RSSIRx;

		private System.Windows.Forms.Label lblTitle_Wifi24GHz_UDPErrorRateTx;

		private System.Windows.Forms.Label lblTitle_Wifi24GHz_RSSITx;

		private System.Windows.Forms.Label lblTitle_Wifi24GHz_Wifi24GHzDisconnect;

		private System.Windows.Forms.Label label61;

		private System.Windows.Forms.Label label62;

		private System.Windows.Forms.Label lblTitle_RFU_RSSIRx;

		private System.Windows.Forms.Label lblResult_Sound_CheckMicStability;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_GetModuleInfo;

		/// <summary>
		/// Per-channel results for the Wi-Fi connect step, matching the C1 to C3 inspection labels.
		/// </summary>
		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_Wifi24GHzConnect;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_Wifi24GHzConnect;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_Wifi24GHzConnect;

		private System.Windows.Forms.Label lblResult_Sound_CheckMicCalibration_DFT;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_UDPErrorRateRx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_UDPErrorRateRx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_UDPErrorRateRx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_RSSIRx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_RSSIRx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_RSSIRx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_UDPErrorRateTx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_UDPErrorRateTx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_UDPErrorRateTx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_RSSITx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_RSSITx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_RSSITx;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect;

		private System.Windows.Forms.Label lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect;

		private System.Windows.Forms.Panel panel3;

		private System.Windows.Forms.Panel panel4;

		private System.Windows.Forms.Panel panel5;

		private System.Windows.Forms.Label label116;

		private System.Windows.Forms.Label lblResult_Sound_CheckMicSensitivity_Calib;

		private System.Windows.Forms.Label lblResult_Sound_CheckMicSensitivity_DFT;

		private System.Windows.Forms.Label lblResult_Sound_CheckSpeakerOut;

		private System.Windows.Forms.Label lblResult_RFU_RSSIRx;

		private System.Windows.Forms.Panel panel8;

		private System.Windows.Forms.Label lblTitle_Result_CheckDUTConnection;

		private System.Windows.Forms.Label lblTitle_Result_WriteSerialNumber;

		private System.Windows.Forms.Label lblResult_Result_WriteSerialNumber;

		private System.Windows.Forms.Panel panel2;

		/// <summary>
		/// Labels for the left and right volume values.
		/// </summary>
		private System.Windows.Forms.Label lblRightVolume;

		private System.Windows.Forms.Label lblLeftVolume;

		private System.Windows.Forms.Label label44;

		private System.Windows.Forms.Label label45;

		private System.Windows.Forms.Label lblTestCountCHECKNG;

		private System.Windows.Forms.Label lblTestCountCHECKOK;

		private System.Windows.Forms.Label label48;

		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.Label label11;

		/// <summary>
		/// The lblTop_ labels show module ID, firmware type and version, region and MAC address at
		/// the top of the form.
		/// </summary>
		private System.Windows.Forms.Label lblTop_ModuleID;

		private System.Windows.Forms.Label label49;

		private System.Windows.Forms.Label lblTop_FWType;

		private System.Windows.Forms.Label label51;

		private System.Windows.Forms.Label lblTop_FWVer;

		private System.Windows.Forms.Label label53;

		private System.Windows.Forms.Label lblTop_Region;

		/// <summary>
		/// Rich text box that shows NG codes.
		/// </summary>
		private System.Windows.Forms.RichTextBox rtbNGCode;

		private System.Windows.Forms.Label label14;

		private System.Windows.Forms.Panel panel9;

		private System.Windows.Forms.Label lblTitle_Result_RegistryInspectionItems;

		private System.Windows.Forms.Label lblResult_Result_RegistryInspectionItems;

		private System.Windows.Forms.Label lblTitle_Result_CheckInspectionItems;

		private System.Windows.Forms.Label lblResult_Result_CheckInspectionItems;

		private System.Windows.Forms.Label lblTitle_Result_CheckSerialNumber;

		private System.Windows.Forms.Label lblResult_Result_CheckSerialNumber;

		/// <summary>
		/// Current value of the form's own stateManageType, which tracks where the form is in its
		/// run.
		/// </summary>
		private FormMain.stateManageType smcState;

		private CalteviaUtility Util;

		/// <summary>
		/// Delegate of the base library's text-writing type.
		/// </summary>
		private CalteviaDelegateWriteText DelegateWriteText;

		/// <summary>
		/// Starts as the default value of the struct, with every field zero or null, until the code
		/// fills it in.
		/// </summary>
		private CalvevoDefine.SummaryCsvStruct SummaryCsv = default(CalvevoDefine.SummaryCsvStruct);

		/// <summary>
		/// Created together with the form, so it exists before any constructor code runs.
		/// </summary>
		private CalvevoCommunicateFR comFR = new CalvevoCommunicateFR();

		/// <summary>
		/// Holds a DateTime read at some point, kept in a field rather than a local variable.
		/// </summary>
		private DateTime dtNow;

		/// <summary>
		/// Status timer separate from the designer container, so it is not freed by the container
		/// in Dispose.
		/// </summary>
		private System.Windows.Forms.Timer timeStatus;

		/// <summary>
		/// Inspection settings object, assigned outside the field declarations.
		/// </summary>
		private clsPropertyInspection inspectProperty;

		/// <summary>
		/// Object that gathers the results of the sequence steps.
		/// </summary>
		private CalvevoSequenceResultManager sequenceResultManager;

		/// <summary>
		/// Public and false at first, so code outside the form can read or switch barcode mode.
		/// </summary>
		public bool IsBarcodeMode = false;

		/// <summary>
		/// Left margin in pixels kept for layout, set at run time.
		/// </summary>
		private int BaseMarginLeft;

		/// <summary>
		/// Counter that starts at 0.
		/// </summary>
		private int ctAging = 0;

		private SpeakerSettingUtil speakerSettingUtil;

		/// <summary>
		/// Controller object of type MioApController.
		/// </summary>
		private MioApController clsApController;

		/// <summary>
		/// Flag that starts false and records whether the close-shield-box window must be closed.
		/// </summary>
		private bool isNeededToCloseWindowOfCloseShieldBox = false;

		/// <summary>
		/// Receiver object of the CalvevoLineControlReceive type.
		/// </summary>
		private CalvevoLineControlReceive calvevoLineControlReceive;

		/// <summary>
		/// Delegate of a nested type used to start handling a start-inspection cue.
		/// </summary>
		private FormMain.StartHandlingForRecevingStartInspectionCueProc asyncCall;

		/// <summary>
		/// IAsyncResult of an asynchronous call to asyncCall, the token needed later to wait for
		/// that call or end it.
		/// </summary>
		private IAsyncResult asyncResultStartHandlingForRecevingStartInspectionCue;

		/// <summary>
		/// Standard dispose pattern: disposing is true when called from Dispose() and false when
		/// called from a finalizer, where managed objects must not be touched.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer added nothing that needs a container, so the
			// null check avoids a NullReferenceException.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs after the form's own cleanup, so the base form and its controls are released
			// last.
			base.Dispose(disposing);
		}
	}
}
