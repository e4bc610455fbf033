/*
 * A TextWriter subclass that overrides only Encoding, as a getter-only property.
 */
using System.Text;

namespace DorleVanUI
{
    public class WrappingWriter : System.IO.TextWriter
    {
        public override Encoding Encoding { get; }
    }
}
