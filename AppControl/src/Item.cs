/*
 * Declares the data types for drawable list entries: an interface for items that have a rectangle
 * and a mouse state, a plain dropdown item, and a list type that holds those items.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// 可绘制、可点击的项
    /// </summary>
    public interface IItem
    {
        string Name { get; set; }
        bool IsSelect { get; set; }
        object Tag { get; set; }
        string Text { get; set; }
        RectangleF Rectangle { get; set; }
        ControlState MouseState { get; set; }
    }

    /// <summary>
    /// MyComboBox 的下拉项
    /// </summary>
    public class Item
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Value { get; set; }
        /// <summary>
        /// New items start enabled, so only an explicit false turns one off.
        /// </summary>
        public bool Enable { get; set; } = true;
    }

    /// <summary>
    /// MyComboBox 的下拉项集合
    /// </summary>
    public class ItemCollection : List<Item>
    {
        public ItemCollection(MyComboBox owner)
        {
        }
    }
}
