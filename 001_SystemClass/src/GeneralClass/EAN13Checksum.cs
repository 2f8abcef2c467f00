using System;

namespace GeneralClass
{
    /// <summary>
    /// Computes the EAN-13 check digit from the first twelve digits; a thirteenth digit, if
    /// present, is ignored rather than verified.
    /// </summary>
    public static class EAN13Checksum
    {
        public static int Checksum(string Data)
        {
            //Recalculating checksum digit for a string of digits (backward, starting with the digit farest from the left)

            int _Result = 0;
            // Any length other than 12 or 13, or any non-digit character, yields -1 so callers can
            // tell bad input from a valid digit 0.
            if (Data.Length != 12 && Data.Length != 13) { _Result = -1; }
            else
            {
                //Check if all the characters in the data string are digits
                for (int _Idx = 0; _Idx < Data.Length; _Idx++) { if (Data[_Idx] < '0' || Data[_Idx] > '9') { _Result = -1; } }
                if (_Result >= 0)
                {
                    int _Summa = 0;
                    int _Checksum;
                    for (int _Idx = 11; _Idx >= 0; _Idx--)
                    {
                        int _Digit = ((Byte)(Data[_Idx])) - 48;
                        // Positions 1,3,5... count once and 2,4,6... count three times; for
                        // "400638133393" the sum is 89, so the check digit is 10 - 9 = 1.
                        if (((_Idx + 1) & 1) == 1) { _Summa = _Summa + _Digit; }
                        else { _Summa = _Summa + _Digit * 3; }
                    }
                    _Checksum = _Summa % 10;
                    // A sum that is already a multiple of ten gives 0, not 10, keeping the result
                    // a single digit.
                    _Result = _Checksum == 0 ? 0 : 10 - _Checksum;
                }
            }
            return _Result;
        }
    }

}
