/*
 * An on/off toggle drawn as a round lamp: filled with OnColor when checked and with OffColor when
 * not. It does not check itself on a click; its owner sets Checked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyraTro.Core
{
    public class CustomRadioButton : RadioButton
    {
        public CustomRadioButton()
        {
            AutoCheck = false;
        }

        private Color m_onColor;
        public Color OnColor
        {
            get { return m_onColor; }
            set { m_onColor = value; Invalidate(); }
        }

        private Color m_offColor;
        public Color OffColor
        {
            get { return m_offColor; }
            set { m_offColor = value; Invalidate(); }
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Parent != null ? Parent.BackColor : SystemColors.Control);
            Rectangle lamp = new Rectangle(1, 1, Width - 3, Height - 3);
            Color fill = Checked ? OnColor : OffColor;
            if (!fill.IsEmpty)
            {
                using (Brush brush = new SolidBrush(fill))
                {
                    e.Graphics.FillEllipse(brush, lamp);
                }
            }
            e.Graphics.DrawEllipse(SystemPens.ControlDarkDark, lamp);
        }
    }
}
