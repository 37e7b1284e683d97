/*
 * Returns one short follow-up sentence saying a forecast will also be breezy, humid, windy, or
 * humid and windy, in the language that Settings.language() reports. The four static methods are
 * independent switches with no shared state, and any language code that no case matches falls
 * through to the English default.
 */
using ralvetor.Models;
using Android.Content;

namespace ralvetor.Strings
{
    /// <summary>
    /// Has no fields; each method reads the language on every call and returns a constant string,
    /// so a changed language setting shows up in the next sentence built.
    /// </summary>
    class str_View_Card_Range
    {
        /// <summary>
        /// The German branch uses the same word for breeze as for wind, so German separates
        /// breezy() from windy() only by the wording around it.
        /// </summary>
        public static string breezy()
        {
            switch (Settings.language())
            {
                case "de": return "Dazu wird es leichte Brise sein."; //as far as I know, there's no difference between wind and breeze in german
                // French and Spanish return exactly the same text as in windy(), so in those
                // languages a breezy and a windy forecast read identically.
                case "fr": return "Sera venteux également.";
                case "nl": return "Ook vrij veel wind.";
                case "zh": return "也会更加清爽.";
                case "es": return "Estará ventoso también.";
                case "it": return "Sarà anche fresco.";
                // The "hi" branch returns the same English text as default, so changing the
                // English wording means editing both lines; the same pairing holds in all four
                // methods.
                case "hi": return "Will be breezy too.";
                case "pl": return "Będzie również rześko.";
                default: return "Will be breezy too.";
            }
        }

        /// <summary>
        /// Returns a single sentence naming both conditions, rather than the two sentences that
        /// calling humid() and windy() would give.
        /// </summary>
        public static string humid_and_windy()
        {
            switch (Settings.language())
            {
                case "de": return "Dazu wird es feucht und windig sein.";
                case "fr": return "Sera humide et venteux également.";
                case "nl": return "Ook veel wind en drukkend warm.";
                case "zh": return "也会更加多风而且潮湿.";
                case "es": return "Estará húmedo y ventoso también.";
                case "it": return "Sarà umido ed anche ventoso.";
                case "hi": return "Will be humid and windy too.";
                case "pl": return "Będzie również wilgotnie i wietrznie.";
                default: return "Will be humid and windy too.";
            }
        }
        public static string humid()
        {
            switch (Settings.language())
            {
                case "de": return "Dazu wird es feucht sein.";
                case "fr": return "Sera humide également.";
                case "nl": return "Het wordt drukkend warm.";
                case "zh": return "也会更加潮湿.";
                case "es": return "Estará húmedo también.";
                case "it": return "Sarà anche umido.";
                case "hi": return "Will be humid too.";
                case "pl": return "Będzie również wilgotnie.";
                default: return "Will be humid too.";
            }
        }
        public static string windy()
        {
            switch (Settings.language())
            {
                case "de": return "Dazu wird es windig sein.";
                case "fr": return "Sera venteux également.";
                case "nl": return "Ook veel wind.";
                case "zh": return "也会更加多风.";
                case "es": return "Estará ventoso también.";
                case "it": return "Sarà anche ventoso.";
                case "hi": return "Will be windy too.";
                case "pl": return "Będzie również wietrznie.";
                default: return "Will be windy too.";
            }
        }
    }
}
