/*
 * Gives typed access to the bitmaps embedded in this assembly: each property looks its own key up
 * through one shared ResourceManager and casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace VisualConfigurator.Properties
{
    /// <summary>
    /// The pictures the screens name, from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded .resources name; if it does not, every lookup
        /// throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager Manager = new ResourceManager("VisualConfigurator.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap Get(string name)
        {
            // Looks up under the current UI culture, falling back to the neutral resources; a
            // missing key gives null, and an entry that is not a bitmap throws
            // InvalidCastException.
            return (Bitmap)Manager.GetObject(name);
        }

        /// <summary>
        /// Each property name is the resource key as written; lookups are case-sensitive, so
        /// Sell_Better below must keep the case its resx entry has.
        /// </summary>
        internal static Bitmap arrow_right1 { get { return Get("arrow_right1"); } }
        internal static Bitmap Tutorial { get { return Get("Tutorial"); } }
        internal static Bitmap close1 { get { return Get("close1"); } }
        internal static Bitmap close2 { get { return Get("close2"); } }
        internal static Bitmap reverse_icon { get { return Get("reverse_icon"); } }
        internal static Bitmap tab_module_metatrader { get { return Get("tab_module_metatrader"); } }
        internal static Bitmap PriceAdjustmentsExamples_BUY_Better { get { return Get("PriceAdjustmentsExamples_BUY_Better"); } }
        internal static Bitmap PriceAdjustmentsExamples_BUY_Close_SL { get { return Get("PriceAdjustmentsExamples_BUY_Close_SL"); } }
        internal static Bitmap PriceAdjustmentsExamples_BUY_Close_WOSL { get { return Get("PriceAdjustmentsExamples_BUY_Close_WOSL"); } }
        internal static Bitmap PriceAdjustmentsExamples_BUY_Exact { get { return Get("PriceAdjustmentsExamples_BUY_Exact"); } }
        internal static Bitmap PriceAdjustmentsExamples_BUY_Worse { get { return Get("PriceAdjustmentsExamples_BUY_Worse"); } }
        internal static Bitmap PriceAdjustmentsExamples_SELL_Close_SL { get { return Get("PriceAdjustmentsExamples_SELL_Close_SL"); } }
        internal static Bitmap PriceAdjustmentsExamples_SELL_Close_WOSL { get { return Get("PriceAdjustmentsExamples_SELL_Close_WOSL"); } }
        internal static Bitmap PriceAdjustmentsExamples_SELL_Exact { get { return Get("PriceAdjustmentsExamples_SELL_Exact"); } }
        internal static Bitmap PriceAdjustmentsExamples_SELL_Worse { get { return Get("PriceAdjustmentsExamples_SELL_Worse"); } }
        internal static Bitmap PriceAdjustmentsExamples_Sell_Better { get { return Get("PriceAdjustmentsExamples_Sell_Better"); } }
    }
}
