/*
 * Lays out the labels and text boxes on the Sound tab and the start of the Sound2 tab, hooking
 * most boxes' Leave event to checkInt_Leave or checkDouble_Leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZenneLin;
namespace CR_WA
{
    public partial class FormParameter : CalteviaForm
    {
        /// <summary>
        /// Each tab page gets its child controls before their positions and sizes are set.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin);
            this.tabPage2.Controls.Add(this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(918, 514);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sound";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num
            // 
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Location = new System.Drawing.Point(297, 291);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Name = "txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num";
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.TabIndex = 11;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudeMeasurementNum_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num
            // 
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Location = new System.Drawing.Point(297, 267);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Name = "txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num";
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.TabIndex = 10;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_AUDIO_GetMicAmplitudePlotNum_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_PGAGainMin_db
            // 
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Location = new System.Drawing.Point(297, 243);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Name = "txtInspection_Sound_CheckMicCalibration_PGAGainMin_db";
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.TabIndex = 9;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMin_db.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num
            // 
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Location = new System.Drawing.Point(759, 243);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Name = "txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num";
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.TabIndex = 21;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudeMeasurementNum_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_PGAGainMax_db
            // 
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Location = new System.Drawing.Point(297, 219);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Name = "txtInspection_Sound_CheckMicCalibration_PGAGainMax_db";
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.TabIndex = 8;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_PGAGainMax_db.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num
            // 
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Location = new System.Drawing.Point(759, 219);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Name = "txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num";
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.TabIndex = 20;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_AUDIO_GetMicAmplitudePlotNum_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num
            // 
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Location = new System.Drawing.Point(297, 195);
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Name = "txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num";
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.TabIndex = 7;
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_CalibRetryMax_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(759, 195);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.TabIndex = 19;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step2SamplingAmpDataAverageDiffMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(759, 99);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.TabIndex = 15;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_32KHz_Step1SamplingAmpDataAverageDiffMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_AmpFirstThresh
            // 
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Location = new System.Drawing.Point(297, 171);
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Name = "txtInspection_Sound_CheckMicCalibration_AmpFirstThresh";
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.TabIndex = 6;
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_AmpFirstThresh.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(759, 171);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.TabIndex = 18;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageDiffMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Location = new System.Drawing.Point(759, 75);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.TabIndex = 14;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageDiffMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_AmpMargin
            // 
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Location = new System.Drawing.Point(297, 147);
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Name = "txtInspection_Sound_CheckMicCalibration_AmpMargin";
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.TabIndex = 5;
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_AmpMargin.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Location = new System.Drawing.Point(759, 147);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.TabIndex = 17;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMin.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Location = new System.Drawing.Point(759, 51);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.TabIndex = 13;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMin.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_AmpTarget
            // 
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Location = new System.Drawing.Point(297, 123);
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Name = "txtInspection_Sound_CheckMicCalibration_AmpTarget";
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.TabIndex = 4;
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_AmpTarget.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Location = new System.Drawing.Point(759, 123);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.TabIndex = 16;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step2SamplingAmpDataAverageMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax
            // 
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Location = new System.Drawing.Point(759, 27);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Multiline = true;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Name = "txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax";
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.TabIndex = 12;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicSensitivity_16KHz_Step1SamplingAmpDataAverageMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicStability_StabletimeThreshMax
            // 
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Location = new System.Drawing.Point(297, 51);
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Multiline = true;
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Name = "txtInspection_Sound_CheckMicStability_StabletimeThreshMax";
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.TabIndex = 2;
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicStability_StabletimeThreshMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax
            // 
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Location = new System.Drawing.Point(374, 27);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Multiline = true;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Name = "txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax";
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.TabIndex = 1;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMax.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin
            // 
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Location = new System.Drawing.Point(297, 27);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Multiline = true;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Name = "txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin";
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Size = new System.Drawing.Size(77, 24);
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.TabIndex = 0;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicStability_AUDIO_CheckMicStableTimeMin.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db
            // 
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Location = new System.Drawing.Point(297, 99);
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Multiline = true;
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Name = "txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db";
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.TabIndex = 3;
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckMicCalibration_InitialPGAGain_db.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label41.Location = new System.Drawing.Point(3, 3);
            this.label41.Margin = new System.Windows.Forms.Padding(0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(448, 24);
            this.label41.TabIndex = 1;
            this.label41.Text = "[2-1] Check Mic Stability";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label43.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(465, 3);
            this.label43.Margin = new System.Windows.Forms.Padding(0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(448, 24);
            this.label43.TabIndex = 1;
            this.label43.Text = "[2-3] Check Mic Sensitivity";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label29.BackColor = System.Drawing.Color.White;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(3, 291);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(1);
            this.label29.Size = new System.Drawing.Size(294, 24);
            this.label29.TabIndex = 2;
            this.label29.Text = "AUDIO_GetMicAmplitude MeasurementNum (num)";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label28.BackColor = System.Drawing.Color.White;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(3, 267);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(1);
            this.label28.Size = new System.Drawing.Size(294, 24);
            this.label28.TabIndex = 2;
            this.label28.Text = "AUDIO_GetMicAmplitude PlotNum (num)";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label39.BackColor = System.Drawing.Color.White;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label39.Location = new System.Drawing.Point(465, 243);
            this.label39.Margin = new System.Windows.Forms.Padding(0);
            this.label39.Name = "label39";
            this.label39.Padding = new System.Windows.Forms.Padding(1);
            this.label39.Size = new System.Drawing.Size(294, 24);
            this.label39.TabIndex = 2;
            this.label39.Text = "AUDIO_GetMicAmplitude MeasurementNum (num)";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label22.BackColor = System.Drawing.Color.White;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(3, 243);
            this.label22.Margin = new System.Windows.Forms.Padding(0);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(1);
            this.label22.Size = new System.Drawing.Size(294, 24);
            this.label22.TabIndex = 2;
            this.label22.Text = "PGA Gain Min (db)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label38.BackColor = System.Drawing.Color.White;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(465, 219);
            this.label38.Margin = new System.Windows.Forms.Padding(0);
            this.label38.Name = "label38";
            this.label38.Padding = new System.Windows.Forms.Padding(1);
            this.label38.Size = new System.Drawing.Size(294, 24);
            this.label38.TabIndex = 2;
            this.label38.Text = "AUDIO_GetMicAmplitude PlotNum (num)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(3, 219);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(1);
            this.label21.Size = new System.Drawing.Size(294, 24);
            this.label21.TabIndex = 2;
            this.label21.Text = "PGA Gain Max (db)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            this.label51.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label51.BackColor = System.Drawing.Color.White;
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(465, 195);
            this.label51.Margin = new System.Windows.Forms.Padding(0);
            this.label51.Name = "label51";
            this.label51.Padding = new System.Windows.Forms.Padding(1);
            this.label51.Size = new System.Drawing.Size(294, 24);
            this.label51.TabIndex = 2;
            this.label51.Text = "Step2 Sampling Amp Data Average Diff Max (32kHz)";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label35.BackColor = System.Drawing.Color.White;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(465, 99);
            this.label35.Margin = new System.Windows.Forms.Padding(0);
            this.label35.Name = "label35";
            this.label35.Padding = new System.Windows.Forms.Padding(1);
            this.label35.Size = new System.Drawing.Size(294, 24);
            this.label35.TabIndex = 2;
            this.label35.Text = "Step1 Sampling Amp Data Average Diff Max (32kHz)";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(3, 195);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(1);
            this.label20.Size = new System.Drawing.Size(294, 24);
            this.label20.TabIndex = 2;
            this.label20.Text = "Calib Retry Max (num)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            this.label49.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label49.BackColor = System.Drawing.Color.White;
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(465, 171);
            this.label49.Margin = new System.Windows.Forms.Padding(0);
            this.label49.Name = "label49";
            this.label49.Padding = new System.Windows.Forms.Padding(1);
            this.label49.Size = new System.Drawing.Size(294, 24);
            this.label49.TabIndex = 2;
            this.label49.Text = "Step2 Sampling Amp Data Average Diff Max (16kHz)";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label33.BackColor = System.Drawing.Color.White;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(465, 75);
            this.label33.Margin = new System.Windows.Forms.Padding(0);
            this.label33.Name = "label33";
            this.label33.Padding = new System.Windows.Forms.Padding(1);
            this.label33.Size = new System.Drawing.Size(294, 24);
            this.label33.TabIndex = 2;
            this.label33.Text = "Step1 Sampling Amp Data Average Diff Max (16kHz)";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label17.BackColor = System.Drawing.Color.White;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(3, 171);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(1);
            this.label17.Size = new System.Drawing.Size(294, 24);
            this.label17.TabIndex = 2;
            this.label17.Text = "Amp FirstThresh";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label48.BackColor = System.Drawing.Color.White;
            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label48.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label48.Location = new System.Drawing.Point(465, 147);
            this.label48.Margin = new System.Windows.Forms.Padding(0);
            this.label48.Name = "label48";
            this.label48.Padding = new System.Windows.Forms.Padding(1);
            this.label48.Size = new System.Drawing.Size(294, 24);
            this.label48.TabIndex = 2;
            this.label48.Text = "Step2 Sampling Amp Data Average Min (16/32kHz)";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label32.BackColor = System.Drawing.Color.White;
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(465, 51);
            this.label32.Margin = new System.Windows.Forms.Padding(0);
            this.label32.Name = "label32";
            this.label32.Padding = new System.Windows.Forms.Padding(1);
            this.label32.Size = new System.Drawing.Size(294, 24);
            this.label32.TabIndex = 2;
            this.label32.Text = "Step1 Sampling Amp Data Average Min (16/32kHz)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(3, 147);
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(1);
            this.label16.Size = new System.Drawing.Size(294, 24);
            this.label16.TabIndex = 2;
            this.label16.Text = "Amp Margin";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label46
            // 
            this.label46.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label46.BackColor = System.Drawing.Color.White;
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label46.Location = new System.Drawing.Point(465, 123);
            this.label46.Margin = new System.Windows.Forms.Padding(0);
            this.label46.Name = "label46";
            this.label46.Padding = new System.Windows.Forms.Padding(1);
            this.label46.Size = new System.Drawing.Size(294, 24);
            this.label46.TabIndex = 2;
            this.label46.Text = "Step2 Sampling Amp Data Average Max (16/32kHz)";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label31.BackColor = System.Drawing.Color.White;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(465, 27);
            this.label31.Margin = new System.Windows.Forms.Padding(0);
            this.label31.Name = "label31";
            this.label31.Padding = new System.Windows.Forms.Padding(1);
            this.label31.Size = new System.Drawing.Size(294, 24);
            this.label31.TabIndex = 2;
            this.label31.Text = "Step1 Sampling Amp Data Average Max (16/32kHz)";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(3, 123);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(1);
            this.label12.Size = new System.Drawing.Size(294, 24);
            this.label12.TabIndex = 2;
            this.label12.Text = "Amp Target";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label45.BackColor = System.Drawing.Color.White;
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label45.Location = new System.Drawing.Point(3, 51);
            this.label45.Margin = new System.Windows.Forms.Padding(0);
            this.label45.Name = "label45";
            this.label45.Padding = new System.Windows.Forms.Padding(1);
            this.label45.Size = new System.Drawing.Size(294, 24);
            this.label45.TabIndex = 2;
            this.label45.Text = "Stabletime Thresh Max";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label42.BackColor = System.Drawing.Color.White;
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(3, 27);
            this.label42.Margin = new System.Windows.Forms.Padding(0);
            this.label42.Name = "label42";
            this.label42.Padding = new System.Windows.Forms.Padding(1);
            this.label42.Size = new System.Drawing.Size(294, 24);
            this.label42.TabIndex = 2;
            this.label42.Text = "AUDIO_CheckMicStableTime (Min : Max)";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(3, 99);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(1);
            this.label9.Size = new System.Drawing.Size(294, 24);
            this.label9.TabIndex = 2;
            this.label9.Text = "Initial PGA Gain (db)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label68);
            this.tabPage5.Controls.Add(this.label57);
            this.tabPage5.Controls.Add(this.label52);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz);
            this.tabPage5.Controls.Add(this.label34);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num);
            this.tabPage5.Controls.Add(this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetHz_Hz);
            this.tabPage5.Controls.Add(this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTTargetSamplingNum_num);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_PreInspectWaitTime_msec);
            this.tabPage5.Controls.Add(this.label44);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_PreInspectWaitTime_msec);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_num);
            this.tabPage5.Controls.Add(this.label18);
            this.tabPage5.Controls.Add(this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_num);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_num);
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectReferenceDb_db);
            this.tabPage5.Controls.Add(this.label62);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_right);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectReferenceDb_db);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_right);
            this.tabPage5.Controls.Add(this.label63);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectReferenceDb_db);
            this.tabPage5.Controls.Add(this.label40);
            this.tabPage5.Controls.Add(this.txtInspection_CheckUSBSpeakerOut_Threshold_db);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_Step1InspectThreshPermissibleRangeDb_db);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectReferenceDb_db);
            this.tabPage5.Controls.Add(this.label61);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_Step1InspectThreshPermissibleRangeDb_db);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.label59);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_AUDIO_SetSoundVolume_left);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_Step2InspectThreshPermissibleRangeDb_db);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_AUDIO_SetSoundVolume_left);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTDataSeprate_msec);
            this.tabPage5.Controls.Add(this.txtInspection_CheckUSBSpeakerOut_FFTDataseprate_msec);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_Step2InspectThreshPermissibleRangeDb_db);
            this.tabPage5.Controls.Add(this.txtInspection_Sound_CheckSpeakerOut_Param1_FFTDataSeprate_msec);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(918, 514);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Sound2";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label68.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label68.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label68.Location = new System.Drawing.Point(449, 25);
            this.label68.Margin = new System.Windows.Forms.Padding(0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(154, 24);
            this.label68.TabIndex = 2;
            this.label68.Text = "2nd Param";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label57.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label57.Location = new System.Drawing.Point(1, 25);
            this.label57.Margin = new System.Windows.Forms.Padding(0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(294, 24);
            this.label57.TabIndex = 2;
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label52.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(295, 25);
            this.label52.Margin = new System.Windows.Forms.Padding(0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(154, 24);
            this.label52.TabIndex = 2;
            this.label52.Text = "1st Param";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Location = new System.Drawing.Point(449, 121);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.TabIndex = 16;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetHz_Hz.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Font = new System.Drawing.Font("Franklin Gothic Medium", 9F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(1, 265);
            this.label34.Margin = new System.Windows.Forms.Padding(0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(602, 24);
            this.label34.TabIndex = 2;
            this.label34.Text = "Check USB Speaker Out";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num
            // 
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Location = new System.Drawing.Point(449, 145);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Multiline = true;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Name = "txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num";
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.TabIndex = 17;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_Sound_CheckSpeakerOut_Param2_FFTTargetSamplingNum_num.Leave += new System.EventHandler(this.checkInt_Leave);
            // 
            // txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz
            // 
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Location = new System.Drawing.Point(295, 313);
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Margin = new System.Windows.Forms.Padding(0);
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Multiline = true;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Name = "txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz";
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Size = new System.Drawing.Size(154, 24);
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.TabIndex = 24;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetHz_Hz.Leave += new System.EventHandler(this.checkDouble_Leave);
            // 
            // txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num
            // 
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtInspection_CheckUSBSpeakerOut_FFTTargetsamplingnum_num.Location = new System.Drawing.Point(295, 337);
        }
    }
}
