/*
 * Loads a XAML file whose root is a Window with a Grid as its content, and turns each direct child
 * of that Grid into a Topaz control model. Each child's name and layout are read into a
 * TopazUIControl first. A subclass is then chosen by the child's runtime type name, and the layout
 * is copied into it. Results go into Children, keyed by name or position, and are ready once the
 * constructor returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature
{
    class TopazWindow
    {
        /// <summary>
        /// Stays null unless the root is a Window whose content is a Grid with at least one child;
        /// elements of other types get no entry.
        /// </summary>
        public Dictionary<string, TopazUIControl> Children { get; private set; }

        public TopazWindow(FileInfo xamlPath)
        {
            ParseXaml(xamlPath);
        }

        /// <summary>
        /// Attempt to navigate and hydrate a model of the Xaml
        /// </summary>
        private void ParseXaml(FileInfo xamlPath)
        {
            Window window = null;

            using (FileStream fileStream = new FileStream(xamlPath.FullName, FileMode.Open, FileAccess.Read))
            {
                // The WPF objects are created here on the calling thread, which WPF requires to be
                // STA. A root that is not a Window gives null.
                window = XamlReader.Load(fileStream) as Window;
            }

            if (window != null && window.Content is Grid)
            {
                Grid grid = window.Content as Grid;

                if (grid.Children.Count > 0)
                {
                    Children = new Dictionary<string, TopazUIControl>();

                    
                    foreach (var child in grid.Children)
                    {
                        FrameworkElement frameworkElement = (child as FrameworkElement);

                        // Height and Width are taken as set in the XAML; an element without them
                        // reports NaN.
                        TopazUIControl topazUIControl = new TopazUIControl(
                            frameworkElement.Name, 
                            frameworkElement.HorizontalAlignment,
                            frameworkElement.VerticalAlignment,
                            frameworkElement.Height,
                            frameworkElement.Width,
                            frameworkElement.Margin
                        );

                        // Unnamed controls are keyed by their position, which no XAML name can take
                        string key = frameworkElement.Name.Length > 0 ? frameworkElement.Name : "#" + grid.Children.IndexOf(frameworkElement);

                        // The match is on the exact type name, so subclasses of these controls
                        // fall through and are skipped.
                        switch (child.GetType().Name)
                        {
                            case "TextBlock":
                                TextBlock textBlock = (child as TextBlock);

                                TopazTextBlock topazTextBlock = new TopazTextBlock(topazUIControl, textBlock.Text, textBlock.TextWrapping, textBlock.FontFamily, textBlock.FontSize);

                                Children.Add(key, topazTextBlock);

                                break;

                            case "Button":
                                Button button = (child as Button);

                                // Convert.ToString gives an empty string for null content and the
                                // object's own text for non-string content.
                                TopazButton topazButton = new TopazButton(topazUIControl, Convert.ToString(button.Content), button.FontFamily, button.FontSize);

                                Children.Add(key, topazButton);

                                break;

                            case "Image":
                                Image image = (child as Image);

                                // The image source is turned into a local file system path by way
                                // of its URI.
                                TopazImage topazImage = new TopazImage(topazUIControl, new Uri(image.Source.ToString()).LocalPath);

                                Children.Add(key, topazImage);

                                break;

                            case "Rectangle":
                                TopazSignature topazSignature = new TopazSignature(topazUIControl);

                                Children.Add(key, topazSignature);

                                break;
                        }
                    }

                    Console.WriteLine(Children.Count);
                }
            }
        }
    }
}
