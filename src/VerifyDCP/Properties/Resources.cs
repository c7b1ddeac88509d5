using System.Drawing;

namespace VerifyDCP.Properties
{
    /// <summary>
    /// The form's images, embedded in the assembly as PNG files of the same name. Each PNG is a
    /// plain one-colour placeholder for the missing artwork.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"));
        }

        internal static Bitmap VerifyDCPLogo { get { return _Load("VerifyDCPLogo"); } }
        internal static Bitmap ValidFile { get { return _Load("ValidFile"); } }
        internal static Bitmap InvalidFile { get { return _Load("InvalidFile"); } }
        internal static Bitmap SmallValidFile { get { return _Load("SmallValidFile"); } }
        internal static Bitmap SmallInvalidFile { get { return _Load("SmallInvalidFile"); } }
        internal static Bitmap SmallMissingFile { get { return _Load("SmallMissingFile"); } }
        internal static Bitmap SmallBlank { get { return _Load("SmallBlank"); } }
    }
}
