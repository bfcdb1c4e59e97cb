/*
 * Holds the state of one rectangular item as plain fields behind get/set properties, with no
 * checks or change notification, so each read returns exactly what was last assigned. The
 * constructor sets only Visible and BackColor; every other member keeps its field default, such as
 * a null Name and Text, an empty Rectangle and a Value of 0.
 */
using System.Drawing;
using System.ComponentModel;

namespace AppControl
{
    /// <summary>
    /// 自定义的矩形项
    /// </summary>
    public class CpRItem : IItem
    {
        string _name;
        bool _selected;
        object _tag;
        string _text;
        /// <summary>
        /// The rectangle is stored as given, so a negative width or height is kept as it is.
        /// </summary>
        RectangleF _rectangle;
        /// <summary>
        /// This starts at the enum's zero value, and nothing in this class changes it from mouse
        /// input; callers must set MouseState themselves.
        /// </summary>
        ControlState _state;
        float _value;
        bool _visible;
        Color _backColor;

        public CpRItem()
        {
            // New items are visible and get a semi-transparent purple fill, alpha 50 of 255, the
            // default declared on BackColor.
            this.Visible = true;
            this.BackColor = Color.FromArgb(50, 192, 0, 192);
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Setting this only stores the flag; it does not clear the flag on any other item.
        /// </summary>
        public bool IsSelect
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }

        public object Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }

        /// <summary>
        /// This DefaultValue is designer metadata only; it matches the field, which starts as null.
        /// </summary>
        [DefaultValue(null)]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        public RectangleF Rectangle
        {
            get
            {
                return _rectangle;
            }
            set
            {
                _rectangle = value;
            }
        }

        public ControlState MouseState
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// 是否显示
        /// </summary>
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
            }
        }


        /// <summary>
        /// This string must match the constructor's FromArgb values, or the designer will treat the
        /// real default as a changed value and serialize it.
        /// </summary>
        [DefaultValue(typeof(Color), "50, 192, 0, 192")]
        public Color BackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
            }
        }
    }
}
