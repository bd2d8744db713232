/*
 * Conversion helpers for hex text, single bits, DateTime ticks and a packed 32-bit float. In the
 * packed float, bits 0–21 hold the mantissa fraction, where bit i is worth 2^(i-23), added to an
 * implicit 0.5. Bit 23 is the mantissa sign, bits 24–30 the exponent magnitude and bit 31 the
 * exponent sign, and the value is mantissa × 2^exponent. ToFloatS5 decodes this format. ToUintS5
 * encodes values of 1 or more itself and passes smaller ones to ToUintS5Fraction.
 */
using System;
using System.Text;
using PHIFunctionLibrary.Libs;

namespace SmartView
{
    public static class SVConvert
    {
        /// <summary>
        /// ASCII2Hex - function to convert an ASCII string to Hex.
        /// </summary>
        /// <returns> The Hex string.</returns>
        public static string ASCII2Hex(string ascii)
        {
            // Each char becomes its code in uppercase hex, padded to two digits, with a dash
            // between codes but none after the last: "AB" gives "41-42". Codes above 255 print
            // more than two digits.
            char[] ch = ascii.ToCharArray();
            string hex = "";
            int cnt = 0;
            foreach (char c in ch)
            {
                int code = Convert.ToInt32(c);
                hex += string.Format("{0:X2}", code);
                if (cnt < ch.Length - 1) { hex += "-"; }
                cnt = cnt + 1;
            }
            return hex;
        }

        /// <summary>
        /// Hex2ASCII - function to convert an Hex string to ASCII.
        /// </summary>
        /// <returns> The ASCII string.</returns>
        public static string Hex2ASCII(string hex)
        {
            StringBuilder sb = new StringBuilder();
            // Dashes are dropped and the remaining digits are read in pairs, so "41-42" and "4142"
            // both give "AB". An odd number of digits makes Substring throw, and an empty string
            // gives an empty result.
            string hexString = hex.Replace("-", "");
            for (int i = 0; i < hexString.Length; i += 2)
            {
                string hs = hexString.Substring(i, 2);
                sb.Append(Convert.ToChar(Convert.ToUInt32(hs, 16)));
            }
            return sb.ToString();
        }

        public static bool IsBitSet(uint b, int pos)
        {
            return (b & (1 << pos)) != 0;
        }

        /// <summary>
        /// Returns b with bit bitpos cleared when bitval is false and set otherwise. Setting bit 31
        /// makes the int negative.
        /// </summary>
        public static int SetBit(int b, bool bitval, int bitpos)
        {
            if (bitval == false)
                b &= ~(1 << bitpos);
            else
                b |= (1 << bitpos);
            return b;
        }

        /// <summary>
        /// Parse float value from Schneider 16bits Single
        /// </summary>
        /// <returns> The float value.</returns>
        public static float ToFloatS5(uint iTemp)
        {
            // If NaN Value
            if (iTemp == 0 || iTemp == 2147483648)
            {
                return 0;
            }
            else
            {
                int[] bitset = new int[32];
                float fValB = 0;
                float fValE = 0;

                for (int i = 0; i < 32; i++)
                {
                    bitset[i] = Convert.ToInt32(IsBitSet(iTemp, i));
                }

                // The mantissa starts at the implicit 0.5, and bit 22 is not read. Inside the
                // loop, bitset[i]*2 is 2, so a set bit i adds 2^(i-23).
                fValB = fValB + (float)Math.Pow(2, -1);

                for (int i = 0; i < 22; i++)
                {
                    if (bitset[i] == 1)
                    {
                        fValB = fValB + (float)Math.Pow((bitset[i] * 2), (-23 + i));
                    }
                }

                if (bitset[23] == 1)
                {
                    fValB = fValB * (-1);
                }

                for (int i = 24; i < 31; i++)
                {
                    if (bitset[i] == 1)
                    {
                        fValE = fValE + (float)Math.Pow((bitset[i] * 2), (i - 24));
                    }
                }

                if (bitset[31] == 1)
                {
                    fValE = fValE * (-1);
                }

                // Example: with bits 22 and 24 set, the mantissa is 0.5 and the exponent is 1, so
                // the result is 0.5 × 2 = 1.0.
                float expVal = (float)Math.Pow(2, fValE);

                return fValB * expVal;
            }
        }

        public static uint ToUintS5(float fVal)
        {
            int cont = 0;
            bool[] val = new bool[32];

            // If NaN Value
            if (fVal == 0)
            {
                return 2147483648; // Default value for NaN
            }

            string sfVal = fVal.ToString();

            string orgVal = fVal.ToString();

            fVal = SVMath.Abs(fVal);

            // Values below 1 need a zero or negative exponent and go to ToUintS5Fraction. The sign
            // is taken from the text of the original value.
            if (fVal < 1)
            {
                return ToUintS5Fraction(fVal, orgVal.IndexOf('-') == 0);
            }

            int dotPos = sfVal.IndexOf(",");

            // After the +1 below, the exponent makes the top integer bit the implicit 0.5. For 5,
            // floor(log2 5) = 2 and the exponent is 3, since 5 = 0.625 × 2^3.
            uint integerfVal = (uint)(int)Math.Floor(Math.Log(fVal, 2));

            double decfVal = fVal - Math.Truncate(fVal);

            integerfVal = integerfVal + 1;

            for (cont = 24; cont < 31; cont++)
            {
                val[cont] = IsBitSet(integerfVal, cont - 24);
            }

            // sub is the integer part without its top bit, and its bits fill mantissa positions
            // j..21. For 5, sub is 1 and lands in bit 20, worth 0.125.
            uint sub = (uint)(fVal - Math.Pow(2, integerfVal - 1));

            integerfVal = integerfVal - 1;

            int j = Convert.ToInt32(22 - integerfVal);

            for (cont = j; cont < 22; cont++)
            {
                j = Convert.ToInt32((cont - 22) + integerfVal);
                val[cont] = IsBitSet(sub, j);
            }

            // Calculando DecimalPart
            float divVal = (float)Math.Pow(2, -23);

            // The fraction is scaled by 2^23 and then shifted right by the exponent. For 5.5, 0.5
            // becomes 2^22 and lands in bit 19, worth 1/16, so the mantissa is 0.6875 and 0.6875 ×
            // 8 = 5.5.
            float scaledFraction = Convert.ToSingle(decfVal) / divVal;

            string scaledText = scaledFraction.ToString();

            dotPos = scaledText.IndexOf(".");

            if (dotPos > 0)
            {
                scaledText = scaledText.Substring(0, dotPos);
            }

            uint fractionBits = Convert.ToUInt32(scaledText);

            j = Convert.ToInt32(22 - integerfVal);

            integerfVal = integerfVal + 1;

            for (cont = 0; cont < j; cont++)
            {
                val[cont] = IsBitSet(fractionBits, Convert.ToInt32(cont + integerfVal));
            }

            // Bit 23 marks a negative mantissa. Positive values also set bit 22, which ToFloatS5
            // does not read.
            if ((orgVal.IndexOf('-') == 0))
            {
                val[23] = true;
                val[22] = false;
            }
            else
            {
                val[23] = false;
                val[22] = true;
            }

            int pSum = 0;
            for (cont = 31; cont >= 0; cont--)
            {
                pSum = SetBit(pSum, val[cont], cont);
            }

            // Bit 31 is never set on this path, so pSum is never negative here and
            // Convert.ToUInt32 accepts it.
            return Convert.ToUInt32(pSum);
        }

        private static uint ToUintS5Fraction(float fVal, bool negative)
        {
            bool[] val = new bool[32];
            // exp brings fVal/2^exp into [0.5, 1). For 0.25, exp is -1 and frac is 0; for 0.75,
            // exp is 0 and frac sets bit 21.
            int exp = (int)Math.Floor(Math.Log(fVal, 2)) + 1;
            uint frac = (uint)((fVal / Math.Pow(2, exp) - 0.5) / Math.Pow(2, -23));
            for (int cont = 0; cont < 22; cont++)
            {
                val[cont] = IsBitSet(frac, cont);
            }
            val[22] = !negative;
            val[23] = negative;
            for (int cont = 24; cont < 31; cont++)
            {
                // The magnitude is stored as -exp, with bit 31 as its sign. The unchecked cast
                // keeps the negative int when bit 31 is set.
                val[cont] = IsBitSet((uint)(-exp), cont - 24);
            }
            val[31] = exp < 0;
            int pSum = 0;
            for (int cont = 31; cont >= 0; cont--)
            {
                pSum = SetBit(pSum, val[cont], cont);
            }
            return unchecked((uint)pSum);
        }

        public static DateTime ToDateTime(long ticks)
        {
            return new DateTime(ticks);
        }

        public static long ToTicks(DateTime dt)
        {
            return dt.Ticks;
        }

        public static long ToTicksExt(DateTime dt)
        {
            // Converting to GMT Standard Time timezone
            TimeZoneInfo GMTTimeZone = TimeZoneInfo.FindSystemTimeZoneById("GMT Standard Time");
            // The zone is looked up by its Windows id, and the result is the ticks of the
            // converted clock time in that zone.
            return TimeZoneInfo.ConvertTime(dt, GMTTimeZone).Ticks;
        }
    }
}
