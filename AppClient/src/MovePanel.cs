/*
 * Lets the user drag the containing form by holding the left mouse button on this panel. The press
 * records the grab point, and each move while the button is held puts the form at the cursor's
 * screen position minus that point. Any mouse-up ends the drag.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AppClient
{
    public class MovePanel:AppControl.MyPanel
    {
        private Point mouseOff;//鼠标移动位置变量
        private bool leftFlag;//标签是否为左键
        public MovePanel()
        {

        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {

                // The press point is stored negated so Offset subtracts it; a press at (10, 5)
                // with the cursor at screen (300, 200) moves the form to (290, 195).
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;                  //点击左键按下时标注为true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                this.FindForm().Location = mouseSet;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            leftFlag = false;//释放鼠标后标注为false;
        }
    }
}
