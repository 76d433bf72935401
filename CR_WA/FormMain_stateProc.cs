/*
 * Runs one state of the inspection sequence for each call to stateProc. The matching case builds a
 * new step object and hands it this form, the program logger, comFR, dtNow, a result label,
 * SummaryCsv, inspectProperty and any step-specific thresholds, channel or retry settings from
 * Program.clsMng. It runs the step through callProcess and then stores the step's sequenceResult
 * in sequenceResultManager under the same state. The Wifi24GHz steps come as three passes, C1 to
 * C3, that reuse the same step classes with pass-specific parameters, CSV header entries and
 * labels. inspectProperty decides which pass's connect and disconnect steps do the setup and
 * teardown. The serial number scan is handled inline through the form's barcode input: it either
 * stores the serial in inspectProperty and the CSV header, or it sets IsStopSequence, and the
 * OK/NG log step later reads the stored results as a total.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ZenneLin;
using WeldaRa;

namespace CR_WA
{
    public partial class FormMain
    {
        #region 動作処理ルーチン
        /// <summary>
        /// 動作処理ルーチン
        /// </summary>
        private void stateProc(stateType state)
        {
            // Dispatches one step of the test sequence. Each case builds a fresh step object,
            // wires in shared state, runs it through callProcess, then records the result under
            // the same state value. A state with no case is ignored without error and records no
            // result.
            switch (state)
            {
                // Apart from the exiting step, this is the only step object here that is built
                // with just the four common inputs. It gets no thresholds, no label and no
                // sequence flag, so nothing in this case lets the sequence settings turn it off.
                case stateType.InspectionInitializing:
                    {
                        // The initialize and exit steps get no ErrorLocation, title, or CSV. They
                        // record no sequence result, so they are never part of the total.
                        clsInspectionInitializing proc = new clsInspectionInitializing();

                        // Every step object built in this method receives the same four values
                        // before anything else: this form as ownControl, Program.clsLogger, comFR
                        // and dtNow. Only the inline scan case at the end works without a step
                        // object.
                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = this.comFR;
                        // dtNow is read from the form field at the moment each step is built.
                        // Every step therefore sees whatever value the field holds at that point,
                        // and steps share one timestamp as long as nothing changes dtNow between
                        // calls.
                        proc.dtNow = dtNow;

                        // callProcess is the one entry point that runs every step object in this
                        // method. The cases differ only in what they set on the object before this
                        // call and in whether they read a result afterwards.
                        callProcess(proc);
                    }
                    break;

                // The result, sound, Wi-Fi and RFU cases all follow one shape. Each creates the
                // step, sets ErrorLocation and title, wires the common inputs and label, hands
                // over SummaryCsv and inspectProperty, reads its sequence flag, calls callProcess,
                // and then records sequenceResult. Extra fields appear only where a test needs
                // them.
                case stateType.Inspection_Result_CheckSerialNumber:
                    {
                        // A new step object is created on every call. No value left on an object
                        // from an earlier run of the same state can carry over through the object
                        // itself.
                        clsInspectionResultCheckSerialNumber proc = new clsInspectionResultCheckSerialNumber();
                        // ErrorLocation identifies the failing step in errors. The first digit
                        // marks the group: 1 for result, 2 for sound, 3 to 5 for Wi-Fi passes C1
                        // to C3, and 6 for RFU. Keep the values unique.
                        proc.ErrorLocation = 102;
                        // Line breaks in the title label are replaced with spaces so that the
                        // title stays on one line in the log and CSV.
                        proc.sequenceTitle = lblTitle_Result_CheckSerialNumber.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        // The result label is handed to the step. In this method, only the scan
                        // case at the end writes text or colour to a result label directly.
                        proc.lblResult = lblResult_Result_CheckSerialNumber;

                        // Every step gets the form's SummaryCsv. This method itself writes to it
                        // only through Header entries, namely the channel and rate of each Wi-Fi
                        // pass and the scanned serial number.
                        proc.SummaryCsv = SummaryCsv;
                        // inspectProperty is where values pass between steps in this method. The
                        // scan case writes SerialNo and ScanningBarcodeType into it, and the Wi-Fi
                        // connect and disconnect cases read the initialize and finalize pass
                        // numbers from it.
                        proc.inspectProperty = inspectProperty;

                        // isRunProcess comes from the sequence settings. The step object decides
                        // whether to run or to skip, and either way it still sets sequenceResult,
                        // which is recorded below.
                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Result_CheckSerialNumber;

                        callProcess(proc);

                        // The result is read only after callProcess returns, so callProcess is
                        // expected to finish the step before it returns.
                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Result_CheckDUTConnection:
                    {
                        clsInspectionResultCheckDUTConnection proc = new clsInspectionResultCheckDUTConnection();
                        // Among the result cases, 102 to 108 go to step objects and 101 is used
                        // only by the inline scan log further down. Across the whole switch, no
                        // two cases share a location number.
                        proc.ErrorLocation = 103;
                        // Only the CR LF pair is replaced. A bare line feed or carriage return in
                        // a label's text would still reach the title unchanged.
                        proc.sequenceTitle = lblTitle_Result_CheckDUTConnection.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Result_CheckDUTConnection;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // Each case reads the flag whose name matches its own state from
                        // Program.clsMng.sequence.Sequence. Adding a new state therefore also
                        // needs a matching flag there, or the case cannot be turned on or off.
                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Result_CheckDUTConnection;

                        // proc is a local created in this case, so the sequenceResult read after
                        // this call always comes from this case's own new object and never from
                        // another step.
                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                // No serial value is passed to this step directly. It has only its common inputs,
                // the label, SummaryCsv and inspectProperty to work from.
                case stateType.Inspection_Result_WriteSerialNumber:
                    {
                        clsInspectionResultWriteSerialNumber proc = new clsInspectionResultWriteSerialNumber();
                        proc.ErrorLocation = 104;
                        proc.sequenceTitle = lblTitle_Result_WriteSerialNumber.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Result_WriteSerialNumber;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Result_WriteSerialNumber;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                // This step is paired with the OK/NG log step near the end. This one is given no
                // result value, while that one receives the total of the results recorded before
                // it.
                case stateType.Inspection_Result_WriteInspectionLogStart:
                    {
                        clsInspectionResultWriteInspectionLogStart proc = new clsInspectionResultWriteInspectionLogStart();
                        proc.ErrorLocation = 105;
                        proc.sequenceTitle = lblTitle_Result_WriteInspectionLogStart.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Result_WriteInspectionLogStart;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogStart;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                // First of the sound steps, at 201. None of the sound cases passes calvevoUdp or
                // clsApController, so comFR is the only device link they receive.
                case stateType.Inspection_Sound_CheckMicStability:
                    {
                        clsInspectionSoundCheckMicStability proc = new clsInspectionSoundCheckMicStability();
                        proc.ErrorLocation = 201;
                        proc.sequenceTitle = lblTitle_Sound_CheckMicStability.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Sound_CheckMicStability;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Sound_CheckMicStability;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                // Module info takes 301, the first number of the C1 group, even though it sets no
                // Wifi24GHz_C. The C2 and C3 groups start their numbers at 402 and 502.
                case stateType.Inspection_Wifi24GHz_GetModuleInfo:
                    {
                        // Unlike the pass steps, this step receives neither Wifi24GHz_C,
                        // calvevoUdp nor clsApController. Of the device links, it is given only
                        // comFR.
                        clsInspectionWifi24GHzGetModuleInfo proc = new clsInspectionWifi24GHzGetModuleInfo();
                        proc.ErrorLocation = 301;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_GetModuleInfo.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        // Besides its own lblResult, this is the only step in the switch that is
                        // handed the five top-of-screen labels.
                        proc.lblResult = lblResult_Wifi24GHz_GetModuleInfo;

                        // The module info step also fills the top-of-screen MAC address, module
                        // ID, firmware and region labels. These show the same values that later
                        // steps and operators rely on.
                        proc.lblTop_MacAddress = this.lblTop_MacAddress;
                        proc.lblTop_ModuleID = this.lblTop_ModuleID;
                        proc.lblTop_FWType = this.lblTop_FWType;
                        proc.lblTop_FWVer = this.lblTop_FWVer;
                        proc.lblTop_Region = this.lblTop_Region;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_GetModuleInfo;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C1_Wifi24GHzConnect:
                    {
                        // C1, C2 and C3 reuse the same step classes and title labels. They differ
                        // only in ErrorLocation (3xx, 4xx, 5xx), the result label, the parameter
                        // set and Wifi24GHz_C. A new pass must change all four.
                        clsInspectionWifi24GHzWifi24GHzConnect proc = new clsInspectionWifi24GHzWifi24GHzConnect();
                        proc.ErrorLocation = 302;
                        // All three passes share this title label, so the title text alone does
                        // not tell C1 from C2 or C3 in the log. ErrorLocation and Wifi24GHz_C
                        // carry the pass.
                        proc.sequenceTitle = lblTitle_Wifi24GHz_Wifi24GHzConnect.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        // The step class and title are shared by all passes, but each pass gets
                        // its own result label. Results from C1, C2 and C3 therefore appear side
                        // by side on screen and do not overwrite each other.
                        proc.lblResult = lblResult_Wifi24GHz_C1_Wifi24GHzConnect;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // The flag is set here, but the channel lookups and CSV header writes
                        // below run whether or not the step is enabled. Only the step object looks
                        // at isRunProcess, and this method does not. A disabled connect step still
                        // updates the header.
                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzConnect;

                        // The channel setting is an index into Define's channel table, not a
                        // channel number. A stored index outside the table throws
                        // IndexOutOfRangeException here, before the step can run.
                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.get(0)];
                        // The rate goes to the step as the raw index from the parameters, with no
                        // table lookup. Only the header code two lines down indexes Define's rate
                        // table, so an index past that table makes the header lookup throw before
                        // callProcess is reached.
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.get(0);
                        // Wifi24GHz_C tells the shared step class which pass it is in. Every C1
                        // case sets 1, every C2 case 2 and every C3 case 3, and these are the same
                        // numbers compared against the initialize and finalize pass settings.
                        proc.Wifi24GHz_C = 1;

                        // This looks up the same index again to get the real channel and rate
                        // values for the CSV header. The header shows real values, while the step
                        // itself gets only the rate index.
                        int cha = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.get(0)];
                        // The rate table holds doubles. For example, a RateIndex of 2 puts the
                        // third entry of Define's rate table into the header, formatted by
                        // double.ToString under the current culture.
                        double rate = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.get(0)];

                        // Each connect case writes its own pass-named CHANNEL and RATE pair, so
                        // the header can carry the settings of all three passes at once.
                        SummaryCsv.Header["Wifi24GHz C1 CHANNEL"] = cha.ToString();
                        SummaryCsv.Header["Wifi24GHz C1 RATE"] = rate.ToString();

                        // Connect is one of the steps given both calvevoUdp and clsApController.
                        // The UDP error-rate and disconnect steps in this switch get neither.
                        proc.calvevoUdp = calvevoUdp;
                        proc.clsApController = clsApController;
                        // Only the channel pass whose number matches
                        // isInspectionWifi24GHzInitialize_C does the Wi-Fi setup. For example, if
                        // that value is 2, C1 skips the setup and C2 runs it.
                        proc.isInspectionWifi24GHzInitialize = inspectProperty.isInspectionWifi24GHzInitialize_C == 1;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                // Wi-Fi RSSI Rx is given calvevoUdp but not clsApController, while RSSI Tx is
                // given both.
                case stateType.Inspection_Wifi24GHz_C1_RSSIRx:
                    {
                        clsInspectionWifi24GHzRSSIRx proc = new clsInspectionWifi24GHzRSSIRx();
                        proc.ErrorLocation = 303;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_RSSIRx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C1_RSSIRx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.calvevoUdp = calvevoUdp;

                        // The RSSI Rx step is given the packet count from the UDP error-rate Rx
                        // parameter, so both tests share one packet setting for each channel pass.
                        proc.UDPErrorRateRx_Packets_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Packets_num.get(0);
                        // Any threshold that is not set in the parameters defaults to 0 through
                        // get(0d). A missing pair of values then gives a min and max of 0.
                        proc.RSSIRx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Min.get(0d);
                        // Min and max are read separately, each with its own 0 fallback. If only
                        // the minimum is set to -70, for example, the step gets a minimum of -70
                        // and a maximum of 0.
                        proc.RSSIRx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_RSSIRx_Thresh_Max.get(0d);

                        // The RSSI Rx step reads its retry count from the RSSITx retry parameter
                        // of the same channel pass, so Rx and Tx share one retry setting. The same
                        // holds for C2 and C3.
                        proc.InspectRetry_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.get(0);

                        // The RSSI steps are given their pass's channel and rate index, looked up
                        // exactly as in the connect case. Changing that pass's ChannelIndex
                        // parameter therefore moves connect and both RSSI steps together.
                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 1;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_RSSIRx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C1_UDPErrorRateRx:
                    {
                        clsInspectionWifi24GHzUDPErrorRateRx proc = new clsInspectionWifi24GHzUDPErrorRateRx();
                        proc.ErrorLocation = 304;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_UDPErrorRateRx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C1_UDPErrorRateRx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // The UDP error-rate steps get no channel or rate here. They rely on the
                        // connection that the earlier connect step of the same pass set up, so
                        // this step must run between connect and disconnect.
                        proc.UDPErrorRateRx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Min.get(0d);
                        // Just as the RSSI Rx case reads the UDP error-rate Rx packet count, that
                        // count is passed only to the RSSI Rx step and not to this one. This step
                        // receives only its two thresholds and the pass number.
                        proc.UDPErrorRateRx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_UDPErrorRateRx_Thresh_Max.get(0d);
                        proc.Wifi24GHz_C = 1;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateRx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C1_RSSITx:
                    {
                        // In this switch, clsApController is passed only to the Wi-Fi connect
                        // steps, the Wi-Fi RSSI Tx steps and the RFU RSSI Rx step.
                        clsInspectionWifi24GHzRSSITx proc = new clsInspectionWifi24GHzRSSITx();
                        proc.ErrorLocation = 305;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_RSSITx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C1_RSSITx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.calvevoUdp = calvevoUdp;

                        // The RSSI Tx step likewise gets its packet count from the UDP error-rate
                        // Tx parameter for its channel pass.
                        proc.UDPErrorRateTx_Packets_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Packets_num.get(0);
                        proc.clsApController = clsApController;
                        proc.RSSITx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Min.get(0d);
                        proc.RSSITx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_RSSITx_Thresh_Max.get(0d);

                        proc.InspectRetry_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_RSSITx_InspectRetry_num.get(0);

                        // This uses the same ChannelIndex lookup as connect and RSSI Rx. An index
                        // outside Define's channel table throws in any of these three cases of the
                        // pass, not only in connect.
                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 1;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_RSSITx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C1_UDPErrorRateTx:
                    {
                        clsInspectionWifi24GHzUDPErrorRateTx proc = new clsInspectionWifi24GHzUDPErrorRateTx();
                        proc.ErrorLocation = 306;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_UDPErrorRateTx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C1_UDPErrorRateTx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // The Tx packet count is not given to this step. Only the RSSI Tx case
                        // above receives the UDPErrorRateTx_Packets_num value.
                        proc.UDPErrorRateTx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Min.get(0d);
                        proc.UDPErrorRateTx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C1_UDPErrorRateTx_Thresh_Max.get(0d);
                        proc.Wifi24GHz_C = 1;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_UDPErrorRateTx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect:
                    {
                        // Disconnect receives no device controllers. Its only pass-dependent
                        // inputs are Wifi24GHz_C and the finalize flag worked out below.
                        clsInspectionWifi24GHzWifi24GHzDisconnect proc = new clsInspectionWifi24GHzWifi24GHzDisconnect();
                        proc.ErrorLocation = 307;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C1_Wifi24GHzDisconnect;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // Only the pass whose number matches isInspectionWifi24GHzFinalize_C does
                        // the Wi-Fi teardown. The other passes just disconnect, so the next pass
                        // can connect again.
                        proc.isInspectionWifi24GHzFinalize = inspectProperty.isInspectionWifi24GHzFinalize_C == 1;
                        proc.Wifi24GHz_C = 1;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C2_Wifi24GHzConnect:
                    {
                        clsInspectionWifi24GHzWifi24GHzConnect proc = new clsInspectionWifi24GHzWifi24GHzConnect();
                        // The C2 cases match C1 except for the 4xx locations, the C2 labels, the
                        // C2 parameter names, the C2 header keys and pass number 2.
                        proc.ErrorLocation = 402;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_Wifi24GHzConnect.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C2_Wifi24GHzConnect;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzConnect;

                        // C2 reads its own ChannelIndex and RateIndex parameters, separate from
                        // C1's. Two passes can therefore be set to the same channel or to
                        // different ones.
                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 2;

                        int cha = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.get(0)];
                        double rate = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.get(0)];

                        SummaryCsv.Header["Wifi24GHz C2 CHANNEL"] = cha.ToString();
                        SummaryCsv.Header["Wifi24GHz C2 RATE"] = rate.ToString();

                        proc.calvevoUdp = calvevoUdp;
                        proc.clsApController = clsApController;
                        // If the initialize setting is 0, or any number other than 1 to 3, none of
                        // the three connect cases sets this flag, and no pass does the setup.
                        proc.isInspectionWifi24GHzInitialize = inspectProperty.isInspectionWifi24GHzInitialize_C == 2;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C2_RSSIRx:
                    {
                        clsInspectionWifi24GHzRSSIRx proc = new clsInspectionWifi24GHzRSSIRx();
                        proc.ErrorLocation = 403;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_RSSIRx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C2_RSSIRx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.calvevoUdp = calvevoUdp;

                        // The C2 RSSI Rx packet count comes from the C2 UDP error-rate Rx
                        // parameter, so packet counts can differ from pass to pass.
                        proc.UDPErrorRateRx_Packets_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Packets_num.get(0);
                        proc.RSSIRx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Min.get(0d);
                        proc.RSSIRx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_RSSIRx_Thresh_Max.get(0d);

                        proc.InspectRetry_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.get(0);

                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 2;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_RSSIRx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C2_UDPErrorRateRx:
                    {
                        clsInspectionWifi24GHzUDPErrorRateRx proc = new clsInspectionWifi24GHzUDPErrorRateRx();
                        proc.ErrorLocation = 404;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_UDPErrorRateRx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C2_UDPErrorRateRx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.UDPErrorRateRx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Min.get(0d);
                        proc.UDPErrorRateRx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_UDPErrorRateRx_Thresh_Max.get(0d);
                        proc.Wifi24GHz_C = 2;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateRx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C2_RSSITx:
                    {
                        clsInspectionWifi24GHzRSSITx proc = new clsInspectionWifi24GHzRSSITx();
                        proc.ErrorLocation = 405;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_RSSITx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C2_RSSITx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.calvevoUdp = calvevoUdp;

                        proc.UDPErrorRateTx_Packets_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Packets_num.get(0);
                        proc.clsApController = clsApController;
                        proc.RSSITx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Min.get(0d);
                        proc.RSSITx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_RSSITx_Thresh_Max.get(0d);

                        proc.InspectRetry_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_RSSITx_InspectRetry_num.get(0);

                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 2;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_RSSITx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C2_UDPErrorRateTx:
                    {
                        clsInspectionWifi24GHzUDPErrorRateTx proc = new clsInspectionWifi24GHzUDPErrorRateTx();
                        proc.ErrorLocation = 406;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_UDPErrorRateTx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C2_UDPErrorRateTx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.UDPErrorRateTx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Min.get(0d);
                        proc.UDPErrorRateTx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C2_UDPErrorRateTx_Thresh_Max.get(0d);
                        proc.Wifi24GHz_C = 2;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_UDPErrorRateTx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect:
                    {
                        clsInspectionWifi24GHzWifi24GHzDisconnect proc = new clsInspectionWifi24GHzWifi24GHzDisconnect();
                        proc.ErrorLocation = 407;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C2_Wifi24GHzDisconnect;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // As with initialize, a finalize setting outside 1 to 3 means that no
                        // disconnect case sets the flag, and no pass does the teardown.
                        proc.isInspectionWifi24GHzFinalize = inspectProperty.isInspectionWifi24GHzFinalize_C == 2;
                        proc.Wifi24GHz_C = 2;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C3_Wifi24GHzConnect:
                    {
                        clsInspectionWifi24GHzWifi24GHzConnect proc = new clsInspectionWifi24GHzWifi24GHzConnect();
                        // No case in this method uses 401 or 501. The x01 slot is taken only by
                        // module info at 301, so each Wi-Fi pass group starts at x02.
                        proc.ErrorLocation = 502;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_Wifi24GHzConnect.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C3_Wifi24GHzConnect;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzConnect;

                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 3;

                        int cha = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.get(0)];
                        double rate = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Rate[Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.get(0)];

                        SummaryCsv.Header["Wifi24GHz C3 CHANNEL"] = cha.ToString();
                        SummaryCsv.Header["Wifi24GHz C3 RATE"] = rate.ToString();

                        proc.calvevoUdp = calvevoUdp;
                        proc.clsApController = clsApController;
                        // Only a value of 3 selects this pass for the setup. The comparison is
                        // exact, so there is no range or fallback.
                        proc.isInspectionWifi24GHzInitialize = inspectProperty.isInspectionWifi24GHzInitialize_C == 3;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C3_RSSIRx:
                    {
                        clsInspectionWifi24GHzRSSIRx proc = new clsInspectionWifi24GHzRSSIRx();
                        proc.ErrorLocation = 503;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_RSSIRx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C3_RSSIRx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.calvevoUdp = calvevoUdp;

                        proc.UDPErrorRateRx_Packets_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Packets_num.get(0);
                        proc.RSSIRx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Min.get(0d);
                        proc.RSSIRx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_RSSIRx_Thresh_Max.get(0d);

                        proc.InspectRetry_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.get(0);

                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 3;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_RSSIRx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C3_UDPErrorRateRx:
                    {
                        clsInspectionWifi24GHzUDPErrorRateRx proc = new clsInspectionWifi24GHzUDPErrorRateRx();
                        proc.ErrorLocation = 504;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_UDPErrorRateRx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C3_UDPErrorRateRx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.UDPErrorRateRx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Min.get(0d);
                        proc.UDPErrorRateRx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_UDPErrorRateRx_Thresh_Max.get(0d);
                        proc.Wifi24GHz_C = 3;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateRx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C3_RSSITx:
                    {
                        clsInspectionWifi24GHzRSSITx proc = new clsInspectionWifi24GHzRSSITx();
                        proc.ErrorLocation = 505;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_RSSITx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C3_RSSITx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.calvevoUdp = calvevoUdp;

                        proc.UDPErrorRateTx_Packets_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Packets_num.get(0);
                        proc.clsApController = clsApController;
                        proc.RSSITx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Min.get(0d);
                        proc.RSSITx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_RSSITx_Thresh_Max.get(0d);

                        proc.InspectRetry_num = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_RSSITx_InspectRetry_num.get(0);

                        proc.connectChannel = Define.Inspection_Wifi24GHz_Wifi24GHzConnect_Channel[Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_ChannelIndex.get(0)];
                        proc.connectRateIndex = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_Wifi24GHzConnect_RateIndex.get(0);
                        proc.Wifi24GHz_C = 3;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_RSSITx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C3_UDPErrorRateTx:
                    {
                        clsInspectionWifi24GHzUDPErrorRateTx proc = new clsInspectionWifi24GHzUDPErrorRateTx();
                        proc.ErrorLocation = 506;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_UDPErrorRateTx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C3_UDPErrorRateTx;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.UDPErrorRateTx_Thresh_Min = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Min.get(0d);
                        proc.UDPErrorRateTx_Thresh_Max = Program.clsMng.parameter.Inspection_Wifi24GHz_C3_UDPErrorRateTx_Thresh_Max.get(0d);
                        proc.Wifi24GHz_C = 3;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_UDPErrorRateTx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect:
                    {
                        clsInspectionWifi24GHzWifi24GHzDisconnect proc = new clsInspectionWifi24GHzWifi24GHzDisconnect();
                        proc.ErrorLocation = 507;
                        proc.sequenceTitle = lblTitle_Wifi24GHz_Wifi24GHzDisconnect.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Wifi24GHz_C3_Wifi24GHzDisconnect;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // Only a value of 3 hands the teardown to this disconnect case. With any
                        // other value, C3 only disconnects.
                        proc.isInspectionWifi24GHzFinalize = inspectProperty.isInspectionWifi24GHzFinalize_C == 3;
                        proc.Wifi24GHz_C = 3;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Sound_CheckMicCalibration:
                    {
                        // Sound locations run from 201 to 204 by test kind, not by where the cases
                        // sit in this switch. Calibration, sensitivity and speaker out appear
                        // after the Wi-Fi cases here.
                        clsInspectionSoundCheckMicCalibration proc = new clsInspectionSoundCheckMicCalibration();
                        proc.ErrorLocation = 202;
                        proc.sequenceTitle = lblTitle_Sound_CheckMicCalibration.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        // The calibration step gets two result labels, Calib and DFT, in place of
                        // the single lblResult that other steps use.
                        proc.lblResult_Sound_CheckMicCalibration_Calib = lblResult_Sound_CheckMicCalibration_Calib;
                        proc.lblResult_Sound_CheckMicCalibration_DFT = lblResult_Sound_CheckMicCalibration_DFT;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Sound_CheckMicCalibration;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                // The dispatcher handles a state with no case by doing nothing, so an RFU state
                // must match this case exactly to be run.
                case stateType.Inspection_RFU_RSSIRx:
                    {
                        // RFU RSSI Rx has its own class and its own threshold fields,
                        // RFU_RSSIRx_Thresh_Min and Max, instead of the Wi-Fi pass classes. It
                        // sets no Wifi24GHz_C.
                        clsInspectionRFURSSIRx proc = new clsInspectionRFURSSIRx();
                        proc.ErrorLocation = 601;
                        proc.sequenceTitle = lblTitle_RFU_RSSIRx.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_RFU_RSSIRx;
                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;
                        // RFU RSSI Rx always connects on channel 13 and does not read the channel
                        // setting. It uses the default rate index only when the parameter is set,
                        // and index 1 otherwise.
                        proc.connectChannel = 13;
                        // This boolean parameter is read with get() and no fallback argument,
                        // unlike the numeric parameters elsewhere in this method. Its value alone
                        // picks which of the two rate indexes is used.
                        if (Program.clsMng.parameter.Inspection_RFU_RSSIRx_Usedefaultrateinsteadof2MBps.get())
                        {
                            proc.connectRateIndex = Define.INSPECTION_WIFI24GHZ_WIFI24GHZCONNECT_RATE_DEFAULT_INDEX;
                        }
                        else
                        {
                            proc.connectRateIndex = 1;
                        }
                        // RFU gets clsApController but not calvevoUdp, the opposite of the Wi-Fi
                        // RSSI Rx steps.
                        proc.clsApController = clsApController;

                        // RFU has its own retry parameter, while the Wi-Fi RSSI Rx steps borrow
                        // the RSSI Tx retry setting of their pass.
                        proc.InspectRetry_num = Program.clsMng.parameter.Inspection_RFU_RSSIRx_InspectRetry_num.get(0);
                        proc.RFU_RSSIRx_Thresh_Min = Program.clsMng.parameter.Inspection_RFU_RSSIRx_Thresh_Min.get(0d);
                        proc.RFU_RSSIRx_Thresh_Max = Program.clsMng.parameter.Inspection_RFU_RSSIRx_Thresh_Max.get(0d);

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_RFU_RSSIRx;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Sound_CheckMicSensitivity:
                    {
                        clsInspectionSoundCheckMicSensitivity proc = new clsInspectionSoundCheckMicSensitivity();
                        proc.ErrorLocation = 203;
                        proc.sequenceTitle = lblTitle_Sound_CheckMicSensitivity.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        // The sensitivity step also shows two results, Calib and DFT, on two
                        // separate labels.
                        proc.lblResult_Sound_CheckMicSensitivity_Calib = lblResult_Sound_CheckMicSensitivity_Calib;
                        proc.lblResult_Sound_CheckMicSensitivity_DFT = lblResult_Sound_CheckMicSensitivity_DFT;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Sound_CheckMicSensitivity;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Sound_CheckSpeakerOut:
                    {
                        // Speaker out, at 204, goes back to a single lblResult after the two-label
                        // calibration and sensitivity steps.
                        clsInspectionSoundCheckSpeakerOut proc = new clsInspectionSoundCheckSpeakerOut();
                        proc.ErrorLocation = 204;
                        proc.sequenceTitle = lblTitle_Sound_CheckSpeakerOut.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Sound_CheckSpeakerOut;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Sound_CheckSpeakerOut;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Result_CheckInspectionItems:
                    {
                        // The closing result steps use 106 to 108. Like the opening ones, they
                        // take only the common inputs plus label, SummaryCsv and inspectProperty,
                        // and of these only the OK/NG log step gets an extra value.
                        clsInspectionResultCheckInspectionItems proc = new clsInspectionResultCheckInspectionItems();
                        proc.ErrorLocation = 106;
                        proc.sequenceTitle = lblTitle_Result_CheckInspectionItems.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Result_CheckInspectionItems;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Result_CheckInspectionItems;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Result_RegistryInspectionItems:
                    {
                        clsInspectionResultRegistryInspectionItems proc = new clsInspectionResultRegistryInspectionItems();
                        proc.ErrorLocation = 107;
                        proc.sequenceTitle = lblTitle_Result_RegistryInspectionItems.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Result_RegistryInspectionItems;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Result_RegistryInspectionItems;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.Inspection_Result_WriteInspectionLogOKNG:
                    {
                        clsInspectionResultWriteInspectionLogOKNG proc = new clsInspectionResultWriteInspectionLogOKNG();
                        proc.ErrorLocation = 108;
                        proc.sequenceTitle = lblTitle_Result_WriteInspectionLogOKNG.Text.Replace("\r\n", " ");

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        proc.comFR = comFR;
                        proc.dtNow = dtNow;

                        proc.lblResult = lblResult_Result_WriteInspectionLogOKNG;

                        proc.SummaryCsv = SummaryCsv;
                        proc.inspectProperty = inspectProperty;

                        // The total is worked out just before this step runs, so it covers every
                        // step recorded so far, but not this step itself. The exact meaning of the
                        // true argument is set inside sumTotalResult.
                        proc.InspectResult = sequenceResultManager.sumTotalResult(true);
                        // InspectResult is worked out even when this flag turns the step off,
                        // because the sum is taken on the line above, before the flag is read.
                        proc.isRunProcess = Program.clsMng.sequence.Sequence.Inspection_Result_WriteInspectionLogOKNG;

                        callProcess(proc);

                        sequenceResultManager.setResult(state, proc.sequenceResult);
                    }
                    break;

                case stateType.InspectionExiting:
                    {
                        // As with initializing, no sequence flag is set on this object. Whenever
                        // this state is dispatched, the step is built and passed to callProcess.
                        clsInspectionExiting proc = new clsInspectionExiting();

                        proc.ownControl = this;
                        proc.Logger = Program.clsLogger;

                        // this.comFR and comFR name the same field, so the qualifier changes
                        // nothing.
                        proc.comFR = this.comFR;
                        proc.dtNow = dtNow;

                        callProcess(proc);
                    }
                    break;
                case stateType.Inspection_Result_ScanSerialNumber:
                    {
                        // The title line is logged before the enable check, so it reaches the log
                        // even when the scan is skipped. createSeqTitle receives 101 where a step
                        // object would receive an ErrorLocation.
                        Program.clsLogger.WriteWithDateTime(CalvevoUtility.createSeqTitle(lblTitle_Result_ScanSerialNumber.Text.Replace("\r\n", " "), 101) + Environment.NewLine);
                        // The scan step is handled inline, not through a step object. It logs its
                        // title with location 101, which fits the 1xx numbering of the other
                        // result steps.
                        if (Program.clsMng.sequence.Sequence.Inspection_Result_ScanSerialNumber)
                        {

                            // The barcode type is stored in inspectProperty before LoadBarcode is
                            // called, so it is in place during the scan. This case does not reset
                            // it afterwards.
                            inspectProperty.ScanningBarcodeType = CalvevoDefine.ScanningBarcodeType.NTDIndividualAssemblyDeviceParts;
                            // IsBarcodeMode and focus on txtBarcode send the scanner's keyboard
                            // input into the barcode buffer while LoadBarcode waits.
                            IsBarcodeMode = true;
                            // Three places are emptied: BarcodeStrings, the text box and
                            // BarcodeStringsSerialNumber. The last of these is the value read back
                            // after a successful check.
                            BarcodeStrings = "";
                            txtBarcode.Text = "";
                            BarcodeStringsSerialNumber = "";
                            txtBarcode.Focus();
                            // The prompt is set just before LoadBarcode is called, so it is on
                            // screen while the scan is awaited.
                            lblPromptBarcode.Text = "Scan Barcode (Serial Number)";

                            // LoadBarcode is called only after barcode mode is on and every buffer
                            // and the text box are cleared. Clearing first keeps text from an
                            // earlier scan from being read as this unit's serial number.
                            Boolean isCheckOK = LoadBarcode();
                            // A false return from LoadBarcode is the only path to NG here. Nothing
                            // in this case retries the scan.
                            if (isCheckOK == true)
                            {
                                // On success the serial goes to the log, the result label,
                                // lblSerialNo, the CSV header and inspectProperty, in that order,
                                // and only then is OK recorded.
                                Program.clsLogger.WriteWithDateTime("BarcodeStrings = " + BarcodeStringsSerialNumber + Environment.NewLine);
                                lblResult_Result_ScanSerialNumber.Text = BarcodeStringsSerialNumber;
                                lblResult_Result_ScanSerialNumber.BackColor = Color.LimeGreen;
                                lblSerialNo.Text = BarcodeStringsSerialNumber;
                                // The serial number goes to the screen, the CSV header and
                                // inspectProperty in the same place. Later steps such as the
                                // serial write and the log writes read it from inspectProperty, so
                                // this step has to run before them.
                                SummaryCsv.Header["Serial Number"] = BarcodeStringsSerialNumber;
                                inspectProperty.SerialNo = BarcodeStringsSerialNumber;
                                // The scan case records ResultType values directly, instead of
                                // reading sequenceResult from a step object as the other
                                // inspection cases do.
                                sequenceResultManager.setResult(state, ResultType.OK);
                            }
                            else
                            {
                                // NG shows in red, next to the LimeGreen for OK and the Gray for
                                // SKIP that this case uses.
                                lblResult_Result_ScanSerialNumber.Text = "NG";
                                lblResult_Result_ScanSerialNumber.BackColor = Color.Red;
                                // On a failed scan no result is recorded for this state. Instead
                                // IsStopSequence is set, so the run halts rather than going on
                                // without a serial number.
                                this.sequenceResultManager.IsStopSequence = true;
                            }
                        }
                        else
                        {
                            // When the step is turned off in the sequence settings, SKIP is still
                            // recorded so the total result can tell a skipped step from one that
                            // never ran.
                            lblResult_Result_ScanSerialNumber.BackColor = Color.Gray;
                            // SKIP leaves SerialNo, the CSV serial header and lblSerialNo
                            // unchanged. Each keeps whatever it held before this case ran.
                            lblResult_Result_ScanSerialNumber.Text = "SKIP";
                            sequenceResultManager.setResult(state, ResultType.SKIP);
                        }
                    }
                    break;                
            }
        }
        #endregion
    }
}
