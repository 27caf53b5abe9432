using PdfSharp.Fonts;
using System;
using System.IO;
using System.Linq;

namespace CommonUtils.ExportReport
{
    // Gives PDFsharp the report font from a font file of the system: DejaVu Sans on Linux
    // (Debian package fonts-dejavu-core), Arial on Windows. Every family asked for maps to it.
    internal class ReportFontResolver : IFontResolver
    {
        public const string FamilyName = "Report Sans";

        private static readonly string[] RegularFiles =
        {
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf")
        };

        private static readonly string[] BoldFiles =
        {
            "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf")
        };

        // Sets the resolver once, before the first font is made.
        public static void Register()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new ReportFontResolver();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "bold" : "regular");
        }

        public byte[] GetFont(string faceName)
        {
            string[] files = faceName == "bold" ? BoldFiles : RegularFiles;
            string file = files.FirstOrDefault(File.Exists);
            if (file == null)
            {
                throw new FileNotFoundException("No report font found (install fonts-dejavu-core): " + string.Join(", ", files));
            }
            return File.ReadAllBytes(file);
        }
    }
}
