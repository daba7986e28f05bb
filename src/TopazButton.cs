/*
 * Holds a button's text and a System.Drawing font alongside the layout data inherited from
 * TopazUIControl; both constructors build the font in the same way.
 */
using System.Drawing;
using System.Windows;

namespace Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature
{
    class TopazButton : TopazUIControl
    {
        public string Content { get; set; }
        public Font Font { get; private set; }

        public TopazButton(string Name, string Content, HorizontalAlignment HorizontalAlignment, VerticalAlignment VerticalAlignment, double Height, double Width, Thickness Margin, System.Windows.Media.FontFamily FontFamily, double FontSize) : base(Name, HorizontalAlignment, VerticalAlignment, Height, Width, Margin)
        {
            this.Content = Content;
            // The WPF size is scaled by FONTSIZE_CONVERSION_FACTOR, so a size of 12 gives a
            // 9.12-point regular font named by the family's Source.
            this.Font = new Font(FontFamily.Source, (float)(FontSize * FONTSIZE_CONVERSION_FACTOR), System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// Takes its layout from an already built control, as TopazWindow does.
        /// </summary>
        public TopazButton(TopazUIControl topazUIControl, string Content, System.Windows.Media.FontFamily FontFamily, double FontSize) : base(topazUIControl)
        {
            this.Content = Content;
            this.Font = new Font(FontFamily.Source, (float)(FontSize * FONTSIZE_CONVERSION_FACTOR), System.Drawing.FontStyle.Regular);
        }
    }
}
