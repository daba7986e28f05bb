/*
 * Holds an image's source path together with the layout data inherited from TopazUIControl.
 */
using System.Windows;

namespace Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature
{
    class TopazImage : TopazUIControl
    {
        public string Source { get; set; }

        public TopazImage(string Name, string Source, System.Windows.Media.FontFamily FontFamily, double FontSize, HorizontalAlignment HorizontalAlignment, VerticalAlignment VerticalAlignment, double Height, double Width, Thickness Margin) : base(Name, HorizontalAlignment, VerticalAlignment, Height, Width, Margin)
        {
            this.Source = Source;
        }

        /// <summary>
        /// TopazWindow passes Source as a local file path taken from the XAML image's URI.
        /// </summary>
        public TopazImage(TopazUIControl topazUIControl, string Source) : base(topazUIControl)
        {
            this.Source = Source;
        }
    }
}
