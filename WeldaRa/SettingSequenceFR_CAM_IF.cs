/*
 * Holds one boolean flag per named inspection step for FR_CAM_IF, 27 in all, plus a testMode
 * string that starts as QC. Unlike the CR_WA struct, it has no CheckSerialNumber flag. It adds
 * seven image steps for each camera and a VisualInspect step.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
    public class SettingSequenceFR_CAM_IF : SettingBaseTmp
    {
        /// <summary>
        /// A struct of auto-properties, so a new instance has every flag false and copies are
        /// independent; edits that should persist must go through the Sequence field itself.
        /// </summary>
        public struct SettingSequenceStruct
        {
            public bool Inspection_Result_ScanSerialNumber { get; set; }
            public bool Inspection_Result_CheckDUTConnection { get; set; }
            public bool Inspection_Result_WriteSerialNumber { get; set; }

            public bool Inspection_Result_WriteInspectionLogStart { get; set; }

            /// <summary>
            /// Cameras IN, OL and OR each have the same seven flags in the same order: CHART image,
            /// optical axis gaps, resolution, color, WHITE image, stain and delete image. These
            /// line up with the per-camera fields in SettingParameterFR_CAM_IF.
            /// </summary>
            public bool Inspection_Camera_IN_GetTestImageCHART { get; set; }
            public bool Inspection_Camera_IN_CheckOpticalAxisGaps { get; set; }
            public bool Inspection_Camera_IN_CheckResolution { get; set; }
            public bool Inspection_Camera_IN_CheckColor { get; set; }
            public bool Inspection_Camera_IN_GetTestImageWHITE { get; set; }
            public bool Inspection_Camera_IN_CheckStain { get; set; }
            public bool Inspection_Camera_IN_DeleteTestImage { get; set; }
            public bool Inspection_Camera_OL_GetTestImageCHART { get; set; }
            public bool Inspection_Camera_OL_CheckOpticalAxisGaps { get; set; }
            public bool Inspection_Camera_OL_CheckResolution { get; set; }
            public bool Inspection_Camera_OL_CheckColor { get; set; }
            public bool Inspection_Camera_OL_GetTestImageWHITE { get; set; }
            public bool Inspection_Camera_OL_CheckStain { get; set; }
            public bool Inspection_Camera_OL_DeleteTestImage { get; set; }
            public bool Inspection_Camera_OR_GetTestImageCHART { get; set; }
            public bool Inspection_Camera_OR_CheckOpticalAxisGaps { get; set; }
            public bool Inspection_Camera_OR_CheckResolution { get; set; }
            public bool Inspection_Camera_OR_CheckColor { get; set; }
            public bool Inspection_Camera_OR_GetTestImageWHITE { get; set; }
            public bool Inspection_Camera_OR_CheckStain { get; set; }
            public bool Inspection_Camera_OR_DeleteTestImage { get; set; }

            public bool Inspection_Result_VisualInspect { get; set; }

            public bool Inspection_Result_WriteInspectionLogOKNG { get; set; }
        }

        /// <summary>
        /// A field split over two lines, so callers can set one flag in place with
        /// settings.Sequence.Flag = value.
        /// </summary>
        public SettingSequenceStruct
             Sequence = new SettingSequenceStruct();

        public ExpString testMode = new ExpString("QC");
    }
}
