/*
 * Looks up a tag name in a resource table for a given culture and returns the name itself when
 * there is no entry. CultureTranslator wraps that lookup as an F# function bound to one culture.
 */
using Microsoft.FSharp.Core;
using System;
using System.Globalization;

namespace Torvavel.WeldOS.Tags
{
    public static class Globalization
    {
        public static string translate(CultureInfo culture, string name)
        {
            var text = Torvavel.Tpsi.TagTranslations.ResourceManager.GetString(name, culture);
            // A missing or empty resource entry falls back to the key, so an untranslated name
            // comes back unchanged.
            if (string.IsNullOrEmpty(text))
            {
                return name;
            }
            else
            {
                return text;
            }
        }

        public static FSharpFunc<string, string> defaultTranslator
        {
            get
            {
                return Comparers.TagFormatCache.LocalizeString;
            }
        }

        [Serializable]
        internal sealed class CultureTranslator : FSharpFunc<string, string>
        {
            public CultureInfo culture;

            internal CultureTranslator(CultureInfo culture)
            {
                this.culture = culture;
            }

            /// <summary>
            /// Each call repeats the lookup with the stored culture.
            /// </summary>
            public override string Invoke(string name)
            {
                return Globalization.translate(culture, name);
            }
        }
    }
}
