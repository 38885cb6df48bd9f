/*
 * Converts between binary strings, hex strings and numbers, and decodes 16-bit words that hold a
 * 5-bit two's-complement exponent above an 11-bit mantissa. LinearFormat builds the bit string and
 * calls SignedValue for the exponent. The class has no fields, so calls share no state.
 */
using System;
using System.Linq;

namespace MathConversion
{
    class MathConversion
    {
        /// <summary>
        /// Convert from a signed binary value to decimal integer value
        /// </summary>
        public double SignedValue(string tVal, int len)
        {
            char[] tValArray = tVal.ToCharArray();
            double decVal = 0;

            // A leading '1' marks a negative two's-complement value: the bits are inverted and 1
            // is added to get the magnitude, e.g. "11110" becomes "00001", plus 1 is 2, giving -2.
            // Only the first len characters are inverted, and an empty string throws at index 0.
            if (tValArray[0] == '1')
            {
                for (int i = 0; i < len; i++)
                {
                    if (tValArray[i] == '1')
                    {
                        tValArray[i] = '0';
                    }
                    else
                    {
                        tValArray[i] = '1';
                    }
                }
                tVal = new string(tValArray);

                int tValInt = Convert.ToInt32(tVal, 2) + 1;

                decVal = tValInt * -1;
            }
            else
            {
                decVal = Convert.ToInt32(tVal, 2);
            }

            return decVal;
        }

        public double LinearFormat(string hexValue)
        {
            string tmpBin;
            int mantissa;
            double exponent;


            // Each hex digit becomes four bits, so "F801" gives 1111100000000001. The exponent
            // bits 11111 are -1 and the mantissa is 1, so the result is 0.5.
            tmpBin = string.Join(string.Empty, 
                                 hexValue.Select(c => Convert.ToString(
                                     Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));

            tmpBin = tmpBin.PadLeft(16, '0');

            // The mantissa is read as unsigned, so its top bit adds 1024 instead of making the
            // value negative.
            mantissa = Convert.ToInt32(tmpBin.Substring(5, 11), 2);
            exponent = SignedValue(tmpBin.Substring(0, 5), 5);
            
            double result;
         
            result = mantissa * Math.Pow(2, exponent);

            return result;
        }

        public double SignedLinearFormat(int intValue)
        {
            double mantissa;
            // Reads bits 0-10 as signed, subtracting 0x800 from values of 0x400 and above. The
            // exponent comes from bits 11-15 by division, less 32 when bit 15 is set. For 0xF801,
            // the mantissa is 1 and the exponent is 31 - 32 = -1, giving 0.5.
            mantissa = (intValue % 0x800 - (intValue % 0x800 >= 0x400 ? 0x800 : 0));
            double exponent;
            exponent = (intValue / 0x800 - (intValue >= 0x8000 ? 32 : 0));

            double result;
            result = mantissa * Math.Pow(2, exponent);

            return result;
        }

        public string Dec2Bin(int decValue, int length)
        {
            // Declarate variables
            string binValue = "";
            string reversedBits = "";
            int quotient = 0;

            // Convert Decimal to Binary
            while (decValue >= 1)
            {
                quotient = decValue / 2;
                reversedBits = reversedBits + (decValue % 2);
                decValue = quotient;
            }

            // Assign each value of array to a single string
            for (int i = reversedBits.Length - 1; i >= 0; i--)
            {
                binValue = binValue + reversedBits[i];
            }

            // Return 0's to the MSB of the string
            binValue = binValue.PadLeft(length, '0');

            // Return value of function
            return binValue;
        }

        public int Bin2Dec(string binValue)
        {
            int dec = 0;
            int bit = 1;
            // Parses the bit string as a decimal number and peels off its digits in base 10, so
            // "1011" gives 1+2+0+8 = 11.
            long tmp = long.Parse(binValue);

            while (tmp > 0)
            {
                long rmd = tmp % 10;
                tmp /= 10;
                dec = dec + (int)rmd * bit;
                bit *= 2;
            }
            return dec;
        }

        public int Hex2Dec(string hexValue)
        {
            return Convert.ToInt32(hexValue, 16);
        }
         
        public string Hex2Bin (string hexValue)
        {
            string binValue;

            // Leading zeros are dropped, so "0F" gives "1111".
            binValue = Convert.ToString(Convert.ToInt32(hexValue, 16), 2);

            return binValue;
        }
    }
}
