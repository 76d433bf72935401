/*
 * Checks the UDP receive error rate of one 2.4 GHz channel against a configured range. Do reads
 * the rate held in inspectProperty for the channel in Wifi24GHz_C. A rate outside
 * [UDPErrorRateRx_Thresh_Min, UDPErrorRateRx_Thresh_Max] sets NG with an error code for that
 * channel. The result and the rate are then written to lblResult.
 */
using System;

using WeldaRa;

namespace CR_WA
{
    public class clsInspectionWifi24GHzUDPErrorRateRx : clsProcessCR_WA
    {
        /// <summary>
        /// The bounds are inclusive: a rate equal to either limit passes.
        /// </summary>
        public double UDPErrorRateRx_Thresh_Min;
        public double UDPErrorRateRx_Thresh_Max;

        /// <summary>
        /// Selects rxErrorRate_C1 to C3 and error code 23, 33 or 43. Any other value leaves the
        /// rate at 0 and reports no error code.
        /// </summary>
        public int Wifi24GHz_C; //2.4G-1,2.4G-2,2.4G-3
    


        public override bool Do()
        {
            Logger.WriteWithDateTime(CalvevoUtility.createSeqTitle(sequenceTitle, ErrorLocation) + System.Environment.NewLine);
            // When the process is disabled only the title is logged and the label is not updated.
            if (!isRunProcess) return false;


            //変数宣言
            double errorRate = 0;


            //クラス変数へ代入
            if (Wifi24GHz_C == 1)
            {
                errorRate = inspectProperty.rxErrorRate_C1;
            }
            else if (Wifi24GHz_C == 2)
            {
                errorRate = inspectProperty.rxErrorRate_C2;
            }
            else if (Wifi24GHz_C == 3)
            {
                errorRate = inspectProperty.rxErrorRate_C3;
            }

            ////各Th判定
            if (errorRate < UDPErrorRateRx_Thresh_Min) //NG判定
            {
                // This diff is rate minus min, so it is negative.
                string errorMessage = "[NG] errorRate min threshold over. Diff with threshold min = " + (errorRate - UDPErrorRateRx_Thresh_Min).ToString();
                sequenceResult = ResultType.NG;
                if (Wifi24GHz_C == 1)
                {
                    CalvevoErrorCodeFR.SequenceError(23, 0, 0, 0, errorMessage);
                }
                else if (Wifi24GHz_C == 2)
                {
                    CalvevoErrorCodeFR.SequenceError(33, 0, 0, 0, errorMessage);
                }
                else if (Wifi24GHz_C == 3)
                {
                    CalvevoErrorCodeFR.SequenceError(43, 0, 0, 0, errorMessage);
                }
            }
            else if (errorRate > UDPErrorRateRx_Thresh_Max) //NG判定
            {
                // This diff is max minus rate, so it is negative too; e.g. max 5 and rate 7 give
                // -2.
                string errorMessage2 = "[NG] errorRate max threshold over. Diff with threshold max = " + (UDPErrorRateRx_Thresh_Max - errorRate).ToString();
                sequenceResult = ResultType.NG;
                if (Wifi24GHz_C == 1)
                {
                    CalvevoErrorCodeFR.SequenceError(23, 0, 0, 0, errorMessage2);
                }
                else if (Wifi24GHz_C == 2)
                {
                    CalvevoErrorCodeFR.SequenceError(33, 0, 0, 0, errorMessage2);
                }
                else if (Wifi24GHz_C == 3)
                {
                    CalvevoErrorCodeFR.SequenceError(43, 0, 0, 0, errorMessage2);
                }
            }


            //ResultLabelへ結果書き込み
            CalvevoUtility.WriteResultToResultLabel2(this.DelegeteWriteText, ownControl, lblResult, sequenceResult, errorRate.ToString());

            // An in-range rate leaves sequenceResult unchanged; the return value is always false.
            return false;
        }
    }
}
