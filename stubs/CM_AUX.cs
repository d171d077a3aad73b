// Stand-in for the maker's CM_AUX library, which is not available: only the members this
// project calls, written from their callers.
using System.Globalization;

namespace CM_AUX
{
    public static class DateTime
    {
        /// <summary>
        /// Zeitstempel "yyyy-MM-dd  HH:mm" (Datum und Uhrzeit durch zwei Leerzeichen getrennt),
        /// auf Wunsch mit Sekunden und Millisekunden.
        /// </summary>
        public static string TimeStamp(bool mitSekunden, bool mitMillisekunden)
        {
            string format = "yyyy-MM-dd  HH:mm" + (mitSekunden ? ":ss" : "") + (mitSekunden && mitMillisekunden ? ".fff" : "");
            return System.DateTime.Now.ToString(format, CultureInfo.InvariantCulture);
        }
    }

    public static class Integer
    {
        /// <summary>Vorzeichenlose Big-Endian-Bytes (1 bis 4) als Zahl.</summary>
        public static int BigEndian_Byte_To_Integer(byte[] bytes)
        {
            int value = 0;
            foreach (byte b in bytes)
            {
                value = (value << 8) | b;
            }
            return value;
        }

        /// <summary>Zahl als vier Big-Endian-Bytes.</summary>
        public static byte[] Integer_To_BigEndian_Byte(int value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}
