/*
 * Exposes native helper constants and one numeric helper. Every color method wraps the native
 * result in a new Color, so each call returns a separate object that the caller owns and has to
 * dispose. RoundFloat, the only helper that is not a color, passes the value and the decimal count
 * straight through and returns the native float.
 */
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public static class HelpersNamespace {
        /// <summary>
        /// The two blue shades differ only in the native function called, and each call builds a
        /// fresh Color.
        /// </summary>
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color AutodeskBlue600() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.AutodeskBlue600());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color AutodeskBlue700() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.AutodeskBlue700());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Black() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.Black());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color FallbackTransparent() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.FallbackTransparent());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Gray() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.Gray());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Red500() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.Red500());
        }
        /// <summary>
        /// No argument checks are made here, so any decimals value, including a negative one, goes
        /// straight to the native function.
        /// </summary>
        public static float RoundFloat(float f, int decimals) {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.RoundFloat(f, decimals);
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Transparent() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.Transparent());
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color White() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.helpers.White());
        }
    }
}
