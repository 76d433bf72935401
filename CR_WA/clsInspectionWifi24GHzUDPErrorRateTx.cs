/*
 * Checks a UDP transmit error rate already stored on the inspection properties for one of three
 * boards against a min–max band, reporting a Warning and a per-board error code when it falls
 * outside, then writes the value to the result label.
 */
using System;

using WeldaRa;

namespace CR_WA
{
	public class clsInspectionWifi24GHzUDPErrorRateTx : clsProcessCR_WA
	{

		// 閾値
		public double UDPErrorRateTx_Thresh_Min;
		public double UDPErrorRateTx_Thresh_Max;

		// 보드 번호(1~)
		public int Wifi24GHz_C;

		public override bool Do()
		{
			#region "시퀀스 실행 로그"
			Logger.WriteWithDateTime( WeldaRa.CalvevoUtility.createSeqTitle(this.sequenceTitle, this.ErrorLocation)
									+ Environment.NewLine);
			#endregion

			// 패러미터에 값이 없으면(디바이스탐색시 장치를 찾지 못하고 넘어간 경우) PASS
			if (!this.isRunProcess)
			{
				// Returns before any check, leaving sequenceResult unchanged and the label
				// unwritten.
				return false;
			}

			#region "체크 시작"
			// A board number other than 1, 2 or 3 leaves val at 0, which is then checked against
			// the thresholds as usual.
			double val = 0;

			// 시퀀스 정보에서 정보 가져오기
			if (Wifi24GHz_C == 1)
			{
				val = this.inspectProperty.txErrorRate_C1;
			}
			else if (Wifi24GHz_C == 2)
			{
				val = this.inspectProperty.txErrorRate_C2;
			}
			else if (Wifi24GHz_C == 3)
			{
				val = this.inspectProperty.txErrorRate_C3;
			}
			
			#endregion
			
			#region "검사 결과"
			// Values equal to either threshold pass. Both messages show a negative difference:
			// with a max of 5 and val 7 the text shows -2.
			if (val < this.UDPErrorRateTx_Thresh_Min)
			{
				string errorLog = "[NG] errorRate min threshold over. " +
					"Diff with threshold min = "
					+ (val - this.UDPErrorRateTx_Thresh_Min).ToString();

				this.sequenceResult = ResultType.Warning;

				// The first SequenceError argument is chosen per board: 25, 35 or 45.
				if (Wifi24GHz_C == 1)
				{
					WeldaRa.CalvevoErrorCodeFR.SequenceError(
						25,
						0,
						0, 0, errorLog);
				}
				else if (Wifi24GHz_C == 2)
				{
					WeldaRa.CalvevoErrorCodeFR.SequenceError(
						35,
						0,
						0, 0, errorLog);
				}
				else if (Wifi24GHz_C == 3)
				{
					WeldaRa.CalvevoErrorCodeFR.SequenceError(
						45,
						0,
						0, 0, errorLog);
				}
			}
			else if (val > this.UDPErrorRateTx_Thresh_Max)
			{
				string errorLog =
					"[NG] errorRate max threshold over. " +
					"Diff with threshold max = "
					+ (this.UDPErrorRateTx_Thresh_Max - val).ToString();

				this.sequenceResult = ResultType.Warning;

				if (Wifi24GHz_C == 1)
				{
					WeldaRa.CalvevoErrorCodeFR.SequenceError(
						25,
						0,
						0, 0, errorLog);
				}
				else if (Wifi24GHz_C == 2)
				{
					WeldaRa.CalvevoErrorCodeFR.SequenceError(
						35,
						0,
						0, 0, errorLog);
				}
				else if (Wifi24GHz_C == 3)
				{
					WeldaRa.CalvevoErrorCodeFR.SequenceError(
						45,
						0,
						0, 0, errorLog);
				}
			}
			#endregion


			#region "결과표시"
			WeldaRa.CalvevoUtility.WriteResultToResultLabel2(DelegeteWriteText,
				this.ownControl, lblResult, this.sequenceResult, 
				val.ToString());
			#endregion

			// Returns false on every path; the outcome travels in sequenceResult.
			return false;
		}
	}
}
