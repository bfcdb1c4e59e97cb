/*
 * Draws a horizontal bar that shows the left part of ValueImage in proportion to where Value sits
 * between MinValue and MaxValue, with an optional HeadImage marker at the end of the fill. Each
 * setter invalidates the control, and OnPaint passes the paint Graphics to SetImage, which
 * composes on a control-sized bitmap and uses GetPart to cut the fill. Nothing is drawn while
 * ValueImage is null.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppClient
{
	public class TimeBar : System.Windows.Forms.PictureBox
	{
		private Image _valueImage = null;
		private Image _headImage = null;
		private float _value = 0f;
		private float _maxValue = 20f;
		private float _minValue = 0f;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TimeBar()
		{
			InitializeComponent();
		}

		public Image ValueImage
		{
			get
			{
				return _valueImage;
			}
			set
			{
				_valueImage = value;
				this.Invalidate(false);
			}
		}

		public Image HeadImage
		{
			get
			{
				return _headImage;
			}
			set
			{
				_headImage = value;
				this.Invalidate(false);
			}
		}

		[Category("附加属性"),Description("控件的实际值"),DefaultValue(0)]
		public float Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
				this.Invalidate(false);
			}
		}

		[Category("附加属性"),Description("最大值"),DefaultValue(20)]
		public float MaxValue
		{
			get
			{
				return _maxValue;
			}
			set
			{
				_maxValue = value;
				this.Invalidate(false);
			}
		}

		[Category("附加属性"),Description("最小值"),DefaultValue(0)]
		public float MinValue
		{
			get
			{
				return _minValue;
			}
			set
			{
				// A minimum above the current maximum is refused with an error box and the old
				// minimum is kept.
				if(value>_maxValue)
				{
					MessageBox.Show("最小值不能大于最大值！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					_minValue = value;
					this.Invalidate(false);
				}
			}
		}

		private void SetImage(Graphics g)
		{
			if( _valueImage == null )
				return;
			Bitmap temp = new Bitmap(this.Width,this.Height);
			Graphics tg = Graphics.FromImage(temp);
			// Fill width is (Value-MinValue)/(MaxValue-MinValue) of the control width, so with
			// Min 10, Max 20, Value 15 on a 200-pixel bar this gives 100 pixels; an empty range
			// gives no fill.
			float t_size = _maxValue > _minValue ? (_value-_minValue)/(_maxValue-_minValue) : 0;		//计算当前值所占区域宽度比例
			t_size = t_size*(this.Width);				// 计算该图所占区域宽度
			int t_size_int = Convert.ToInt32(t_size);	//变为整型
			// The fill is cut only when it rounds to at least one pixel; otherwise the head marker
			// alone is drawn at the left edge, so an empty bar still shows its position.
			if( t_size_int > 0 )
			{
				Bitmap b1 = GetPart(_valueImage,t_size_int,_valueImage.Height);	//取得bitmap
				tg.DrawImage(b1,0,0);
				b1.Dispose();
			}
			else if(_headImage != null)	// 画指针
			{
				tg.DrawImage(_headImage,0,0,_headImage.Width,_headImage.Height);
			}
			g.DrawImage(temp,0,0);
			tg.Dispose();
			temp.Dispose();

			GC.Collect();
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint (pe);
			Graphics g = pe.Graphics;
			SetImage(g);
		}
		/// <summary>
		/// 获取位图
		/// </summary>
		/// <param name="originalImg">图片</param>
		/// <param name="pPartWidth">宽度</param>
		/// <param name="pPartHeight">高度</param>
		/// <returns>bitmap</returns>
		private Bitmap GetPart(Image originalImg ,int pPartWidth ,int pPartHeight)
		{
			// The result is as tall as ValueImage, so this relies on SetImage having checked it
			// for null; columns 0 to pPartWidth-1 of the source are copied to the same place.
			Bitmap destBitmap = new Bitmap( pPartWidth , _valueImage.Height);
			Graphics destG = Graphics.FromImage(destBitmap) ;
			Rectangle destR = new Rectangle( new Point(0,0), new Size(pPartWidth, pPartHeight));
			Rectangle origR = new Rectangle( new Point(0,0), new Size(pPartWidth, pPartHeight));
			destG.DrawImage(originalImg,destR,origR,GraphicsUnit.Pixel); 
			if(_headImage != null)
			{
				// The head's right edge is put at the end of the fill, so a 100-pixel fill with a
				// 12-pixel head places it at x 88; a fill narrower than the head pins it at 0.
				int l_headPoint = pPartWidth-_headImage.Width;
				if(l_headPoint<0)
					l_headPoint = 0;
				destG.DrawImage(_headImage,l_headPoint,0,_headImage.Width,_headImage.Height);
			}
			destG.Dispose();
			return destBitmap;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TimeBar
			// 
			this.Name = "TimeBar";
			this.Size = new System.Drawing.Size(64, 64);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
