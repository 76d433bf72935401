/*
 * A black, read-only debug console window whose public text box is filled by other code. The
 * window stays open for reuse: a user close only hides it. A real close happens only through
 * CloseForm, which sets bCloseFlag so that FormDebug_FormClosing lets the close proceed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ZenneLin;

namespace CR_WA
{
    public class FormDebug : CalteviaForm
    {
        /// <summary>
        /// Starts false and is set true only by CloseForm. Nothing resets it, so after CloseForm
        /// the form is gone and a new instance is needed.
        /// </summary>
        private bool bCloseFlag;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so other code can write messages into it. ReadOnly stops the user from editing
        /// the log.
        /// </summary>
        public System.Windows.Forms.TextBox txtDebugMes;

        //---------------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //・パラメータ
        //
        //---------------------------------------------------------------------------
        public FormDebug()
        {
            InitializeComponent();

            bCloseFlag = false;
            // This clears the sample text set in InitializeComponent, so it must run after it.
            txtDebugMes.Text = "";
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// 終了時プロシジャ
        /// </summary>
        //・パラメータ
        //
        //---------------------------------------------------------------------------
        public void CloseForm()
        {
            // Set the flag before Close, otherwise FormDebug_FormClosing cancels the close.
            bCloseFlag = true;
            this.Close();
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// キャンセルクリック時イベント
        /// </summary>
        //・パラメータ
        //  sender			起動者
        //	e				マウスイベント
        //---------------------------------------------------------------------------
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hiding raises no FormClosing. The form and its text stay as they are until it is
            // shown again.
            this.Visible = false;
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// フォームクローズ時処理
        /// </summary>
        //・パラメータ
        //　　なし
        //---------------------------------------------------------------------------
        private void FormDebug_FormClosing(object sender,FormClosingEventArgs e)
        {
            // Unless CloseForm set the flag, closing is cancelled and the window only hidden. The
            // form and its text therefore survive for reuse.
            if (!bCloseFlag) {
                e.Cancel = true;
                this.Hide();
            }
        }
        /// <summary>
        /// Builds the single text box, docked to fill the 955x437 client area, and loads the icon
        /// from resources. The FormClosing handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDebug));
            this.txtDebugMes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtDebugMes
            // 
            this.txtDebugMes.BackColor = System.Drawing.Color.Black;
            this.txtDebugMes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDebugMes.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F);
            this.txtDebugMes.ForeColor = System.Drawing.Color.White;
            this.txtDebugMes.Location = new System.Drawing.Point(0, 0);
            this.txtDebugMes.Multiline = true;
            this.txtDebugMes.Name = "txtDebugMes";
            this.txtDebugMes.ReadOnly = true;
            this.txtDebugMes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDebugMes.Size = new System.Drawing.Size(955, 437);
            this.txtDebugMes.TabIndex = 4;
            this.txtDebugMes.Text = "00:00:123 Test Debug";
            // 
            // FormDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 437);
            this.Controls.Add(this.txtDebugMes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDebug";
            this.Text = "Debug";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDebug_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose also disposes child controls such as txtDebugMes.
            base.Dispose(disposing);
        }
    }
}
