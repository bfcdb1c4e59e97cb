using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppClient
{
	/// <summary>
	/// Vertical level meter showing the lower part of a value image in proportion to Value.
	/// </summary>
	public class LedCtr : System.Windows.Forms.PictureBox
	{
		private Image _valueImage = null;
		private float _value = 0f;
		private float _maxValue = 20f;
		private float _minValue = 0f;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public LedCtr()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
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
				// A minimum above the maximum is refused with a message box and nothing changes.
				if(value>_maxValue)
					MessageBox.Show("最小值不能大于最大值！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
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
			// Fill height is (Value-MinValue)/(MaxValue-MinValue) of the value image height; for
			// example Value 10, Min 0, Max 20 on a 100-pixel image gives 50 pixels, and an empty
			// range gives none.
			float t_size = _maxValue > _minValue ? (_value-_minValue)/(_maxValue-_minValue) * _valueImage.Height : 0;
			int t_size_int = Convert.ToInt32(t_size);
			// Nothing is drawn at zero height, which also keeps GetPart from copying an empty
			// region.
			if( t_size_int == 0 )
				return;

			Bitmap temp = new Bitmap(this.Width,this.Height);
			Graphics tg = Graphics.FromImage(temp);

			Bitmap b1 = GetPart(_valueImage,_valueImage.Width,t_size_int);
			// The slice is drawn so its bottom stays at the bottom of the image, so the meter
			// grows upward; the 3-pixel offset insets it in the control.
			tg.DrawImage(b1,3,(_valueImage.Height-t_size_int)+3);

			g.DrawImage(temp,0,0);
			tg.Dispose();
			temp.Dispose();
			b1.Dispose();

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
			Bitmap destBitmap = new Bitmap( pPartWidth , _valueImage.Height);
			Graphics destG = Graphics.FromImage(destBitmap) ;
			Rectangle destR = new Rectangle( new Point(0,0), new Size(pPartWidth, pPartHeight));
			// The source rectangle is taken from the bottom of the image, so the lower part of the
			// meter picture is what shows.
			Rectangle origR = new Rectangle( new Point(0,_valueImage.Height-pPartHeight), new Size(pPartWidth, pPartHeight));
			destG.DrawImage(originalImg,destR,origR,GraphicsUnit.Pixel); 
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
			// LedCtr
			// 
			this.Name = "LedCtr";
			this.Size = new System.Drawing.Size(64, 64);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
