/*
 * Marks a signature area that has only inherited layout; TopazWindow builds one for each Rectangle
 * in the Grid.
 */
using System.Windows;

namespace Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature
{
    class TopazSignature : TopazUIControl
    {
        /// <summary>
        /// Neither constructor sets these, so they stay null or 0 until assigned.
        /// </summary>
        public string Stroke { get; set; }
        public System.Windows.Media.FontFamily FontFamily { get; set; }
        public double FontSize { get; set; }

        public TopazSignature(string Name, HorizontalAlignment HorizontalAlignment, VerticalAlignment VerticalAlignment, double Height, double Width, Thickness Margin) : base(Name, HorizontalAlignment, VerticalAlignment, Height, Width, Margin)
        {

        }

        public TopazSignature(TopazUIControl topazUIControl) : base(topazUIControl)
        {

        }

    }
}
