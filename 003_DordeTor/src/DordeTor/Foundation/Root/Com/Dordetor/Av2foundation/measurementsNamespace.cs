/*
 * Converts a float or a string into a native rational value and wraps it, turning a native null
 * result, seen as a zero pinned value, into a C# null. Callers therefore have to check both
 * methods for null before use.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public static class MeasurementsNamespace {
        // package com.dordetor.av2foundation.measurements
        // fun MeasurementsNamespace.DecimalToRational(d: Float):com.dordetor.av2foundation.measurements.Rational? /* com.dordetor.av2foundation.measurements.Rational */
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational DecimalToRational(float d) {
            // A zero pinned value marks a native null, which becomes null here instead of a
            // wrapper around an empty handle.
            var tmp = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.DecimalToRational(d);
            return (tmp.pinned != System.IntPtr.Zero) ? new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(tmp) : null;
        }
        // package com.dordetor.av2foundation.measurements
        // fun MeasurementsNamespace.StringToRational(d: kotlin.String):com.dordetor.av2foundation.measurements.Rational? /* com.dordetor.av2foundation.measurements.Rational */
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational StringToRational(string d) {
            // The string is passed to the native side without any checks. An input the native
            // conversion rejects comes back as a zero pin and therefore as null.
            var tmp = Lib.instance.kotlin.root.com.dordetor.av2foundation.measurements.StringToRational(d);
            return (tmp.pinned != System.IntPtr.Zero) ? new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.Rational(tmp) : null;
        }
    }
}
