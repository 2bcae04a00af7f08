/*
 * Shows a borderless, topmost window over the whole primary screen, with magenta as the
 * transparent color. Each paint draws a BorderColor frame at the screen edge and then a text label
 * on a BorderColor backing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ModeBox
{
    public class Form1 : Form
    {
        public int TextSize, TextPosition, BorderSize;
        public Color TextColor, BorderColor;

        public Form1()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = Screen.PrimaryScreen.Bounds;
            TopMost = true;
            // The background is see-through.
            BackColor = TransparencyKey = Color.Magenta;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Inner is the client area shrunk by BorderSize on each side, so 1920x1080 with
            // BorderSize 5 gives 1910x1070 at (5,5).
            var Inner = Rectangle.Inflate(ClientRectangle, -BorderSize, -BorderSize);
            // The frame lies outside Inner.
            e.Graphics.ExcludeClip(Inner);
            e.Graphics.Clear(BorderColor);
            using (var TextFont = new Font(Font.Name, TextSize))
            {
                // The label sits at TextPosition, 1 to 9 in reading order.
                var Label = new Rectangle(Inner.Location, TextRenderer.MeasureText(Text, TextFont));
                // The column is (TextPosition-1)%3 and the row is (TextPosition-1)/3, each moving
                // the label by 0, half or all of the free space, so 7 gives column 0, row 2, which
                // is bottom left.
                Label.Offset((Inner.Width - Label.Width) * ((TextPosition - 1) % 3) / 2,
                    (Inner.Height - Label.Height) * ((TextPosition - 1) / 3) / 2);
                // SetClip replaces the earlier exclusion, so the label box gets a solid backing.
                e.Graphics.SetClip(Label);
                e.Graphics.Clear(BorderColor);
                TextRenderer.DrawText(e.Graphics, Text, TextFont, Label, TextColor);
            }
        }
    }
}
