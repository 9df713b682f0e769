using System;

namespace FrontEndV1_4.Helper_Classes
{
    public static class cDecimal
    {
        // Cuts (does not round) a value to the given number of decimal places.
        public static decimal Truncate(decimal value, int decimals)
        {
            decimal factor = 1m;
            for (int i = 0; i < decimals; i++) factor *= 10m;
            return Math.Truncate(value * factor) / factor;
        }
    }
}
