/*
 * Holds one boolean flag per named inspection step for CR_WA, plus a testMode string that starts
 * as QC. The steps cover serial number, DUT connection, inspection log start and OK/NG, Wi-Fi C1
 * to C3, RFU RSSI and sound checks.
 */
namespace WeldaRa
{
    public class SettingSequenceCR_WA : SettingBaseTmp
    {
       
        /// <summary>
        /// Because this is a struct, every flag defaults to false and Sequence starts with all 32
        /// steps off. Copying Sequence into a variable copies the flags, and changes to that copy
        /// do not reach this object.
        /// </summary>
        public struct SettingSequenceStruct
        {
		    public bool Inspection_Result_ScanSerialNumber { get; set; }
	        public bool Inspection_Result_CheckSerialNumber { get; set; }
        	public bool Inspection_Result_CheckDUTConnection { get; set; }
	        public bool Inspection_Result_WriteSerialNumber { get; set; }

            public bool Inspection_Result_WriteInspectionLogStart { get; set; }

		    public bool Inspection_Sound_CheckMicStability { get; set; }

		    /// <summary>
		    /// GetModuleInfo appears once. Then C1, C2 and C3 each repeat the same six flags:
		    /// Connect, RSSIRx, UDPErrorRateRx, RSSITx, UDPErrorRateTx and Disconnect.
		    /// </summary>
		    public bool Inspection_Wifi24GHz_GetModuleInfo { get; set; }
		    public bool Inspection_Wifi24GHz_C1_Wifi24GHzConnect { get; set; }
		    public bool Inspection_Wifi24GHz_C1_RSSIRx { get; set; }
		    public bool Inspection_Wifi24GHz_C1_UDPErrorRateRx { get; set; }
		    public bool Inspection_Wifi24GHz_C1_RSSITx { get; set; }
		    public bool Inspection_Wifi24GHz_C1_UDPErrorRateTx { get; set; }
		    public bool Inspection_Wifi24GHz_C1_Wifi24GHzDisconnect { get; set; }
		    public bool Inspection_Wifi24GHz_C2_Wifi24GHzConnect { get; set; }
		    public bool Inspection_Wifi24GHz_C2_RSSIRx { get; set; }
		    public bool Inspection_Wifi24GHz_C2_UDPErrorRateRx { get; set; }
		    public bool Inspection_Wifi24GHz_C2_RSSITx { get; set; }
		    public bool Inspection_Wifi24GHz_C2_UDPErrorRateTx { get; set; }
		    public bool Inspection_Wifi24GHz_C2_Wifi24GHzDisconnect { get; set; }
		    public bool Inspection_Wifi24GHz_C3_Wifi24GHzConnect { get; set; }
		    public bool Inspection_Wifi24GHz_C3_RSSIRx { get; set; }
		    public bool Inspection_Wifi24GHz_C3_UDPErrorRateRx { get; set; }
		    public bool Inspection_Wifi24GHz_C3_RSSITx { get; set; }
		    public bool Inspection_Wifi24GHz_C3_UDPErrorRateTx { get; set; }
		    public bool Inspection_Wifi24GHz_C3_Wifi24GHzDisconnect { get; set; }

		    public bool Inspection_Sound_CheckMicCalibration { get; set; }
		    public bool Inspection_RFU_RSSIRx { get; set; }
		    public bool Inspection_Sound_CheckMicSensitivity { get; set; }
		    public bool Inspection_Sound_CheckSpeakerOut { get; set; }

		    public bool Inspection_Result_CheckInspectionItems { get; set; }
		    public bool Inspection_Result_RegistryInspectionItems { get; set; }

            public bool Inspection_Result_WriteInspectionLogOKNG { get; set; }
        }

        /// <summary>
        /// Sequence is a field rather than a property, so settings.Sequence.Flag = true changes the
        /// stored struct in place. Through a property, the compiler would reject that assignment.
        /// </summary>
        public SettingSequenceStruct Sequence = new SettingSequenceStruct();
        /// <summary>
        /// Starts as the text QC unless something else is assigned.
        /// </summary>
        public ExpString testMode = new ExpString("QC");
    }
}
