/*
 * Turns dash-prefixed command-line options into a name-to-value map, then runs a Form1 whose text,
 * sizes and colors come from those options or fixed defaults.
 */
using System;
using System.Windows.Forms;

namespace ModeBox
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var Arguments = new System.Collections.Generic.Dictionary<string,  string>();
            // Rejoining with a leading space and splitting on " -" gives one entry per option:
            // {"-Text=Hi", "-BorderSize", "7"} becomes "Text=Hi" and "BorderSize 7".
            args = (" " + string.Join(" ", args)).Split(new[] { " -" }, StringSplitOptions.RemoveEmptyEntries);
            
            foreach (var arg in args)
            {
                // Only the first space, '=' or ':' separates, so "BorderSize 7" yields key
                // "BorderSize", value "7".
                var parts = arg.Split(new[] { ' ', '=', ':' }, 2);
                // A repeated option name throws here; a bare flag maps to an empty string.
                Arguments.Add(parts[0], parts.Length > 1 ? parts[1] : "");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Lookups are case-sensitive; an unparsable number or color throws before the form
            // opens.
            Application.Run(new Form1 {
                Text           = Arguments.TryGetValue("Text",          out var s1) ? s1         : "MODE",
                TextSize       = Arguments.TryGetValue("TextSize",      out var s2) ? Convert.ToInt32(s2)                  : 10,
                TextPosition   = Arguments.TryGetValue("TextPosition",  out var s3) ? Convert.ToInt32(s3)                  : 3,
                BorderSize     = Arguments.TryGetValue("BorderSize",      out var s4) ? Convert.ToInt32(s4)                 : 5,
                TextColor      = Arguments.TryGetValue("TextColor",     out var s5) ? System.Drawing.ColorTranslator.FromHtml(s5) : System.Drawing.Color.Black,
                BorderColor    = Arguments.TryGetValue("BorderColor",     out var s6) ? System.Drawing.ColorTranslator.FromHtml(s6) : System.Drawing.Color.Yellow
            });
        }
    }
}
