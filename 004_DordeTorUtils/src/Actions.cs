/*
 * Empty methods for zero to four arguments of any types, so a do-nothing delegate can be passed
 * wherever an Action or a generic Action of up to four parameters is expected.
 */
namespace DordeTor.Utils
{
    public static class Actions
    {
        public static void Nothing()
        { /* Nothing. */ }

        public static void Nothing<T>(T parameter1)
        { /* Nothing. */ }

        public static void Nothing<T1, T2>(T1 parameter1, T2 parameter2)
        { /* Nothing. */ }

        public static void Nothing<T1, T2, T3>(T1 parameter1, T2 parameter2, T3 parameter3)
        { /* Nothing. */ }

        public static void Nothing<T1, T2, T3, T4>(T1 parameter1, T2 parameter2, T3 parameter3, T4 parameter4)
        { /* Nothing. */ }
    }
}
