/*
 * Holds sequence settings: a testMode string and Sequence, a value of the nested
 * SettingSequenceStruct, whose 38 bool properties are execution flags. The flags cover six Result
 * steps first, then eight InterFace checks. Next, the same six camera steps (white and chart test
 * images, stain, optical axis gaps, resolution, color) repeat for each of IN, OL and OR. Last come
 * CalibrateParallax, one DeleteTestImage per camera, and the VisualInspect and
 * WriteInspectionLogOKNG result steps. Sequence has no initializer and its type is a struct, so
 * every flag starts false.
 */
using System.Xml.Serialization;
using WeldaRa;
namespace WeldaRa
{
    /// <summary>
    /// Sequence is a struct field. Reading it into a local and setting a flag there changes only
    /// the copy, so either write the changed struct back to Sequence or set the property directly
    /// through the field.
    /// </summary>
    public class SettingSequenceCR_CAM_IF : SettingBaseTmp
    {
        /// <summary>
        /// New instances start with testMode holding the text "QC", passed to the ExpString
        /// constructor, while the Sequence flags get no such default and start false.
        /// </summary>
        public ExpString testMode = new ExpString("QC");

        // シーケンス実行フラグ
        public struct SettingSequenceStruct
        {
            // Inspection_Result_ScanSerialNumber
            public bool Inspection_Result_ScanSerialNumber { get; set; }
            // Inspection_Result_CheckDUTConnection
            public bool Inspection_Result_CheckDUTConnection { get; set; }
            // Inspection_Result_CheckIRNOPConnection
            public bool Inspection_Result_CheckIRNOPConnection { get; set; }
            // Inspection_Result_GetModuleInfo
            public bool Inspection_Result_GetModuleInfo { get; set; }
            // Inspection_Result_WriteSerialNumber
            public bool Inspection_Result_WriteSerialNumber { get; set; }
            // Inspection_Result_WriteInspectionLogStart
            public bool Inspection_Result_WriteInspectionLogStart { get; set; }
            // Inspection_InterFace_CheckBattery
            public bool Inspection_InterFace_CheckBattery { get; set; }
            // Inspection_InterFace_WaitHandling
            public bool Inspection_InterFace_WaitHandling { get; set; }
            // Inspection_InterFace_CheckHeadphoneL
            public bool Inspection_InterFace_CheckHeadphoneL { get; set; }
            // Inspection_InterFace_CheckHeadphoneR
            public bool Inspection_InterFace_CheckHeadphoneR { get; set; }
            // Inspection_InterFace_CheckMic
            public bool Inspection_InterFace_CheckMic { get; set; }
            // Inspection_InterFace_RegistryInspectionItems
            public bool Inspection_InterFace_RegistryInspectionItems { get; set; }
            // Inspection_InterFace_CheckIR
            public bool Inspection_InterFace_CheckIR { get; set; }
            // Inspection_InterFace_CheckFANG
            public bool Inspection_InterFace_CheckFANG { get; set; }

            // Inspection_Camera_IN_GetTestImageWHITE
            public bool Inspection_Camera_IN_GetTestImageWHITE { get; set; }
            // Inspection_Camera_IN_GetTestImageCHART
            public bool Inspection_Camera_IN_GetTestImageCHART { get; set; }

            // Inspection_Camera_IN_CheckStain
            public bool Inspection_Camera_IN_CheckStain { get; set; }
            // Inspection_Camera_IN_CheckOpticalAxisGaps
            public bool Inspection_Camera_IN_CheckOpticalAxisGaps { get; set; }
            // Inspection_Camera_IN_CheckResolution
            public bool Inspection_Camera_IN_CheckResolution { get; set; }
            // Inspection_Camera_IN_CheckColor
            public bool Inspection_Camera_IN_CheckColor { get; set; }

            // Inspection_Camera_OL_GetTestImageWHITE
            public bool Inspection_Camera_OL_GetTestImageWHITE { get; set; }
            // Inspection_Camera_OL_GetTestImageCHART
            public bool Inspection_Camera_OL_GetTestImageCHART { get; set; }

            // Inspection_Camera_OL_CheckStain
            public bool Inspection_Camera_OL_CheckStain { get; set; }
            // Inspection_Camera_OL_CheckOpticalAxisGaps
            public bool Inspection_Camera_OL_CheckOpticalAxisGaps { get; set; }
            // Inspection_Camera_OL_CheckResolution
            public bool Inspection_Camera_OL_CheckResolution { get; set; }
            // Inspection_Camera_OL_CheckColor
            public bool Inspection_Camera_OL_CheckColor { get; set; }

            // Inspection_Camera_OR_GetTestImageWHITE
            public bool Inspection_Camera_OR_GetTestImageWHITE { get; set; }
            // Inspection_Camera_OR_GetTestImageCHART
            public bool Inspection_Camera_OR_GetTestImageCHART { get; set; }

            // Inspection_Camera_OR_CheckStain
            public bool Inspection_Camera_OR_CheckStain { get; set; }
            // Inspection_Camera_OR_CheckOpticalAxisGaps
            public bool Inspection_Camera_OR_CheckOpticalAxisGaps { get; set; }
            // Inspection_Camera_OR_CheckResolution
            public bool Inspection_Camera_OR_CheckResolution { get; set; }
            // Inspection_Camera_OR_CheckColor
            public bool Inspection_Camera_OR_CheckColor { get; set; }

            // Inspection_Camera_CalibrateParallax
            public bool Inspection_Camera_CalibrateParallax { get; set; }

            // Inspection_Camera_IN_DeleteTestImage
            public bool Inspection_Camera_IN_DeleteTestImage { get; set; }
            // Inspection_Camera_OL_DeleteTestImage
            public bool Inspection_Camera_OL_DeleteTestImage { get; set; }
            // Inspection_Camera_OR_DeleteTestImage
            public bool Inspection_Camera_OR_DeleteTestImage { get; set; }

            // Inspection_Result_VisualInspect
            public bool Inspection_Result_VisualInspect { get; set; }
            // Inspection_Result_WriteInspectionLogOKNG
            public bool Inspection_Result_WriteInspectionLogOKNG { get; set; }

        }

        // シーケンス実行フラグ
        public SettingSequenceStruct Sequence;
    }
}
