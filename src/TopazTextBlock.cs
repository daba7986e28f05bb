/*
 * Holds a text block's text, wrapping mode and a System.Drawing font next to the layout data from
 * TopazUIControl. Both constructors store these three values in the same way.
 */
using System.Drawing;
using System.Windows;

namespace Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature
{
    class TopazTextBlock : TopazUIControl
    {
        public string Text { get; set; }
        public TextWrapping TextWrapping { get; set; }
        public Font Font { get; private set; }

        public TopazTextBlock(string Name, HorizontalAlignment HorizontalAlignment, VerticalAlignment VerticalAlignment, double Height, double Width, Thickness Margin, string Text, TextWrapping TextWrapping, System.Windows.Media.FontFamily FontFamily, double FontSize) : base (Name, HorizontalAlignment, VerticalAlignment, Height, Width, Margin)
        {
            this.Text = Text;
            this.TextWrapping = TextWrapping;
            // FontSize is scaled by FONTSIZE_CONVERSION_FACTOR, so a size of 16 becomes a
            // 12.16-point regular font, with the family looked up by its Source name.
            this.Font = new Font(FontFamily.Source, (float)(FontSize * FONTSIZE_CONVERSION_FACTOR), System.Drawing.FontStyle.Regular);
        }

        public TopazTextBlock(TopazUIControl topazUIControl, string Text, TextWrapping TextWrapping, System.Windows.Media.FontFamily FontFamily, double FontSize) : base(topazUIControl)
        {
            this.Text = Text;
            this.TextWrapping = TextWrapping;
            this.Font = new Font(FontFamily.Source, (float)(FontSize * FONTSIZE_CONVERSION_FACTOR), System.Drawing.FontStyle.Regular);
        }
    }
}
