using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// The look the spa screens share: the gradient background and the button colours of
    /// global.objmain, with a red close button.
    /// </summary>
    static class Look
    {
        /// <summary>For a form's Paint handler; an empty client area (minimised) paints nothing.</summary>
        public static void PaintBack(Form form, PaintEventArgs e)
        {
            if (form.ClientRectangle.Width == 0 || form.ClientRectangle.Height == 0) return;
            using (LinearGradientBrush brush = new LinearGradientBrush(form.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
            {
                e.Graphics.FillRectangle(brush, form.ClientRectangle);
            }
        }

        /// <summary>Colours the form's own buttons; btnClose gets the red gradient.</summary>
        public static void ColorButtons(Form form, Button btnClose)
        {
            foreach (Button button in form.Controls.OfType<Button>())
            {
                bool close = button == btnClose;
                button.BackgroundImage = Gradient(button.Size, close ? Color.Red : global.objmain.Get_btnbackcolor1(), close ? Color.DarkRed : global.objmain.Get_btnbackcolor2());
                button.ForeColor = close ? Color.White : global.objmain.Get_btnForecolor();
            }
        }

        static Bitmap Gradient(Size size, Color from, Color to)
        {
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(Point.Empty, size), from, to, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, 0, 0, size.Width, size.Height);
            }
            return bmp;
        }
    }
}
