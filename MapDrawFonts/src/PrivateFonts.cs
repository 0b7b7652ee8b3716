/*
 * Loads extra font files into one shared PrivateFontCollection the first time the class is used,
 * then resolves fonts against that collection. Callers build a Font by name through the GetFont
 * overloads. When the requested family is not installed and GDI+ has substituted another,
 * GetFont(Font) looks up the original name in the private collection and builds the font from
 * there instead. GetPrivateFont does that lookup and picks a style the found family can render.
 */
using System;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
namespace MapDrawFonts
{
    public static class PrivateFonts
    {
        /// <summary>
        /// Shared by every call and filled only by the static constructor.
        /// </summary>
        public static PrivateFontCollection privatefontCollection;


        /// <summary>
        /// Runs once before first use. A missing folder is skipped and a file that fails to load is
        /// silently ignored, so the collection may end up empty.
        /// </summary>
        static PrivateFonts()
        {
            privatefontCollection = new PrivateFontCollection();

            string antifontpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Antis");
            if (Directory.Exists(antifontpath))
            {
                DirectoryInfo TheFolder = new DirectoryInfo(antifontpath);

                foreach (FileInfo NextFile in TheFolder.GetFiles())
                {
                    // The extension match is case-insensitive, so ".DLL" also counts.
                    if (NextFile.Extension.ToLower() == ".dll")
                    {
                        try
                        {
                            privatefontCollection.AddFontFile(NextFile.FullName);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            string fontspath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fonts");
            if (Directory.Exists(fontspath))
            {
                DirectoryInfo TheFolder = new DirectoryInfo(fontspath);

                foreach (FileInfo NextFile in TheFolder.GetFiles())
                {
                    if (NextFile.Extension.ToLower() == ".ttf")
                    {
                        try
                        {
                            privatefontCollection.AddFontFile(NextFile.FullName);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
        }

        public static Font GetPrivateFont(string familyName, float emSize, FontStyle style, GraphicsUnit unit)
        {
            Font result = null;
            // Matches the family name exactly and case-sensitively; the method returns null when
            // no family matches.
            FontFamily fontfamily = privatefontCollection.Families.FirstOrDefault(m => m.Name == familyName);
            if (fontfamily != null)
            {
                FontStyle fontstyle = style;
                // Falls back in the order Regular, Bold, Italic, Strikeout, Underline. For
                // example, Bold requested from a family with only Regular gives Regular. If none
                // of these is available, the requested style is kept.
                if (!fontfamily.IsStyleAvailable(fontstyle))
                {
                    if (fontfamily.IsStyleAvailable(FontStyle.Regular))
                    {
                        fontstyle = FontStyle.Regular;
                    }
                    else if (fontfamily.IsStyleAvailable(FontStyle.Bold))
                    {
                        fontstyle = FontStyle.Bold;
                    }
                    else if (fontfamily.IsStyleAvailable(FontStyle.Italic))
                    {
                        fontstyle = FontStyle.Italic;
                    }
                    else if (fontfamily.IsStyleAvailable(FontStyle.Strikeout))
                    {
                        fontstyle = FontStyle.Strikeout;
                    }
                    else if (fontfamily.IsStyleAvailable(FontStyle.Underline))
                    {
                        fontstyle = FontStyle.Underline;
                    }
                }
                result = new Font(fontfamily, emSize, fontstyle, unit);
            }

            return result;
        }

        public static Font GetFont(FontFamily fontFamily, float emSize)
        {
            // Builds a default-style font and passes it through the same substitution check as the
            // other overloads.
            return GetFont(new Font(fontFamily, emSize));
        }


        public static Font GetFont(string familyName, float emSize)
        {
            return GetFont(familyName, emSize, FontStyle.Regular);
        }

        public static Font GetFont(Font font)
        {
            Font result = font;
            // An OriginalFontName that differs from Name means the requested family was not found
            // and a substitute was used; only then is the private collection tried.
            if (!font.IsSystemFont && font.OriginalFontName != font.Name && font.OriginalFontName != null)
            {
                Font newfont = GetPrivateFont(font.OriginalFontName, font.Size, font.Style, font.Unit);
                // If the private lookup returns null, the substituted font is returned unchanged.
                if (newfont != null)
                {
                    result = newfont;
                }
            }

            return result;
        }

        public static Font GetFont(string familyName, float emSize, FontStyle style)
        {
            Font result = GetFont(new Font(familyName, emSize, style));

            return result;
        }

        public static Font GetFont(string familyName, float emSize, FontStyle style, GraphicsUnit unit)
        {
            Font result = GetFont(new Font(familyName, emSize, style, unit));

            return result;
        }
    }
}
