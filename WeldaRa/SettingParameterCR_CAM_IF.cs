/*
 * Holds the inspection parameters for the board interface checks and for three camera variants
 * tagged IN, OL and OR, as public Exp-typed fields grouped by check. Nested classes bundle points,
 * chart data, rectangles and colour thresholds, and each one creates all of its members in its
 * parameterless constructor, so a new instance has no null sub-objects. Most camera settings are
 * repeated once per variant. A few stain and parallax values exist only once and are shared by all
 * three variants.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
    /// <summary>
    /// Derives from SettingBaseTmp rather than SettingBase and adds no methods; its whole content
    /// is the public fields and nested classes below.
    /// </summary>
    public class SettingParameterCR_CAM_IF : SettingBaseTmp
    {
        // Point
        public class SettingPointStruct {
            /// <summary>
            /// Coordinates are integers held in ExpInt wrappers rather than plain ints, and both
            /// holders are created by the constructor below.
            /// </summary>
            public ExpInt x { get; set; }
            public ExpInt y { get; set; }

            /// <summary>
            /// Because x and y are created here, code can call get or set on the coordinates of a
            /// newly built point without a null check.
            /// </summary>
            public SettingPointStruct()
            {
                this.x = new ExpInt();
                this.y = new ExpInt();
            }
        }

        // Inspection.Camera.StandardChart
        public class SettingStandardChart
        {
            /// <summary>
            /// Five reference points: four numbered pattern points plus their intersection, each
            /// its own SettingPointStruct.
            /// </summary>
            public SettingPointStruct Pattern_point_1 { get; set; }

            public SettingPointStruct Pattern_point_2 { get; set; }

            public SettingPointStruct Pattern_point_3 { get; set; }

            public SettingPointStruct Pattern_point_4 { get; set; }

            public SettingPointStruct Pattern_point_Intersection { get; set; }

            /// <summary>
            /// Two angles are stored as doubles next to the points; this class does not fix their
            /// unit or range.
            /// </summary>
            public ExpDouble Pattern_theta_1 { get; set; }

            public ExpDouble Pattern_theta_2 { get; set; }

            /// <summary>
            /// Each point gets a separate instance; if one instance were shared between properties,
            /// editing one point would silently move the others.
            /// </summary>
            public SettingStandardChart()
            {
                this.Pattern_point_1 = new SettingPointStruct();
                this.Pattern_point_2 = new SettingPointStruct();
                this.Pattern_point_3 = new SettingPointStruct();
                this.Pattern_point_4 = new SettingPointStruct();
                this.Pattern_point_Intersection = new SettingPointStruct();

                this.Pattern_theta_1 = new ExpDouble();
                this.Pattern_theta_2 = new ExpDouble();
            }
        }

        /// <summary>
        /// A rectangle given by two corner points; nothing here checks that leftTop actually lies
        /// above and to the left of rightBottom.
        /// </summary>
        public class SettingCheckOpticalAxisGapsRect
        {
            public SettingPointStruct point_leftTop { get; set; }

            public SettingPointStruct point_rightBottom { get; set; }

            public SettingCheckOpticalAxisGapsRect()
            {
                this.point_leftTop = new SettingPointStruct();
                this.point_rightBottom = new SettingPointStruct();
            }
        }

        /// <summary>
        /// Colour threshold for one colour of one camera: a reference rectangle, an average hue as
        /// a double, and integer lower and upper hue bounds.
        /// </summary>
        public class SettingCheckColorThreshold
        {
            public SettingPointStruct ref_point_lefttop { get; set; }

            public SettingPointStruct ref_point_rightbottom { get; set; }

            public ExpDouble hue_ave { get; set; }

            /// <summary>
            /// hue_min and hue_max are independent fields, and no ordering check exists here, so a
            /// minimum above the maximum is stored as given.
            /// </summary>
            public ExpInt hue_min { get; set; }

            public ExpInt hue_max { get; set; }

            public SettingCheckColorThreshold()
            {
                this.ref_point_lefttop = new SettingPointStruct();
                this.ref_point_rightbottom = new SettingPointStruct();

                this.hue_ave = new ExpDouble();
                this.hue_min = new ExpInt();
                this.hue_max = new ExpInt();
            }
        }

        /// <summary>
        /// The tester version threshold is stored as text, not as a number.
        /// </summary>
        public ExpString Inspection_Result_CheckDUTConnection_TESTER_GetVersionThresh = new ExpString();

        // Board.Battery               
        public ExpString Inspection_InterFace_CheckBattery_BatteryTypeHEX = new ExpString();            // バッテリー種別
        /// <summary>
        /// Min and Max are two separate fields; nothing in this class keeps Min at or below Max.
        /// </summary>
        public ExpInt Inspection_InterFace_CheckBattery_VcellBoardThresholdMin = new ExpInt();          // バッテリー電圧取得値(ADC値)の下限値
        public ExpInt Inspection_InterFace_CheckBattery_VcellBoardThresholdMax = new ExpInt();          // バッテリー電圧取得値(ADC値)の上限値
        /// <summary>
        /// The remaining-battery check has only a lower bound and no matching upper bound.
        /// </summary>
        public ExpInt Inspection_InterFace_CheckBattery_BatteryRemainmin = new ExpInt();                // BATTERY_INFO.BATTERY_REMAINの下限値

        // Board.Headphone
        public ExpInt Inspection_InterFace_CheckHeadphoneR_AmpRmin = new ExpInt();                      // 正常ADC の下限値
        /// <summary>
        /// The four headphone fields pair up by side: the R check has a lower bound on AmpR and an
        /// upper bound on AmpL, and the L check mirrors this with an upper bound on AmpR and a
        /// lower bound on AmpL.
        /// </summary>
        public ExpInt Inspection_InterFace_CheckHeadphoneR_AmpLmax = new ExpInt();                      // ADC（R-L）の上限値
        public ExpInt Inspection_InterFace_CheckHeadphoneL_AmpRmax = new ExpInt();                      // ADC（L-R）の上限値
        public ExpInt Inspection_InterFace_CheckHeadphoneL_AmpLmin = new ExpInt();                      // 正常ADC の下限値

        // Board.Mic
        public ExpInt Inspection_InterFace_CheckMic_AmpSilentmax = new ExpInt();                     // Silent時正常ADCの上限値
        /// <summary>
        /// The mic has one bound per state: an upper bound while silent and a lower bound while
        /// sounding.
        /// </summary>
        public ExpInt Inspection_InterFace_CheckMic_AmpSoundmin = new ExpInt();                      // Sound時正常ADCの下限値

        // Board.IR
        public ExpString Inspection_InterFace_CheckIR_CheckIRCom_SendDataStartHEX = new ExpString();          // CheckIRCom.Send関数の送信データ①
        /// <summary>
        /// IR payloads are kept as hexadecimal text, so converting them to bytes happens outside
        /// this class.
        /// </summary>
        public ExpString Inspection_InterFace_CheckIR_CheckIRCom_SendDataEndHEX = new ExpString();            // CheckIRCom.Send関数の送信データ②
        public ExpString Inspection_InterFace_CheckIR_CheckIRCom_ReceiveDataStartHEX = new ExpString();       // CheckIRComから期待する受信データ① 
        public ExpString Inspection_InterFace_CheckIR_CheckIRCom_ReceiveDataEndHEX = new ExpString();         // CheckIRComから期待する受信データ② 
        /// <summary>
        /// The remote check has a single expected-data field, unlike the start and end pair used
        /// for CheckIRCom.
        /// </summary>
        public ExpString Inspection_InterFace_CheckIR_CheckIRRemote_ReceiveDataminHEX = new ExpString();    // CheckIRRemote.Verify関数の受信データ  
        public ExpString Inspection_InterFace_CheckIR_CheckIRSoc_SendDataHEX = new ExpString();             // CheckIRSoc.Send関数の送信データ 
        public ExpString Inspection_InterFace_CheckIR_CheckIRSoc_SendDataNumHEX = new ExpString();          // CheckIRSoc.Send関数の送信データ
        public ExpString Inspection_InterFace_CheckIR_CheckIRDown_SendDataStartHEX = new ExpString();          // CheckIRDown.Send関数の送信データ
        public ExpString Inspection_InterFace_CheckIR_CheckIRDown_SendDataEndHEX = new ExpString();            // CheckIRDown.Send関数の送信データ

        // ***** Inspection.Camera IN / OL / OR *****
        // Camera.StandardChart Setting
        public ExpString Inspection_Camera_IN_GetTestImage_CHART_Path = new ExpString();                            // 基準チャート画像のパス
        /// <summary>
        /// Image paths come in CHART and WHITE pairs for each of IN, OL and OR; they are plain
        /// strings and are not checked for existence here.
        /// </summary>
        public ExpString Inspection_Camera_IN_GetTestImage_WHITE_Path = new ExpString();                            // WHITEパターン画像のパス
        public ExpString Inspection_Camera_OL_GetTestImage_CHART_Path = new ExpString();
        public ExpString Inspection_Camera_OL_GetTestImage_WHITE_Path = new ExpString();
        public ExpString Inspection_Camera_OR_GetTestImage_CHART_Path = new ExpString();
        public ExpString Inspection_Camera_OR_GetTestImage_WHITE_Path = new ExpString();
        /// <summary>
        /// Each variant gets its own SettingStandardChart instance, so editing the IN points or
        /// angles never changes OL or OR.
        /// </summary>
        public SettingStandardChart Inspection_Camera_StandardChartSetting_IN = new SettingStandardChart();		// TESTIMGをCHARTIMGに合わせるアフィン変換のパラメータ
        public SettingStandardChart Inspection_Camera_StandardChartSetting_OL = new SettingStandardChart();
        public SettingStandardChart Inspection_Camera_StandardChartSetting_OR = new SettingStandardChart();

        // Camera.CheckOpticalAxisGaps 
        public SettingCheckOpticalAxisGapsRect Inspection_Camera_IN_CheckOpticalAxisGaps_Rect = new SettingCheckOpticalAxisGapsRect();   // 光軸ずらし判定用矩形左上のX・Y座標で右下のX・Y座標。位置はWhiteを取得した画像サイズで指定
        /// <summary>
        /// The OL and OR rectangles are separate objects from the IN one, so each variant can use
        /// different corners.
        /// </summary>
        public SettingCheckOpticalAxisGapsRect Inspection_Camera_OL_CheckOpticalAxisGaps_Rect = new SettingCheckOpticalAxisGapsRect();
        public SettingCheckOpticalAxisGapsRect Inspection_Camera_OR_CheckOpticalAxisGaps_Rect = new SettingCheckOpticalAxisGapsRect();

        // Camera.Resolution
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();        // Center判定基準本数割合
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentCenter = new ExpDouble();
        /// <summary>
        /// Resolution fields are ordered by region: for each of seven regions (Center, TopLeft,
        /// TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight) there is one IN, one OL and
        /// one OR value, which gives 7 × 3 = 21 doubles.
        /// </summary>
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentTopLeft = new ExpDouble();       // TopLeft判定基準本数割合
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentTopLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentTopLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentTopCenter = new ExpDouble();     // TopCenter判定基準本数割合
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentTopCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentTopCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentTopRight = new ExpDouble();      // TopRight判定基準本数割合
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentTopRight = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentTopRight = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentBottomLeft = new ExpDouble();    // BottomLeft判定基準本数割合
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentBottomLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentBottomLeft = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentBottomCenter = new ExpDouble();  // BottomCenter判定基準本数割合
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentBottomCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentBottomCenter = new ExpDouble();
        public ExpDouble Inspection_Camera_IN_CheckResolution_NGWhiteAreaPercentBottomRight = new ExpDouble();   // BottomRight判定基準本数割合
        public ExpDouble Inspection_Camera_OL_CheckResolution_NGWhiteAreaPercentBottomRight = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckResolution_NGWhiteAreaPercentBottomRight = new ExpDouble();
        /// <summary>
        /// The binarization level is an integer per variant, unlike the double area percentages
        /// above it.
        /// </summary>
        public ExpInt Inspection_Camera_IN_CheckResolution_Binlevel = new ExpInt();                              // Binalizeの境界値
        public ExpInt Inspection_Camera_OL_CheckResolution_Binlevel = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckResolution_Binlevel = new ExpInt();

        // Camera.ColorTone
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorRed_Threshold = new SettingCheckColorThreshold();   // 赤色用
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorGreen_Threshold = new SettingCheckColorThreshold();   // 緑色用
        public SettingCheckColorThreshold Inspection_Camera_IN_CheckColorBlue_Threshold = new SettingCheckColorThreshold();   // 青色用
        /// <summary>
        /// OL and OR repeat the red, green and blue set, giving nine independent threshold objects
        /// in total (3 colours × 3 variants), each with its own rectangle and hue bounds.
        /// </summary>
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OL_CheckColorBlue_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorRed_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorGreen_Threshold = new SettingCheckColorThreshold();
        public SettingCheckColorThreshold Inspection_Camera_OR_CheckColorBlue_Threshold = new SettingCheckColorThreshold();

        // Camera.Stain
        public ExpInt Inspection_Camera_IN_CheckStain_NGStainNum = new ExpInt();       // 判定基準
        /// <summary>
        /// Stain settings follow the same IN, OL, OR triplet pattern, and each triplet holds three
        /// independent values.
        /// </summary>
        public ExpInt Inspection_Camera_OL_CheckStain_NGStainNum = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_NGStainNum = new ExpInt();
        public ExpDouble Inspection_Camera_IN_CheckStain_SrcGamma = new ExpDouble();  // ガンマ変換の際に使用される係数
        public ExpDouble Inspection_Camera_OL_CheckStain_SrcGamma = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckStain_SrcGamma = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_RaduisStepMaxCount = new ExpInt();	 // 何回検出するかの回数
        public ExpInt Inspection_Camera_OL_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_RaduisStepMaxCount = new ExpInt();
        public ExpDouble Inspection_Camera_IN_CheckStain_DestGamma = new ExpDouble(); // ガンマ変換後の値が画像描画の際に使われる
        public ExpDouble Inspection_Camera_OL_CheckStain_DestGamma = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckStain_DestGamma = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_BlurSize = new ExpInt();        // ガウシアンフィルター
        public ExpInt Inspection_Camera_OL_CheckStain_BlurSize = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_BlurSize = new ExpInt();
        /// <summary>
        /// The skip-area minimum is a double for every variant, while the count and size thresholds
        /// around it are integers.
        /// </summary>
        public ExpDouble Inspection_Camera_IN_CheckStain_SkipAreaMin = new ExpDouble(); // 表示される四角形のうち、枠の大きさがこれより小さければ、判定の対象にしない大きさ
        public ExpDouble Inspection_Camera_OL_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpDouble Inspection_Camera_OR_CheckStain_SkipAreaMin = new ExpDouble();
        public ExpInt Inspection_Camera_IN_CheckStain_InBoxCountThresh = new ExpInt();     // 検出された四角形のうち、見えているシミの数を計算するために使われる値
        public ExpInt Inspection_Camera_OL_CheckStain_InBoxCountThresh = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_InBoxCountThresh = new ExpInt();
        public ExpInt Inspection_Camera_IN_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();     // 輝度が高いとエラーとなる画像判定の値
        public ExpInt Inspection_Camera_OL_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
        public ExpInt Inspection_Camera_OR_CheckStain_ErrorOverExposureBrightnessAveThresh = new ExpInt();
        /// <summary>
        /// These two edge-brightness values have no variant suffix, so one sampling width and one
        /// average threshold apply to all three cameras.
        /// </summary>
        public ExpInt Inspection_Camera_CheckStain_CheckImageEdgeBrightness_SamplingEdgePixel = new ExpInt();     // サンプリング関数のサンプリング幅
        public ExpInt Inspection_Camera_CheckStain_CheckImageEdgeBrightness_BrightnessAverageThreshold = new ExpInt();     // 輝度平均判定閾値


        // カメラの視差補正
        // 補正 パターン画像のXY　座標
        public ExpInt Inspection_Camera_CalibrateParallax_P_X = new ExpInt();
        public ExpInt Inspection_Camera_CalibrateParallax_P_Y = new ExpInt();
        /// <summary>
        /// The P, S and Q coordinates are split into separate X and Y ExpInt fields rather than
        /// SettingPointStruct, and exist once instead of once per variant.
        /// </summary>
        public ExpInt Inspection_Camera_CalibrateParallax_S_X = new ExpInt();
        public ExpInt Inspection_Camera_CalibrateParallax_S_Y = new ExpInt();
        public ExpInt Inspection_Camera_CalibrateParallax_Q_X = new ExpInt();
        public ExpInt Inspection_Camera_CalibrateParallax_Q_Y = new ExpInt();

        /// <summary>
        /// Both distances are doubles and appear once, not per variant.
        /// </summary>
        public ExpDouble Inspection_Camera_CalibrateParallax_CamChartDistance = new ExpDouble();     // カメラとチャートの距離
        public ExpDouble Inspection_Camera_CalibrateParallax_PQDistance = new ExpDouble();     // 図形間の距離
        public ExpInt Inspection_Camera_CalibrateParallax_AdjustContrastFrom = new ExpInt();    // コントラスト最適化の開始点

        /// <summary>
        /// From, To and Increment are three independent integers; nothing here keeps From below To
        /// or Increment above zero.
        /// </summary>
        public ExpInt Inspection_Camera_CalibrateParallax_AdjustContrastTo = new ExpInt();    // コントラスト最適化の終了点
        public ExpInt Inspection_Camera_CalibrateParallax_AdjustContrastIncrement = new ExpInt();    // コントラスト最適化のインクリメント値
        /// <summary>
        /// Corner search counts for X and Y are kept apart, so the grid need not be square.
        /// </summary>
        public ExpInt Inspection_Camera_CalibrateParallax_XCornerNum = new ExpInt();    // X角探索点
        public ExpInt Inspection_Camera_CalibrateParallax_YCornerNum = new ExpInt();    // Y角探索点
        /// <summary>
        /// A single flag shared by all variants, stored as ExpBool like the other settings.
        /// </summary>
        public ExpBool Inspection_Camera_CalibrateParallax_ShowConfirmWindow = new ExpBool();    // 確認ダイアログ
        // RWS算出。射影変換用点検出。YES/NO
        public ExpDouble Inspection_Camera_CalibrateParallax_translationX_Min = new ExpDouble();    // translationX,translationY は打ち止めなので、ちゃんと設定する必要がある
        /// <summary>
        /// Each range from here on is a separate Min field and Max field; the class neither pairs
        /// them nor validates them.
        /// </summary>
        public ExpDouble Inspection_Camera_CalibrateParallax_translationX_Max = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_translationY_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_translationY_Max = new ExpDouble();

        public ExpDouble Inspection_Camera_CalibrateParallax_scale_Min = new ExpDouble();    // scale,rotationZ は打ち止めではないので、ユニットでバラバラの値が入っても問題ないし、最低限0と1で囲む必要があるのだけ考慮して入れればOK
        public ExpDouble Inspection_Camera_CalibrateParallax_scale_Max = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_rotationZ_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_rotationZ_Max = new ExpDouble();

        /// <summary>
        /// View-angle bounds are split into left and right, and each side has its own Min and Max.
        /// </summary>
        public ExpDouble Inspection_Camera_CalibrateParallax_angleOfViewLeft_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_angleOfViewLeft_Max = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_angleOfViewRight_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_angleOfViewRight_Max = new ExpDouble();

        /// <summary>
        /// Rotation bounds about X and Y sit apart from the rotationZ bounds above and are set
        /// independently.
        /// </summary>
        public ExpDouble Inspection_Camera_CalibrateParallax_rotationX_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_rotationX_Max = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_rotationY_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_rotationY_Max = new ExpDouble();

        /// <summary>
        /// ForQC repeats the translation, scale and rotationZ bounds as a second independent set,
        /// so changing the main bounds leaves these unchanged.
        /// </summary>
        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_translationX_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_translationX_Max = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_translationY_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_translationY_Max = new ExpDouble();

        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_scale_Min = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_scale_Max = new ExpDouble();
        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_rotationZ_Min = new ExpDouble();


        /// <summary>
        /// This is the last ForQC bound; there are no ForQC counterparts for the view-angle or X/Y
        /// rotation limits.
        /// </summary>
        public ExpDouble Inspection_Camera_CalibrateParallax_ForQC_rotationZ_Max = new ExpDouble();

        // Overwrite From CheckModeCommon
        public ExpDouble CheckModeThreshold_CheckHeadphoneR_AmpR_Minus = new ExpDouble();
        /// <summary>
        /// CheckMode overrides give each reading a Minus and Plus pair: eight headphone fields (two
        /// checks × two channels × two sides) and four mic fields (silent and signal × two). Their
        /// names match the six readings held in SettingRegistryCR_CAM_IF.
        /// </summary>
        public ExpDouble CheckModeThreshold_CheckHeadphoneR_AmpR_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckHeadphoneR_AmpL_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckHeadphoneR_AmpL_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckHeadphoneL_AmpR_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckHeadphoneL_AmpR_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckHeadphoneL_AmpL_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_CheckHeadphoneL_AmpL_Plus = new ExpDouble();
        /// <summary>
        /// The mic pairs are doubles like the headphone pairs, unlike the integer ADC bounds in the
        /// Board.Mic group above.
        /// </summary>
        public ExpDouble CheckModeThreshold_Checkmic_MicSamplingSilent_AmpAve_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Checkmic_MicSamplingSilent_AmpAve_Plus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Checkmic_MicSamplingSignal_AmpAve_Minus = new ExpDouble();
        public ExpDouble CheckModeThreshold_Checkmic_MicSamplingSignal_AmpAve_Plus = new ExpDouble();
    }
}
