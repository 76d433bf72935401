using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZenneLin;

namespace CR_WA
{
    public partial class FormFFTWave : Form
    {
        #region 定数

        private const double INIT_HZ_PER_LENGTH = 0.3;
        private const double INIT_DB_PER_LENGTH = 2.2;

        private const double HZ_PER_LENGTH_MAX	= 1.5;
        private const double HZ_PER_LENGTH_MIN	= 0.1;

        private const double DB_PER_LENGTH_MAX = 5.0;
        private const double DB_PER_LENGTH_MIN = 0.01;

        private const float pad = 20;

        private const int zerodb_pos = 170;
        #endregion

        private const int rad = 3;//赤丸の半径

        private List<ZenneLin.CalcFFT.CalcFFTResult> refFftResultList;//参照FFTリスト

        private double hzPerLength = INIT_HZ_PER_LENGTH;
        private double dbPerLength = INIT_DB_PER_LENGTH;

        private Image tmpImage = null;

        private double curHz;

        public FormFFTWave(List<ZenneLin.CalcFFT.CalcFFTResult> fftResultList)
        {
            InitializeComponent();

            refFftResultList = fftResultList;

            redrawGraph();
        }

        private void picMain_Click(object sender, EventArgs e)
        {
			Point p = this.picMain.PointToClient(System.Windows.Forms.Cursor.Position);
			double x = p.X - pad;
			curHz = x * (1.0 / this.hzPerLength);
			refreshPoint();
        }
		private void FormFFTWave_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
			{
				//-----------------------------------------
				//移動
				//-----------------------------------------
				var fftResult = this.refFftResultList[0];
				int i = getHzToInd(curHz, fftResult);

				if (e.KeyCode == Keys.Left)
				{
					if (e.Shift)
						i = i - 5;
					else
						i = i - 1;
				}
				else if (e.KeyCode == Keys.Right)
				{
					if (e.Shift)
						i = i + 5;
					else
						i = i + 1;
				}

				if (i < 0)
					i = 0;

				if (i > fftResult.getCount() - 1)
					i = fftResult.getCount() - 1;

				curHz = fftResult.hzList[i];

				refreshPoint();
			}
			//-----------------------------------------

			switch (e.KeyCode)
			{
				case Keys.W://拡大
                    this.dbPerLength = this.dbPerLength + HZ_PER_LENGTH_MIN;
					if (this.dbPerLength < DB_PER_LENGTH_MIN)
						this.dbPerLength = DB_PER_LENGTH_MIN;
					if (DB_PER_LENGTH_MAX < this.dbPerLength)
						this.dbPerLength = DB_PER_LENGTH_MAX;
					this.redrawGraph();
					break;
				case Keys.Z://削減
					this.dbPerLength = this.dbPerLength - HZ_PER_LENGTH_MIN;
					if (this.dbPerLength < DB_PER_LENGTH_MIN)
						this.dbPerLength = DB_PER_LENGTH_MIN;
					if (DB_PER_LENGTH_MAX < this.dbPerLength)
						this.dbPerLength = DB_PER_LENGTH_MAX;
					this.redrawGraph();
					break;

				case Keys.A://拡大
                    this.hzPerLength = this.hzPerLength + 0.05;
					if (this.hzPerLength < HZ_PER_LENGTH_MIN)
						this.hzPerLength = HZ_PER_LENGTH_MIN;
					if (HZ_PER_LENGTH_MAX < this.hzPerLength)
						this.hzPerLength = HZ_PER_LENGTH_MAX;
					this.redrawGraph();
					break;
				case Keys.S://削減
					this.hzPerLength = this.hzPerLength - 0.05;
					if (this.hzPerLength < HZ_PER_LENGTH_MIN)
						this.hzPerLength = HZ_PER_LENGTH_MIN;
					if (HZ_PER_LENGTH_MAX < this.hzPerLength)
						this.hzPerLength = HZ_PER_LENGTH_MAX;
					this.redrawGraph();
					break;

				case Keys.N:
					this.hzPerLength = INIT_HZ_PER_LENGTH;
					this.dbPerLength = INIT_DB_PER_LENGTH;
					this.redrawGraph();
					break;
			}
		}

		/// <summary>
		/// 指定Hzの位置に最も近いインデックスを返す
		/// ※線形探索
		/// </summary>
		/// <param name="hz"></param>
		/// <param name="fftResult"></param>
		private int getHzToInd(double hz, ZenneLin.CalcFFT.CalcFFTResult fftResult)
		{
			int ret = 0;

			if (fftResult.getCount() > 0 && hz >= fftResult.hzList[fftResult.getCount() - 1])
				ret = fftResult.getCount() - 1;

			for (int i = 0; i < fftResult.getCount() - 1; i++)
			{
				if ((fftResult.hzList[i] <= hz) && (hz < fftResult.hzList[i + 1]))
				{
					ret = i;
					break;
				}
			}

			return ret;
		}

		private void refreshPoint()
		{
			//-----------------------------------------
            //情報取得
			//-----------------------------------------
			var fftResult = this.refFftResultList[0];
			int i = getHzToInd(curHz, fftResult);
			if (i < 0)
                i = 0;
			if (i > fftResult.getCount() - 1)
				i = fftResult.getCount() - 1;

            //-----------------------------------------
            //表示更新
            //-----------------------------------------
			txtHz.Text = fftResult.hzList[i].ToString("0.00");
			txtDb.Text = fftResult.dbList[i].ToString("0.00");
			txtHz.Refresh();
			txtDb.Refresh();

            //-----------------------------------------
            //グラフ更新
            //-----------------------------------------
			if (this.tmpImage != null)
			{
				this.picMain.Image.Dispose();
				this.picMain.Image = (Image)this.tmpImage.Clone();//元画像にもどす
			}

			using
			(
				Graphics g = Graphics.FromImage(this.picMain.Image)
			)
			{
				int x = (int)(fftResult.hzList[i] * this.hzPerLength) + (int)pad;
				int y = zerodb_pos - (int)(fftResult.dbList[i] * this.dbPerLength);
				g.DrawEllipse(Pens.Red, x - rad, y - rad, rad * 2, rad * 2);
			}
			this.picMain.Refresh();
		}

        /// <summary>
        /// 画像再生成
        /// </summary>
        private void redrawGraph()
        {
			var fftResult = this.refFftResultList[0];

			this.picMain.Image = null;

			this.picMain.Width = (int)pad * 2 + (int)(fftResult.hzList[fftResult.getCount() - 1] * this.hzPerLength);

			Bitmap bitmap = new Bitmap(this.picMain.Width - 4, this.picMain.Height - 4);
			Graphics g = Graphics.FromImage(bitmap);
			Font f = new Font("MS UI Gothic", 10);
			Font f2 = new Font("MS UI Gothic", 8);

            //-----------------------------------------
            //目盛り
            //-----------------------------------------
#if true
			#region 横軸
			{
				int hzwidwo = 500;
				int hz = 0;
				while (hz < (int)fftResult.hzList[fftResult.getCount() - 1])
				{
					int x = (int)((double)hz * this.hzPerLength);
					g.DrawLine(Pens.DarkGray, pad + x, this.picMain.Height - pad, pad + x, pad);
					g.DrawString(hz.ToString(), f2, Brushes.Blue, pad + x, this.picMain.Height - pad);
					hz = hz + hzwidwo;
				}
			}
			#endregion

			#region 縦軸

			{
				int dbwidwo = 10;//目盛りの値の区切り
				double mxdb = ((double)zerodb_pos - pad) * (1.0 / this.dbPerLength);
				double mndb = ((this.picMain.Height - pad) - 170) * (1.0 / this.dbPerLength);
				mndb = mndb * -1;

				int mxi = (int)mxdb - ((int)mxdb % dbwidwo);
				int mni = (int)mndb - ((int)mndb % dbwidwo);

				for (int i = mni; i <= mxi; i = i + dbwidwo)
				{
					int y = zerodb_pos - (int)((double)i * this.dbPerLength);
					g.DrawLine(Pens.DarkGray, pad, y, this.picMain.Width - pad, y);
					g.DrawString(i.ToString(), f2, Brushes.Blue, 0, y);
				}
			}

			#endregion

			#region 枠線

			g.DrawLine(Pens.Black, pad, this.picMain.Height - pad, pad, pad);
			g.DrawLine(Pens.Black, pad, this.picMain.Height - pad, this.picMain.Width - pad, this.picMain.Height - pad);

			g.DrawString("db", f, Brushes.Blue, 0, pad);
            g.DrawString("hz", f, Brushes.Blue, this.picMain.Width - pad, this.picMain.Height - pad + 5);
			#endregion
#endif

            //-----------------------------------------
            //データグラフ
            //-----------------------------------------
            #region データ
            List<Point> pts = new List<Point>();

			for (int i = 0; i < fftResult.getCount(); i++)
			{
				double hz = fftResult.hzList[i];
				double db = fftResult.dbList[i];
				double ydb = Math.Log10(Math.Pow(10, db / 20) * 32767) * 10;

				if (!double.IsInfinity(ydb))//-infinity対策
				{
					int y = zerodb_pos - (int)((double)db * this.dbPerLength);
					pts.Add(new Point((int)pad + (int)(hz * this.hzPerLength), y));
				}
            }
			if (pts.Count >= 2)
				g.DrawLines(Pens.Black, pts.ToArray());
#endregion

			f.Dispose();
			f2.Dispose();
			g.Dispose();

            //-----------------------------------------
            //表示
            //-----------------------------------------
			this.picMain.Image = bitmap;

			//-----------------------------------------
			//保存用にコピー
			//-----------------------------------------
			if (this.tmpImage != null)
				this.tmpImage.Dispose();

			this.tmpImage = (Image)this.picMain.Image.Clone();
        }
    }
}
