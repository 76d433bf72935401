/*
 * Builds and writes the per-test records for the inspection station, reads barcode input, guards
 * runs with lock files, and mirrors trace output into a text box. InitSummaryCsv fills the shared
 * SummaryCsv with "---" placeholders for every header and error column, and the inspection
 * sequence fills in the values. WriteTestLog then reads the "Date" and "Test Mode Information"
 * entries, appends a row to a daily summary CSV in two folders, and appends a numbered detail log.
 * LoadBarcode shows the barcode panel and pumps window messages until FormMain_KeyPress accepts a
 * scan by clearing IsBarcodeMode, or until the state machine's next state becomes
 * InspectionExiting. checkRIDIC creates a testing lock file before a run, and deleteRIDIC removes
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

using System.Configuration;

using WeldaRa;
using ZenneLin;

namespace CR_WA
{
    public partial class FormMain : CalteviaForm
    {
        #region Struct/Enum Definition
        /// <summary>
        /// Marks which inspection block is in progress: the idle and normal states, one "During"
        /// marker for each Wi-Fi channel block, the RFU block and the sound block, and the final
        /// log-write step.
        /// </summary>
        private enum checkProcessResultType
        {
            None,        // 開始指示待ち

            Normal,

            // 24G C1
            Inspection_Wifi24GHz_C1_During,

            // 24G C2
            Inspection_Wifi24GHz_C2_During,

            // 24G C3
            Inspection_Wifi24GHz_C3_During,

            // RFU
            Inspection_RFU_During,

            // Sound
            Inspection_Sound_During,

            Inspection_Result_WriteInspectionLogOKNG
        }

        /// <summary>
        /// Sequence states, grouped by block: system start-up, the result steps (serial scan and
        /// write), sound, the 2.4 GHz module and its three channel blocks (connect, RSSI and UDP
        /// error rate in each direction, disconnect), RFU, the later sound steps, the result
        /// logging, and exit. The underlying integer values follow declaration order, so inserting
        /// a member shifts the value of every later member.
        /// </summary>
        enum stateType
        {
            None,

            SystemInitializing,
            SystemWaiting,
            InspectionPreparing,

            InspectionInitializing,

            // Result
            Inspection_Result_ScanSerialNumber,
            Inspection_Result_CheckSerialNumber,
            Inspection_Result_CheckDUTConnection,
            Inspection_Result_WriteSerialNumber,
            Inspection_Result_WriteInspectionLogStart,

            // Sound
            Inspection_Sound_CheckMicStability,

            // 24G
            Inspection_Wifi24GHz_GetModuleInfo,

            // 24G C1
            Inspection_Wifi24GHz_C1_Wifi24GHzConnect,
            Inspection_Wifi24GHz_C1_RSSIRx,
            Inspection_Wifi24GHz_C1_UDPErrorRateRx,
            Inspection_Wifi24GHz_C1_RSSITx,
            Inspection_Wifi24GHz_C1_UDPErrorRateTx,
            Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect,

            // 24G C2
            Inspection_Wifi24GHz_C2_Wifi24GHzConnect,
            Inspection_Wifi24GHz_C2_RSSIRx,
            Inspection_Wifi24GHz_C2_UDPErrorRateRx,
            Inspection_Wifi24GHz_C2_RSSITx,
            Inspection_Wifi24GHz_C2_UDPErrorRateTx,
            Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect,

            // 24G C3
            Inspection_Wifi24GHz_C3_Wifi24GHzConnect,
            Inspection_Wifi24GHz_C3_RSSIRx,
            Inspection_Wifi24GHz_C3_UDPErrorRateRx,
            Inspection_Wifi24GHz_C3_RSSITx,
            Inspection_Wifi24GHz_C3_UDPErrorRateTx,
            Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect,

            // Sound
            Inspection_Sound_CheckMicCalibration,
            // 24G
            Inspection_RFU_RSSIRx,
            // Sound
            Inspection_Sound_CheckMicSensitivity,
            Inspection_Sound_CheckSpeakerOut,

            // Result
            Inspection_Result_CheckInspectionItems,
            Inspection_Result_RegistryInspectionItems,
            Inspection_Result_WriteInspectionLogOKNG,

            InspectionExiting,
            InspectionEnd,

            SystemExiting,

            End
        }

        /// <summary>
        /// Holds the previous, current and next sequence state together; LoadBarcode polls
        /// nextState on smcState so that a requested exit can interrupt barcode entry.
        /// </summary>
        private struct stateManageType
        {
            public stateType beforeState;
            public stateType curState;
            public stateType nextState;
        };

        #endregion

        #region Delegate Definition
        /// <summary>
        /// Takes no arguments and returns nothing, so any step procedure with that shape can be
        /// stored and invoked through it.
        /// </summary>
        private delegate void DelegateExecSequenceProc();
        public delegate void StartHandlingForRecevingStartInspectionCueProc(CalvevoLineControlReceive.WaitMode waitMode);
        private delegate void StartTest_ClickAtMainThreadDelegate();
        #endregion

        #region Method for Initializing
        /// <summary>
        /// [Method for Initializing] Initialize Summary Csv
        /// </summary>
        private void InitSummaryCsv()
        {
            // Starts from a fresh struct so that no values from the previous unit carry over into
            // the new record.
            SummaryCsv = new CalvevoDefine.SummaryCsvStruct();

            // These names are the Header dictionary keys and the first run of ColumnNames, in the
            // same order. Other code looks values up by these exact strings, such as "Date", "Test
            // Mode Information" and "Serial Number". A duplicate name here would not throw,
            // because the indexer assignment just overwrites. It would, however, leave ColumnNames
            // one entry longer than Header, shifting every later column.
            String[] strHeaderValue = { 
                                          "Software Version", "Date", "Test Mode Information",
                                          "Mesurement Time(Sec)", "Mesurement Result", 

                                          "File CRC Value", "Sequence CRC Value","Parameter CRC Value",
                                          "Line Number", "PC ID",
                                          "Serial Number",

                                          "Mic Inspect Speaker Volume Left(%)", "Mic Inspect Speaker Volume Right(%)",
                                          "Tester Version",

                                          "AUDIO_Init MicSamplingType", "AUDIO_Init MicSamplingRate",
                                          "AUDIO_Init Micampgain",

                                          "CTR SerialNumber", "EMS Serial No", "Platform",
                                          "Mic Stability stabletime", "Mic Stability initLevel",

                                          "CTR MacAddress", "CTR ModuleID", "CTR FirmwareType", "CTR FirmwareVersion", "CTR Region", 

                                          "Mic Calibration 1 pga_gain_Hex", "Mic Calibration 1 Amplitude",
                                          "Mic Calibration 2 pga_gain_Hex", "Mic Calibration 2 Amplitude",
                                          "Mic Calibration 3 pga_gain_Hex", "Mic Calibration 3 Amplitude",
                                          "Mic Calibration 4 pga_gain_Hex", "Mic Calibration 4 Amplitude",
                                          "Mic Calibration 5 pga_gain_Hex", "Mic Calibration 5 Amplitude",
                                          "Mic Calibration 6 pga_gain_Hex", "Mic Calibration 6 Amplitude",
                                          "Mic Calibration 7 pga_gain_Hex", "Mic Calibration 7 Amplitude",
                                          "Mic Calibration 8 pga_gain_Hex", "Mic Calibration 8 Amplitude",
                                          "Mic Calibration 9 pga_gain_Hex", "Mic Calibration 9 Amplitude",
                                          "Mic Calibration 10 pga_gain_Hex", "Mic Calibration 10 Amplitude",
                                          "Mic Calibration 11 pga_gain_Hex", "Mic Calibration 11 Amplitude",
                                          "Mic Calibration 12 pga_gain_Hex", "Mic Calibration 12 Amplitude",
                                          "Mic Calibration 13 pga_gain_Hex", "Mic Calibration 13 Amplitude",
                                          "Mic Calibration 14 pga_gain_Hex", "Mic Calibration 14 Amplitude",
                                          "Mic Calibration 15 pga_gain_Hex", "Mic Calibration 15 Amplitude",
                                          "Mic Calibration Write pga_gain_Hex",

                                          "Mic Sensitivity pga_gain_Hex",
                                          "Mic Sensitivity 16kHz Amplitude Ave",
                                          "Mic Sensitivity 16kHz Amplitude Max",
                                          "Mic Sensitivity 16kHz Amplitude Min",
                                          "Mic Sensitivity 32kHz Amplitude Ave",
                                          "Mic Sensitivity 32kHz Amplitude Max",
                                          "Mic Sensitivity 32kHz Amplitude Min",

                                          "Param1 Speaker Out SoundVolume Left", "Param1 Speaker Out SoundVolume Right", "Param1 Speaker Out MicGain scale",
                                          "Param1 Speaker Out FFTDataSeprate msec", "Param1 Speaker Out FFTDataSeprate num", "Param1 Speaker Out TargetDBAverage in TargetHz",
                                          "Param2 Speaker Out SoundVolume Left", "Param2 Speaker Out SoundVolume Right", "Param2 Speaker Out MicGain scale",
                                          "Param2 Speaker Out FFTDataSeprate msec", "Param2 Speaker Out FFTDataSeprate num", "Param2 Speaker Out TargetDBAverage in TargetHz",

                                          "Wifi24GHz C1 CHANNEL", "Wifi24GHz C1 RATE",
                                          "Wifi24GHz C1 UDPErrorRateRx", "Wifi24GHz C1 RSSIRx",
                                          "Wifi24GHz C1 UDPErrorRateTx", "Wifi24GHz C1 RSSITx",

                                          "Wifi24GHz C2 CHANNEL", "Wifi24GHz C2 RATE",
                                          "Wifi24GHz C2 UDPErrorRateRx", "Wifi24GHz C2 RSSIRx",
                                          "Wifi24GHz C2 UDPErrorRateTx", "Wifi24GHz C2 RSSITx",

                                          "Wifi24GHz C3 CHANNEL", "Wifi24GHz C3 RATE",
                                          "Wifi24GHz C3 UDPErrorRateRx", "Wifi24GHz C3 RSSIRx",
                                          "Wifi24GHz C3 UDPErrorRateTx", "Wifi24GHz C3 RSSITx",

                                          // RFU
                                          "RFU RSSIRx",

                                          "Wifi24GHz RSSI Rx C1","Wifi24GHz RSSI Tx C1",
                                          "Wifi24GHz RSSI Rx C2","Wifi24GHz RSSI Tx C2",
                                          "Wifi24GHz RSSI Rx C3","Wifi24GHz RSSI Tx C3",
                                          "WifiRFU RSSI Rx",

                                          // Sound
                                          "MicSensitivity 16kHz", "MicSensitivity 32kHz",
                                          "SpeakerOut1st", "SpeakerOut2nd"
                                      };

            // One "Error Count" column followed by 80 numbered error-code columns, 81 in all; they
            // come after the header columns in every row.
            String[] strErrorValue = {   
                                         "Error Count",
                                         "Error Code 1",  "Error Code 2",  "Error Code 3",  "Error Code 4",  "Error Code 5",  "Error Code 6",  "Error Code 7",  "Error Code 8",
                                         "Error Code 9",  "Error Code 10", "Error Code 11", "Error Code 12", "Error Code 13", "Error Code 14", "Error Code 15", "Error Code 16",
                                         "Error Code 17", "Error Code 18", "Error Code 19", "Error Code 20", "Error Code 21", "Error Code 22", "Error Code 23", "Error Code 24",
                                         "Error Code 25", "Error Code 26", "Error Code 27", "Error Code 28", "Error Code 29", "Error Code 30", "Error Code 31", "Error Code 32",
                                         "Error Code 33", "Error Code 34", "Error Code 35", "Error Code 36", "Error Code 37", "Error Code 38", "Error Code 39", "Error Code 40",

                                         "Error Code 41", "Error Code 42", "Error Code 43", "Error Code 44", "Error Code 45", "Error Code 46", "Error Code 47", "Error Code 48",
                                         "Error Code 49", "Error Code 50", "Error Code 51", "Error Code 52", "Error Code 53", "Error Code 54", "Error Code 55", "Error Code 56",
                                         "Error Code 57", "Error Code 58", "Error Code 59", "Error Code 60", "Error Code 61", "Error Code 62", "Error Code 63", "Error Code 64",
                                         "Error Code 65", "Error Code 66", "Error Code 67", "Error Code 68", "Error Code 69", "Error Code 70", "Error Code 71", "Error Code 72",
                                         "Error Code 73", "Error Code 74", "Error Code 75", "Error Code 76", "Error Code 77", "Error Code 78", "Error Code 79", "Error Code 80",

                                     };
            // Sized for both arrays. The single counter n runs across both loops, so the error
            // columns land directly after the header columns.
            SummaryCsv.ColumnNames = new string[strHeaderValue.Length + strErrorValue.Length];

            int n = 0;

            SummaryCsv.Header = new Dictionary<string, string>();
            for (int i = 0; i < strHeaderValue.Length; i++)
            {
                // Each column starts as "---", so an item the inspection never reaches still
                // prints a visible value instead of leaving a gap.
                SummaryCsv.Header[strHeaderValue[i]] = "---";
                SummaryCsv.ColumnNames[n] = strHeaderValue[i];
                n++;
            }

            // Error is an array of structs, and an array element is a variable, so setting
            // Error[i].value below changes the stored element in place.
            SummaryCsv.Error = new CalvevoDefine.SummaryCsvContentsStruct[strErrorValue.Length];
            for (int i = 0; i < strErrorValue.Length; i++)
            {
                SummaryCsv.Error[i].value = "---";
                SummaryCsv.Error[i].name = strErrorValue[i];
                SummaryCsv.ColumnNames[n] = strErrorValue[i];
                n++;
            }
            // Index 0 is the "Error Count" column, so the count starts at "0" rather than the
            // "---" placeholder.
            SummaryCsv.Error[0].value = "0";
        }

        #endregion

        #region Method for Write Log
        /// <summary>
        /// [Method for Write Log] 
        /// </summary>
        /// <param name="strLogWriter"></param>
        private void WriteTestLog(string strLogWriter)
        {
            // Parses the "Date" header with the current culture. If that entry still holds "---",
            // Parse throws, so the date must be filled in before the log is written.
            DateTime dtTestTime;
            dtTestTime = DateTime.Parse(SummaryCsv.Header["Date"].ToString());

            // Upper-cased because it becomes part of the summary file name.
            string TestMode = SummaryCsv.Header["Test Mode Information"].ToString().ToUpper();

            // The output root comes from TestLogOutputPath in the config. If that key is absent, a
            // "Data" folder under the application path is used instead.
            String sOutputPath;
            // configから出力先を参照
            if (ConfigurationSettings.AppSettings["TestLogOutputPath"] != null)
            {
                sOutputPath = ConfigurationSettings.AppSettings["TestLogOutputPath"];
            }
            else
            {
                sOutputPath = Path.Combine(ZenneLin.CalteviaUtility.GetAppPath(), "Data");
            }
            // One subfolder per test day, named in yyyyMMdd form, holds both the summary CSV and
            // the detail logs.
            string strDateFolder = Path.Combine(sOutputPath, dtTestTime.ToString("yyyyMMdd"));
            Util.MakeFolder(strDateFolder);

            // The detail log name is built before anything is written. Its counter comes from the
            // .log files already in the day folder.
            string DetailsLogFile = MakeDetailsLogFilename(strDateFolder);
            // One summary file per machine, test mode and day; every test on that day appends a
            // row to it.
            string strOutputFile = Environment.MachineName + "_" + TestMode + "_" + dtTestTime.ToString("yyyyMMdd") + ".csv";
            WriteSummrayCsv(Path.Combine(strDateFolder, strOutputFile));

            // ローカルのログフォルダに出力
            string strLocalLogPath = ConfigurationSettings.AppSettings["TestLogOutputCsvPath"];
            Util.MakeFolder(strLocalLogPath);
            WriteSummrayCsv(Path.Combine(strLocalLogPath, strOutputFile));

            // Written last. Unlike the summary writes, exceptions from the detail write are not
            // caught here.
            WriteDetailsLog(DetailsLogFile, strLogWriter);
        }

        /// <summary>
        /// Creates the same day folder that WriteTestLog uses, but for the given time and without
        /// writing any file.
        /// </summary>
        private void makeInspectDirecotry(DateTime dt)
        {
            String sOutputPath;

            if (ConfigurationSettings.AppSettings["TestLogOutputPath"] != null)
            {
                sOutputPath = ConfigurationSettings.AppSettings["TestLogOutputPath"];
            }
            else
            {
                sOutputPath = Path.Combine(ZenneLin.CalteviaUtility.GetAppPath(), "Data");
            }
            string strDateFolder = Path.Combine(sOutputPath, dt.ToString("yyyyMMdd"));
            Util.MakeFolder(strDateFolder);
        }

        /// <summary>
        /// Appends one row to the given CSV file, and writes the column-name row first only when
        /// the file does not exist yet.
        /// </summary>
        private void WriteSummrayCsv(string OutputFile)
        {
            string strHeader = "";
            string strContents = "";

            if (!File.Exists(OutputFile))
            {
                // Columns with empty names are skipped. Each name is prefixed with a comma, and
                // the leading comma is removed afterwards.
                foreach (string columnName in SummaryCsv.ColumnNames)
                {
                    if (columnName.Length != 0)
                        strHeader = String.Concat(strHeader, "," + columnName);
                }
                // Strips the first comma, for example ",A,B" becomes "A,B".
                if (strHeader.Length >= 1) strHeader = strHeader.Substring(1, strHeader.Length - 1);
                strHeader = strHeader + Environment.NewLine;
            }

            // Every header value is written, in dictionary enumeration order, to line up with the
            // header-name columns that ColumnNames lists first.
            foreach (string Value in SummaryCsv.Header.Values)
            {
                strContents = String.Concat(strContents, "," + Value);
            }

            // Error values are included only for entries with a non-empty name, which mirrors how
            // empty column names are skipped in the header row.
            foreach (CalvevoDefine.SummaryCsvContentsStruct n in SummaryCsv.Error)
            {
                if (n.name.Length != 0)
                    strContents = String.Concat(strContents, "," + n.value);
            }

            if (strContents.Length >= 1)
                strContents = strContents.Substring(1, strContents.Length - 1);

            System.IO.StreamWriter sw;
            try
            {
                // Opened in append mode, so existing rows are kept; when the file already existed,
                // strHeader is empty and only the data row is added.
                sw = new System.IO.StreamWriter(OutputFile, true);
                sw.WriteLine(strHeader + strContents);
                sw.Close();
            }
            catch (IOException e)
            {
                MessageBox.Show("Failed to write log files.\r\n" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to write log files.\r\n" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// 詳細ログファイル名を作成
        /// </summary>
        /// <param name="strOutputPath"></param>
        /// <returns></returns>
        private string MakeDetailsLogFilename(string strOutputPath)
        {
            // Mode and serial number are upper-cased before they go into the file name.
            string TestMode = Util.ConvertNulltoString(SummaryCsv.Header["Test Mode Information"].ToString()).ToUpper();
            string SerialNumber = Util.ConvertNulltoString(SummaryCsv.Header["Serial Number"].ToString()).ToUpper();
            // NUL characters are not allowed in Windows file names, so each one becomes '#'.
            SerialNumber = SerialNumber.Replace('\0', '#');

            // A mode or serial number holding the timeout marker text is dropped, so that text
            // never appears in the file name.
            if (TestMode.Trim() == "Received Timeout Error!!".ToUpper())
            {
                TestMode = "";
            }

            if (SerialNumber.Trim() == "Received Timeout Error!!".ToUpper())
            {
                SerialNumber = "";
            }

            // Builds the name as machine, then mode and serial number when present. For example,
            // machine PC01, mode QA and serial AB12 give "PC01_QA_AB12".
            string fname = Environment.MachineName;
            if (TestMode.Trim().Length > 0)
            {
                fname = fname + "_" + TestMode;
            }
            if (SerialNumber.Trim().Length > 0)
            {
                fname = fname + "_" + SerialNumber;
            }

            try
            {
                // Finds earlier logs that share this prefix and end in an underscore, a short
                // suffix and ".log", to choose the next counter.
                string[] logs = Directory.GetFiles(strOutputPath, fname + "*_???.log");
                if (logs.Length == 0)
                {
                    fname = fname + "_" + "000";
                }
                else
                {
                    // After sorting and reversing, logs[0] is the name that sorts highest. With
                    // zero-padded counters, that is the highest number.
                    Array.Sort(logs);
                    Array.Reverse(logs);
                    int lognum = 0;
                    string lastlog = "";
                    // The last seven characters are "NNN.log", and the first three of them are the
                    // counter. For example, "..._007.log" gives "007", which is 7, so the new name
                    // ends in "_008".
                    lastlog = logs[0].Substring(logs[0].Length - 7, 7);
                    lastlog = lastlog.Substring(0, 3);

                    if (int.TryParse(lastlog, out lognum) == true)
                    {
                        fname = fname + "_" + (++lognum).ToString("000");
                    }
                    else
                    {
                        // A suffix that is not a number restarts at "000". The detail log is
                        // opened in append mode, so an existing file with that name is added to,
                        // not replaced.
                        fname = fname + "_" + "000";
                    }
                }
                fname = fname + ".log";
            }
            catch (Exception ex)
            {
                Program.clsSysLogger.Write(ex.Message, CalteviaLogWriter.LogLevel.INFO);
            }
            
            return Path.Combine(strOutputPath, fname);
        }

        /// <summary>
        /// Writes every header entry as a "key : value" line, then a blank line, then the caller's
        /// text. The file is appended to and never truncated.
        /// </summary>
        private void WriteDetailsLog(string OutputFile, string strContents)
        {
            String logContent = "";
            foreach (String key in SummaryCsv.Header.Keys)
            {
                logContent += key + " : " + SummaryCsv.Header[key].ToString() + Environment.NewLine;
            }

            logContent = logContent + Environment.NewLine + strContents;
            System.IO.StreamWriter sw;
            {
                sw = new System.IO.StreamWriter(OutputFile, true);
                sw.Write(logContent);
                sw.Close();
            }
        }

        #endregion

        #region Method for Barcode
        /// <summary>
        /// Method for Barcode
        /// </summary>
        /// <returns></returns>
        private bool LoadBarcode()
        {
            // Shows the barcode prompt and focuses the text box. KeyPreview lets the form's
            // KeyPress handler see keys typed into the text box.
            bool blnRet = true;
            pnlBarcode.Visible = true;
            lblPromptBarcode.Visible = true;
            txtBarcode.Visible = true;
            txtBarcode.Focus();
            KeyPreview = true;

            // Loops while IsBarcodeMode is set, which must be true on entry or the method returns
            // true at once. DoEvents lets key events reach FormMain_KeyPress, which clears the
            // flag on a valid scan. Sleep(1) keeps the loop from spinning at full speed.
            while (IsBarcodeMode)
            {
                Application.DoEvents();
                Thread.Sleep(1);
                // A request to exit the inspection ends the wait early and makes the method return
                // false.
                if (smcState.nextState == stateType.InspectionExiting)
                {
                    blnRet = false;
                    break;
                }
            }

            // The prompt is hidden and KeyPreview turned off again on both the accept path and the
            // exit path.
            KeyPreview = false;

            txtBarcode.Visible = false;
            lblPromptBarcode.Visible = false;
            pnlBarcode.Visible = false;

            return blnRet;
        }

        private void FormMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are ignored outside barcode entry.
            if (!IsBarcodeMode) return;

            // With KeyPreview on, the form sees the key before the text box does. The text read
            // here is what was typed before this key; Enter itself is not part of it.
            BarcodeStrings = txtBarcode.Text;

            // A scan ending while Caps Lock is on is rejected and cleared, and the operator must
            // scan again.
            if (Control.IsKeyLocked(Keys.CapsLock) == true && e.KeyChar == '\r')
            {

                MessageBox.Show("[Warn] Detect Caps Lock!!");

                BarcodeStrings = "";
                txtBarcode.Text = "";

                return;
            }

            if (e.KeyChar == '\r')
            {
                BarcodeStringsSerialNumber = BarcodeStrings;
                    
                // CheckSerialNumber set to "1" turns on checking against the serial master file;
                // any other value, including a missing key, turns it off.
                bool blnCheckMode = ConfigurationSettings.AppSettings["CheckSerialNumber"] == "1" ? true : false;
                bool blnSecondCheckMode = false;

                // IsCheckBarcode decides whether the scan is accepted, and reports through
                // blnSecondCheckMode whether the second check mode applied.
                bool checkCode = CalvevoUtility.IsCheckBarcode(BarcodeStrings, ConfigurationSettings.AppSettings["SerialMasterFile"], blnCheckMode, out blnSecondCheckMode);
                if (checkCode)
                {

                    // master-skuの文字列を削除
                    if (blnSecondCheckMode == true)
                    {
                        // Drops the final character, for example "ABC123X" becomes "ABC123". The
                        // stored serial is shortened, but BarcodeStrings keeps the full scan.
                        BarcodeStringsSerialNumber = BarcodeStringsSerialNumber.Substring(0, BarcodeStringsSerialNumber.Length - 1);
                    }
                    // Clearing the flag is what ends the wait loop in LoadBarcode.
                    IsBarcodeMode = false;
                }
                else
                {
                    // A rejected scan is cleared so that the operator can scan again while the
                    // loop keeps waiting.
                    BarcodeStrings = "";
                    txtBarcode.Text = "";
                }
            }
        }

        #endregion

        #region Method for Lock Fil

        /// <summary>
        /// Returns false when the "Lock" file exists, or when the testing file is missing and
        /// cannot be created. An existing testing file is only logged, and the run may continue.
        /// The Lock file is checked first, so it blocks even when a testing file is present.
        /// </summary>
        private bool checkRIDIC()
        {
            bool blnRet = true;
            string strLog = "";

            if (CalteviaUtility.IsExistFile(ConfigurationSettings.AppSettings["LockFile.Lock"]) == true)
            {
                strLog = "Lock File : " + ConfigurationSettings.AppSettings["LockFile.Lock"] + " Exists";
                MessageBox.Show(strLog);
                Program.clsSysLogger.Write(strLog);

                blnRet = false;
            } 
            else if (CalteviaUtility.IsExistFile(ConfigurationSettings.AppSettings["LockFile.Testing"]) == true)
            {
                strLog = "Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"] + " Exists";
                Program.clsSysLogger.Write(strLog);
            }
            else if (CalteviaUtility.CreateFile(ConfigurationSettings.AppSettings["LockFile.Testing"]) == true)
            {
                strLog = "Creat Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                Program.clsSysLogger.Write(strLog);
            }
            else
            {
                strLog = "Creat Lock File Failed : Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                MessageBox.Show(strLog);
                Program.clsSysLogger.Write(strLog);

                blnRet = false;
            }

            return blnRet;
        }

        /// <summary>
        /// Removes the testing lock file. A file that is already missing is only logged and counts
        /// as success. Only a failed delete returns false.
        /// </summary>
        private bool deleteRIDIC()
        {
            string strLog = "";
            bool blnRet = true;

            if (CalteviaUtility.IsExistFile(ConfigurationSettings.AppSettings["LockFile.Testing"]) == true)
            {
                if (CalteviaUtility.DeleteFile(ConfigurationSettings.AppSettings["LockFile.Testing"]) == true)
                {
                    strLog = "Delete Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                    Program.clsSysLogger.Write(strLog);
                }
                else
                {
                    strLog = "Delete Lock File Failed : Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                    MessageBox.Show(strLog);
                    Program.clsSysLogger.Write(strLog);
                    blnRet = false;
                }
            }
            else
            {
                strLog = "Delete Lock File Not Found : Lock File : " + ConfigurationSettings.AppSettings["LockFile.Testing"];
                Program.clsSysLogger.Write(strLog);
            }

            return blnRet;
        }

        #endregion


        #region WriteLog için TextBoxTrace
        /// <summary>
        /// A trace listener that appends each message to a text box, with a bracketed timestamp in
        /// front of it.
        /// </summary>
        public class MyTraceListener : TraceListener
        {
            // This is the TextBox that log will be written in 
            public TextBoxBase output = null;

            /// <summary>
            /// Constructor 
            /// </summary>
            /// <param name="output">This is the TextBox which the log will be written in</param>
            public MyTraceListener(TextBoxBase output)
            {
                // "Trace" is the name under which this listener can be found or removed in a
                // listener collection.
                this.Name = "Trace";
                this.output = output;
            }
            public override void Write(string message)
            {
                // The append work is wrapped in a delegate so that it can run either directly or
                // on the control's UI thread.
                Action append = () => 
                {
                    output.AppendText(String.Format("[{0}] ", DateTime.Now.ToString()));
                    output.AppendText(message);
                };

                if (output != null)
                {
                    // From other threads the append is posted with BeginInvoke. The caller does
                    // not wait, and the text shows up once the UI thread handles the message.
                    if (output.InvokeRequired == true)
                    {
                        output.BeginInvoke(append);
                    }
                    else
                    {
                        append();
                    }
                }
            }

            /// <summary>
            /// Adds the newline and goes through Write, so each line gets exactly one timestamp.
            /// </summary>
            public override void WriteLine(string message)
            {
                this.Write(message + Environment.NewLine);
            }
        }
        #endregion

    }
}
