/*
 * XAML markup extension that looks up Text as a key in the embedded AppResources for the culture
 * reported by Plugin.Multilingual. It returns the key itself when no translation exists and an
 * empty string when Text is null.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Plugin.Multilingual;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Helpers
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        const string ResourceId = "GARVOLIX.Resources.AppResources";

        /// <summary>
        /// Lazy defers building the ResourceManager until the first lookup and shares it across all
        /// instances.
        /// </summary>
        static readonly Lazy<ResourceManager> resmgr = new Lazy<ResourceManager>(() =>    

             new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            CultureInfo ci = CrossMultilingual.Current.CurrentCultureInfo;
            string translation = resmgr.Value.GetString(Text, ci);

            if (translation == null)
            {
                translation = Text; // returns missing text.
            }
            return translation;
        }
    }

}
