/*
 * Takes a single window XAML path, builds a TopazWindow from that file, and writes one console
 * line per entry in its Children dictionary, with extra fields for text blocks, buttons and
 * images. Returns 1 on a wrong argument count and 0 otherwise, including when Children is null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature;

namespace XamlWindow
{
    /// <summary>
    /// Plays the part of the program that loads the plug-in: reads a window XAML and prints its controls.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Runs Main on a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // Exactly one argument is accepted, so both no arguments and extra arguments print the
            // usage line.
            if (args.Length != 1)
            {
                Console.WriteLine("usage: XamlWindow <window.xaml>");
                return 1;
            }

            TopazWindow topazWindow = new TopazWindow(new FileInfo(args[0]));

            // A null Children still exits with 0, so the exit code alone does not separate this
            // case from a normal listing.
            if (topazWindow.Children == null)
            {
                Console.WriteLine("No controls found: the window's content is not a Grid, or the Grid is empty.");
                return 0;
            }

            foreach (KeyValuePair<string, TopazUIControl> entry in topazWindow.Children)
            {
                TopazUIControl control = entry.Value;
                // The type name comes from the runtime type, so each control reports its own
                // concrete class.
                string line = string.Format("{0} {1}: {2}x{3}, margin {4}", control.GetType().Name, control.Name, control.Width, control.Height, control.Margin);

                // Only the first matching branch adds details, and a control of any other type
                // keeps just the common part.
                if (control is TopazTextBlock textBlock)
                {
                    line += string.Format(", text \"{0}\" ({1}), font {2} {3}", textBlock.Text, textBlock.TextWrapping, textBlock.Font.Name, textBlock.Font.Size);
                }
                else if (control is TopazButton button)
                {
                    line += string.Format(", content \"{0}\", font {1} {2}", button.Content, button.Font.Name, button.Font.Size);
                }
                else if (control is TopazImage image)
                {
                    line += string.Format(", image {0}", image.Source);
                }

                Console.WriteLine(line);
            }

            return 0;
        }
    }
}
