/*
 * Draws a rotary knob by cutting one frame out of a vertical strip image, chosen by where Value
 * sits between MinValue and MaxValue. A left-button drag or the mouse wheel changes Value, clamped
 * to the range, and ValueChanged is raised only when the value really changes. OnPaint hands the
 * paint Graphics to SetImage, which cuts the frame with the static GetPart, and Enabled swaps in a
 * disabled strip.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppClient
{
	/// <summary>
	/// Summary description for KobButton.
	/// </summary>
	public class KobButton : System.Windows.Forms.PictureBox
	{
		/// <summary>
		/// Last mouse position seen during a drag; each move measures travel from it and then
		/// replaces it, so every step is relative to the previous event rather than to the press
		/// point.
		/// </summary>
		private Point _p ;
		private bool _activity = false;							// 是否获得输入焦点
		private System.Drawing.Image _knobImage = null;			// 按钮图片
		private bool _down = false;								// 指示鼠标左键是否被按下
		private Size _kobSize = new Size(98,92);				// 控件大小
		private int _imaCount = 20;								// 图片数量
		private float _value = 0f;								// 控件值
		private float _maxValue = 20f;							// 控件的最大值
		private float _minValue = 0f;							// 控件的最小值
		private float _increment = 0.021f;						// 控件的步进值
		private float _mwincrement = 1.00f;						// 鼠标滚轮增量

		// 控件的值改变事件
		[Category("附加属性"),Description("控件的值改变时触发")]
		public event EventHandler ValueChanged;
		// 初始化使用到的组件
		private System.ComponentModel.IContainer components = null;

		public KobButton()
		{
			InitializeComponent();
			_knobImage = AppClient.Properties.Resources.knob;
		}

		public int ImaCount
		{
			get
			{
				return _imaCount;
			}
			set
			{
				_imaCount = value;
			}
		}

		public Size KobSize
		{
			get
			{
				return _kobSize;
			}
			set
			{
				_kobSize = value;
				this.Invalidate(false);
			}
		}

		/// <summary>
		/// 获取或设置控件的值
		/// </summary>
		[Category("附加属性"),Description("控件的实际值"),DefaultValue(0)]
		public float Value
		{
			get
			{
				return _value;
			}
			set
			{
				// Value is stored without clamping; only drag and wheel input keep it inside the
				// range.
				_value = value;
				this.Invalidate(false);
			}
		}
		/// <summary>
		/// 获取或设置控件的最大值
		/// </summary>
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
			}
		}

		/// <summary>
		/// 获取或设置控件的最小值
		/// </summary>
		[Category("附加属性"),Description("最小值"),DefaultValue(0)]
		public float MinValue
		{
			get
			{
				return _minValue;
			}
			set
			{
				_minValue = value;
			}
		}

		/// <summary>
		/// 获取或设置是否获得输入焦点
		/// </summary>
		[Category("附加属性"),Description("指示控件是否获得焦点")]
		public bool Activity
		{
			get
			{
				return _activity;
			}
			set
			{
				_activity = value;
				this.Invalidate(false);
			}
		}

		/// <summary>
		/// 获取或设置步进值
		/// </summary>
		[Category("附加属性"),Description("步进值")]
		public float Increment
		{
			get
			{
				return _increment;
			}
			set
			{
				// Zero or negative steps are ignored and the previous step is kept.
				if(value>0)
					_increment  = value;
			}
		}

		/// <summary>
		/// 鼠标滚轮增量
		/// </summary>
		[Category("附加属性"),Description("步进值")]
		public float MouseWheelIncrement
		{
			get
			{
				return _mwincrement ;
			}
			set
			{
				if(value>0)
					_mwincrement  = value;
			}
		}

		private void SetImage(Graphics g)
		{
			// Any exception while cutting or drawing the frame is swallowed, so that paint shows
			// only the base PictureBox output.
			try
			{
				// Frame index is round((Value-Min)/(Max-Min)*ImaCount), with halves rounded to
				// even. With Min 0, Max 20, ImaCount 20 and Value 10 this is frame 10, read from y
				// = 10*92 = 920. At Value = Max the index equals ImaCount, which on a strip of
				// ImaCount frames runs past the image bottom, so it falls back to the last frame,
				// ImaCount-1.
				float _size = (_value-_minValue)/(_maxValue-_minValue)*this._imaCount;	//计算当前值所占区域宽度比例
				int _size_int = Convert.ToInt32(_size);	//变为整型
				if(_size_int*this._kobSize.Height+this._kobSize.Height>this._knobImage.Height)
					_size_int = this._imaCount-1;
				Bitmap temp = new Bitmap(this.Width,this.Height);
				Graphics tg = Graphics.FromImage(temp);
				Bitmap b1 = GetPart(this._knobImage,0,0,this._kobSize.Width,this._kobSize.Height,0,_size_int*this._kobSize.Height);
				tg.DrawImage(b1,0,0);
				g.DrawImage(temp,0,0);
				tg.Dispose();
				temp.Dispose();
				b1.Dispose();
				GC.Collect();
			}
			catch{}
		}


		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Only a drag started by a left-button press in OnMouseDown moves the value.
			if(!_down)
				return;
			float t_value = this._value;
			int t_increment = 0;
			// Screen Y grows downward, so moving up raises the value and moving down lowers it; a
			// 50-pixel upward move at the default Increment 0.021 adds 1.05.
			if(_p.Y<e.Y)
			{
				t_increment = e.Y-_p.Y;
				t_value = t_value - t_increment*_increment;
			}
			else
			{
				t_increment = _p.Y-e.Y;
				t_value = t_value + t_increment*_increment;
			}
			_p = e.Location;
			if(t_value>_maxValue)
				t_value = _maxValue;
			if(t_value<_minValue)
				t_value = _minValue;
			if(t_value!=_value)
			{
				this.Value = t_value;
				if(this.ValueChanged != null)
				{
					ValueChanged(this,e);
				}
			}
			base.OnMouseMove (e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
            // In the designer no capture, focus or drag takes place.
            if (this.DesignMode)
                return;
			this.Capture = true;
			this.Focus();
			// Capture, focus and Activity are set for any button, but only the left button records
			// the start point and begins a drag; other buttons also skip base.OnMouseDown.
			this.Activity = true;
			if (e.Button != System.Windows.Forms.MouseButtons.Left)
				return;
			_p = e.Location;
			_down = true;
			base.OnMouseDown (e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			this.Capture = false;
			_down = false;
			base.OnMouseUp (e);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint (pe);
			Graphics g = pe.Graphics;
			SetImage(g);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			// Losing focus also ends any drag, so later moves no longer change the value.
			this._down = false;
			this.Activity = false;
			this.Invalidate(false);
			base.OnLostFocus (e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			float t_value = this._value;
			// Each wheel event moves one MouseWheelIncrement whatever the size of Delta, and a
			// step that would pass a bound lands exactly on it.
			if (e.Delta > 0)
			{
				if(Value+this._mwincrement <= this._maxValue)
				{
					t_value += this._mwincrement;
				}
				else
				{
					t_value = this._maxValue;
				}
			}
			else
			{
				if(Value-this._mwincrement >= this._minValue)
				{
					t_value -= this._mwincrement;
				}
				else
				{
					t_value = this._minValue;
				}
			}
			if(t_value != _value)
			{
				this.Value = t_value;
				if (ValueChanged != null )
				{
					ValueChanged(this,e);
				}
			}

			base.OnMouseWheel (e);
		}

		/// <summary>
		/// 获取位图
		/// </summary>
		/// <param name="originalImg">图片</param>
		/// <param name="pPartStartPointX">X轴位置</param>
		/// <param name="pPartStartPointY">Y位置</param>
		/// <param name="pPartWidth">宽度</param>
		/// <param name="pPartHeight">高度</param>
		/// <param name="pOrigStartPointX"></param>
		/// <param name="pOrigStartPointY"></param>
		/// <returns>bitmap</returns>
		public static Bitmap GetPart(Image originalImg ,int pPartStartPointX ,int pPartStartPointY ,int pPartWidth ,int pPartHeight ,int pOrigStartPointX ,int pOrigStartPointY)
		{
			// Copies a pPartWidth by pPartHeight block starting at (pOrigStartPointX,
			// pOrigStartPointY) in the source to (pPartStartPointX, pPartStartPointY) in a new
			// bitmap of that same size, so a nonzero part start clips the copy; the caller owns
			// and disposes the result.
			Bitmap destBitmap = new Bitmap( pPartWidth , pPartHeight);
			Graphics destG = Graphics.FromImage(destBitmap) ;
			Rectangle destR = new Rectangle( new Point(pPartStartPointX,pPartStartPointY), new Size(pPartWidth, pPartHeight));
			Rectangle origR = new Rectangle( new Point(pOrigStartPointX,pOrigStartPointY), new Size(pPartWidth, pPartHeight));
			destG.DrawImage(originalImg,destR,origR,GraphicsUnit.Pixel); 
			destG.Dispose();
			return destBitmap;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			if(this.Enabled)
				this._knobImage = AppClient.Properties.Resources.knob;
			else
				this._knobImage = AppClient.Properties.Resources.knobdisanble;
			base.OnEnabledChanged (e);
		}


		/// <summary> 
		/// 清理任何正在使用的资源。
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

		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// KobButton
			// 
			this.Name = "KobButton";
			this.Size = new System.Drawing.Size(64, 64);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
