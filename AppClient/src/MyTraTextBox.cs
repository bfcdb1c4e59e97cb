using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace AppClient
{
	public class MyTraTextBox : RichTextBox
	{
		// 输入框类型枚举
		public enum Inputtype
		{
			Varchar = 0,				// 文本框
			Integer,					// 数字框
			Decimal,					// 小数框
			Datetime,					// 日期框
			NumLetters					// 数字字母框
		}

		// 输入类型属性变量
		private Inputtype inputlx = Inputtype.Varchar;
		[Category("附加属性"),Description("输入的数据类型")]
		public Inputtype InputTypeSet
		{
			get
			{
				return inputlx;
			}
			set
			{
				inputlx = value;
			}
		}

		// 按键事件
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if(this.ReadOnly)
			{
				// In read-only mode every key is dropped except Ctrl+C, so copying still works.
				if (e.KeyChar != '\x0003')
					e.Handled = true; // simply ignore the key press
			}
			else
			{
				e.Handled=false;
				int keyascii=Convert.ToInt32(e.KeyChar);
				if(inputlx == Inputtype.Varchar)
				{
					// Text length is measured in GB18030 bytes, so MaxLength limits bytes rather
					// than characters; backspace and code 2 are still let through at the limit.
					if(CalcBytesCount(this.Text) >= this.MaxLength && keyascii!=8 && keyascii!=2)
					{
						e.Handled=true;
					}
				}
				else if(inputlx == Inputtype.Integer || inputlx == Inputtype.Datetime)
				{
					// An integer box takes the digits and the minus sign, a date box character codes
					// 42 to 57 (the digits and * + , - . /); backspace, code 2 and Enter are also let
					// through.
					if((keyascii<42 || keyascii>57 || (inputlx == Inputtype.Integer && keyascii<48 && keyascii!=45)) && keyascii!=8 && keyascii!=2 && keyascii!=13)
					{
						e.Handled=true;
					}
				}
				else if(inputlx == Inputtype.Decimal)
				{
					if((keyascii<48 || keyascii>57) && e.KeyChar!='.' && e.KeyChar!='-' && keyascii!=8 && keyascii!=2 && keyascii!=13)
					{
						e.Handled=true;
					}
					else
					{
						// Only one decimal point is accepted in the whole text.
						if(this.Text.IndexOf('.')>=0 && e.KeyChar=='.')
							e.Handled = true;
					}
				}
				if(!e.Handled)
				{
					base.OnKeyPress (e);
				}
			}
		}

		/// <summary>
		/// 计算双字节字符串长度
		/// </summary>
		/// <param name="StrData"></param>
		/// <returns></returns>
		public static int CalcBytesCount(string StrData)
		{
			//创建编码对象.GB18030
			System.Text.Encoding vobj_Enc=System.Text.Encoding.GetEncoding("GB18030");
			//把文本框的内容转换成字节
			byte[] vobj_Byte=vobj_Enc.GetBytes(StrData);
			//返回字节数
			return vobj_Byte.Length;
		}

		[DllImport("kernel32.dll", CharSet=CharSet.Auto)] static extern IntPtr LoadLibrary(string lpFileName); // ensure RichEdit DLL is loaded
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// When msftedit.dll loads, the control uses its RICHEDIT50W window class with a
				// transparent extended style; otherwise the default rich edit class stays.
				if (LoadLibrary("msftedit.dll") != IntPtr.Zero)
				{ // Msftedit.dll successfully loaded; use it.
					cp.ExStyle |= 0x20;             // Turn on WS_EX_TRANSPARENT
					cp.ClassName = "RICHEDIT50W";   // Change to richedit version 5.0 (Msftedit.dll).
				}
				return cp;
			}
		}
	}
}
