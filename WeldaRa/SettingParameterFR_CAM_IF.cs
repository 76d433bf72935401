/*
 * Holds the image-inspection parameters for three cameras, tagged IN, OL and OR, built from four
 * small nested setting classes. Most checks have one field per camera, so a name appears three
 * times with only the tag changed. The DUT version threshold and the two CheckImageEdgeBrightness
 * fields carry no tag. Every nested constructor and field initializer allocates its object, so a
 * newly built instance has no null members. The camera check names match flag names in
 * SettingSequenceFR_CAM_IF.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
    public class SettingParameterFR_CAM_IF : SettingBaseTmp
    {
        /// <summary>
        /// Named Struct but declared as a class, so assigning one instance to another member shares
        /// it rather than copying it, and editing a shared point changes every holder.
        /// </summary>
        public class SettingPointStruct
        {
            public ExpInt x { get; set; }
            public ExpInt y { get; set; }

            /// <summary>
            /// Allocates both coordinates so x and y are not null right after construction; their
            /// values are whatever ExpInt's parameterless constructor gives.
            /// </summary>
            public SettingPointStruct()
            {
                x = new ExpInt();
                y = new ExpInt();
            }
        }
        /// <summary>
        /// Four pattern points, an intersection point and two ExpDouble theta values; each camera
        /// gets its own instance below.
        /// </summary>
        public class SettingStandardChart
        {
            public SettingPointStruct Pattern_point_1 { get; set; }
            public SettingPointStruct Pattern_point_2 { get; set; }
            public SettingPointStruct Pattern_point_3 { get; set; }
            public SettingPointStruct Pattern_point_4 { get; set; }

            public SettingPointStruct Pattern_point_Intersection { get; set; }

            public ExpDouble Pattern_theta_1 { get; set; }
            public ExpDouble Pattern_theta_2 { get; set; }

            /// <summary>
            /// All seven members get new objects, so no two points in one chart share an instance.
            /// </summary>
            public SettingStandardChart()
            {
                Pattern_point_1 = new SettingPointStruct();
                Pattern_point_2 = new SettingPointStruct();
                Pattern_point_3 = new SettingPointStruct();
                Pattern_point_4 = new SettingPointStruct();
                Pattern_point_Intersection = new SettingPointStruct();

                Pattern_theta_1 = new ExpDouble();
                Pattern_theta_2 = new ExpDouble();

            }
        }
        /// <summary>
        /// A rectangle given by a left-top and a right-bottom point; nothing here checks that the
        /// first point really lies above and to the left of the second.
        /// </summary>
        public class SettingCheckOpticalAxisGapsRect
        {
            public SettingPointStruct point_leftTop { get; set; }
            public SettingPointStruct point_rightBottom { get; set; }

            public SettingCheckOpticalAxisGapsRect()
            {
                point_leftTop = new SettingPointStruct();
                point_rightBottom = new SettingPointStruct();
            }
        }
        /// <summary>
        /// A reference rectangle plus an ExpDouble hue average and an ExpInt hue range; nothing
        /// here enforces hue_min &lt;= hue_ave &lt;= hue_max.
        /// </summary>
        public class SettingCheckColorThreshold
        {
            public SettingPointStruct ref_point_lefttop { get; set; }
            public SettingPointStruct ref_point_rightbottom { get; set; }
            public ExpDouble hue_ave { get; set; }
            public ExpInt hue_min { get; set; }
            public ExpInt hue_max { get; set; }

            public SettingCheckColorThreshold()
            {
                ref_point_lefttop = new SettingPointStruct();
                ref_point_rightbottom = new SettingPointStruct();
                hue_ave = new ExpDouble();
                hue_min = new ExpInt();
                hue_max = new ExpInt();
            }
        }

        /// <summary>
        /// Stored as an ExpString, so this threshold is held as text rather than as a numeric
        /// value.
        /// </summary>
        public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();

        /// <summary>
        /// One CHART path and one WHITE path per camera, six in all. The sequence flags
        /// GetTestImageCHART and GetTestImageWHITE carry the same camera tags.
        /// </summary>
        public ExpString Inspection_Camera_IN_GetTestImage_CHART_Path = new ExpString();
        public ExpString Inspection_Camera_IN_GetTestImage_WHITE_Path = new ExpString();
        public ExpString Inspection_Camera_OL_GetTestImage_CHART_Path = new ExpString();
        public ExpString Inspection_Camera_OL_GetTestImage_WHITE_Path = new ExpString();
        public ExpString Inspection_Camera_OR_GetTestImage_CHART_Path = new ExpString();
        public ExpString Inspection_Camera_OR_GetTestImage_WHITE_Path = new ExpString();

        /// <summary>
        /// Each camera has its own SettingStandardChart object, so editing the IN chart leaves OL
        /// and OR untouched.
        /// </summary>
        public SettingStandardChart Inspection_Camera_StandardChartSetting_IN = new SettingStandardChart();
        public SettingStandardChart Inspection_Camera_StandardChartSetting_OL = new SettingStandardChart();
        public SettingStandardChart Inspection_Camera_StandardChartSetting_OR = new SettingStandardChart();

        /// <summary>
        /// One optical-axis rectangle per camera, named after the CheckOpticalAxisGaps sequence
        /// steps.
        /// </summary>
        public SettingCheckOpticalAxisGapsRect Inspection_Camera_IN_CheckOpticalAxisGaps_Rect = new SettingCheckOpticalAxisGapsRect();
        public SettingCheckOpticalAxisGapsRect Inspection_Camera_OL_CheckOpticalAxisGaps_Rect = new SettingCheckOpticalAxisGapsRect();
        public SettingCheckOpticalAxisGapsRect Inspection_Camera_OR_CheckOpticalAxisGaps_Rect = new SettingCheckOpticalAxisGapsRect();

        /// <summary>
        /// Seven regions (TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight,
        /// Center) times three cameras give the 21 NGWhiteAreaPercent fields that follow. Each
        /// region is a group of three ordered IN, OL, OR, so adding a camera means adding one line
        /// to each of the seven groups.
        /// </summary>
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentTopLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentTopLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentTopLeft = new ExpDouble();

        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentTopCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentTopCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentTopCenter = new ExpDouble();

        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentTopRight = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentTopRight = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentTopRight = new ExpDouble();

        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentBottomLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentBottomLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentBottomLeft = new ExpDouble();

        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentBottomCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentBottomCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentBottomCenter = new ExpDouble();

        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentBottomRight = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentBottomRight = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentBottomRight = new ExpDouble();

        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();

        /// <summary>
        /// One integer Binlevel per camera, set beside the resolution percentages.
        /// </summary>
        public ExpInt Inspection_Camera_IN_CheckResolution_Binlevel = new ExpInt();
        public ExpInt Inspection_Camera_OL_CheckResolution_Binlevel = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckResolution_Binlevel = new ExpInt();

        /// <summary>
        /// Red, green and blue thresholds for each camera make nine objects, each with its own
        /// reference rectangle and hue range.
        /// </summary>
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorBlue_Threshold = new SettingCheckColorThreshold();

        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorBlue_Threshold = new SettingCheckColorThreshold();

        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorBlue_Threshold = new SettingCheckColorThreshold();


        /// <summary>
        /// Stain settings are grouped by setting, not by camera: eight settings are each repeated
        /// for IN, OL and OR, giving 24 fields, so one camera's stain values are spread across
        /// every group. The two gammas and SkipAreaMin are ExpDouble; the other five settings are
        /// ExpInt.
        /// </summary>
        public ExpInt Inspection_Camera_IN_CheckStain_NGStainNum = new ExpInt();
        public ExpInt Inspection_Camera_OL_CheckStain_NGStainNum = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_NGStainNum = new ExpInt();
        public ExpDouble Inspection_Camera_IN_CheckStain_SrcGamma = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckStain_SrcGamma = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckStain_SrcGamma = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpInt Inspection_Camera_OL_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpDouble Inspection_Camera_IN_CheckStain_DestGamma = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckStain_DestGamma = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckStain_DestGamma = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_BlurSize = new ExpInt();
        public ExpInt Inspection_Camera_OL_CheckStain_BlurSize = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_BlurSize = new ExpInt();
        public ExpDouble Inspection_Camera_IN_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpDouble Inspection_Camera_OL_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_InBoxCountThresh = new ExpInt();
        public ExpInt Inspection_Camera_OL_CheckStain_InBoxCountThresh = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_InBoxCountThresh = new ExpInt();
        public ExpInt Inspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
        public ExpInt Inspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
        /// <summary>
        /// These two have no IN, OL or OR tag, so each is a single value rather than one per
        /// camera.
        /// </summary>
        public ExpInt Inspection_Camera_CheckStain_CheckImageEdgeBrightness_SamplingEdgePixel = new ExpInt();
        public ExpInt Inspection_Camera_CheckStain_CheckImageEdgeBrightness_BrightnessAverageThreshold = new ExpInt();

    }
}
