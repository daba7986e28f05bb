/*
 * Base for the Topaz control models: it keeps a WPF element's name and layout values, so
 * subclasses add only their own content. TopazWindow builds one from each XAML element, then hands
 * it to a subclass's copy constructor.
 */
using System;
using System.Windows;

namespace Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature
{
    class TopazUIControl
    {
        /// <summary>
        /// Multiplier that subclasses apply to WPF font sizes before they build a System.Drawing
        /// font.
        /// </summary>
        public const float FONTSIZE_CONVERSION_FACTOR = 0.76f;

        public double Height { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public Thickness Margin { get; set; }
        public string Name { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public double Width { get; set; }

        public Object Output { get; set; }

        public TopazUIControl(string Name, HorizontalAlignment HorizontalAlignment, VerticalAlignment VerticalAlignment, double Height, double Width, Thickness Margin)
        {
            this.Name = Name;
            this.HorizontalAlignment = HorizontalAlignment;
            this.VerticalAlignment = VerticalAlignment;
            this.Height = Height;
            this.Width = Width;
            this.Margin = Margin;
        }

        /// <summary>
        /// Copies the six layout values but not Output, so the new instance starts with Output
        /// null.
        /// </summary>
        public TopazUIControl(TopazUIControl topazUIControl)
        {
            this.Name = topazUIControl.Name;
            this.HorizontalAlignment = topazUIControl.HorizontalAlignment;
            this.VerticalAlignment = topazUIControl.VerticalAlignment;
            this.Height = topazUIControl.Height;
            this.Width = topazUIControl.Width;
            this.Margin = topazUIControl.Margin;
        }
    }
}
