/*
 * Paints a white rectangle over its whole client area, either see-through at the Alpha opacity or
 * solid white when TransparentBG is false. The Opaque style keeps the control from painting its
 * own background, and the transparent extended window style lets what lies beneath show through
 * the fill. Each property setter invalidates the control so the change is repainted at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ToolsDecryption
{
    /// <summary>
    /// 半透明遮罩层：盖在图标上，鼠标悬停时显示，并接收单击与 MouseLeave
    /// </summary>
    public class OpaqueLayer : Control
    {
        private int alpha = 125;
        private bool transparentBG = true;

        public OpaqueLayer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.Opaque, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// 遮罩的不透明度（0-255）
        /// </summary>
        [DefaultValue(125)]
        public int Alpha
        {
            get { return alpha; }
            // Clamped to 0..255 because Color.FromArgb throws outside that range; for example 300
            // becomes 255 and -5 becomes 0.
            set { alpha = Math.Max(0, Math.Min(255, value)); Invalidate(); }
        }

        /// <summary>
        /// 是否透出下面的内容
        /// </summary>
        [DefaultValue(true)]
        public bool TransparentBG
        {
            get { return transparentBG; }
            set { transparentBG = value; Invalidate(); }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x00000020; // WS_EX_TRANSPARENT
                return cp;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color color = transparentBG ? Color.FromArgb(alpha, Color.White) : Color.White;
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
