/*
 * Runs the program's entry point in-process, grabs its first open form on Idle, renders it to a
 * bitmap, closes it, then checks text, bounds and pixel colors. A second test expects a repeated
 * option to fail.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ModeBox
{
    public class Form1Tests
    {
        [Fact]
        public void ShowsTheFrameWithItsLabel()
        {
            Form1 Form = null;
            Bitmap Picture = null;
            Application.Idle += (sender, e) =>
            {
                // Idle fires repeatedly, so this guard captures the form only once.
                if (Form != null) return;
                Form = (Form1)Application.OpenForms[0];
                Form.DrawToBitmap(Picture = new Bitmap(Form.Width, Form.Height), Form.ClientRectangle);
                Form.Close();
            };
            // Mixes the "-Name=value" and "-Name value" option forms.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "-Text=ON AIR", "-TextPosition", "7" } });
            Assert.Equal("ON AIR", Form.Text);
            Assert.Equal(Screen.PrimaryScreen.Bounds, Form.Bounds);
            var Yellow = Color.FromArgb(255, 255, 0);
            Assert.Equal(Yellow, Picture.GetPixel(2, 2));
            Assert.Equal(Yellow, Picture.GetPixel(5, Form.Height - 6));
            Assert.Equal(Color.FromArgb(255, 0, 255), Picture.GetPixel(Form.Width - 6, Form.Height - 6));
        }

        [Fact]
        public void RepeatedOptionThrows()
        {
            // Reflection wraps any exception thrown by the entry point in
            // TargetInvocationException.
            Assert.Throws<TargetInvocationException>(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "-Text", "-Text" } }));
        }
    }
}
