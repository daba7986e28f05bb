using System.Collections.Generic;

namespace Calbevex.BELVIZA.ALTARIO.Device.Plugin.Signature.TopazSignature
{
    /// <summary>
    /// Defines the <see cref="TopazInputJsonModel" />.
    /// </summary>
    public class TopazInputJsonModel
    {
        /// <summary>
        /// Gets or sets the PlaceHolders.
        /// </summary>
        public Dictionary<string, List<string>> PlaceHolders { get; set; }
    }
}
