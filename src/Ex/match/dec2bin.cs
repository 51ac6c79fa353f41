using System;
using System.Text;

namespace MONITOR_PRIROVIA_DZ.Ex.match
{
    /// <summary>
    /// Преобразует числа из двоичного формата с фиксированной точкой в десятичный формат и обратно
    /// </summary>
    public static class dec2bin
    {
        /// <summary>
        /// Преобразует байты в двоичном виде "старшим вперед" в десятичное число
        /// </summary>
        /// <param name="bytes">Массив байтов</param>
        /// <param name="IntPart">Байты представляющие целую часть числа</param>
        /// <param name="Fraction">Байты представляющие дробную часть числа</param>
        /// <param name="index">индекс начала массива</param>
        /// <returns></returns>
        public static decimal to10(byte[] bytes, int IntPart, int Fraction, int index = 0) {
            ulong o = 0;
            // Объединяем байты в одно двоичное число
            for (int i = 0; i < IntPart + Fraction; i++) {
                o += (ulong)bytes[i + index] << (IntPart + Fraction - 1 - i) * 8;
            }
            //Переводим двоичное в десятичное число
            return ((decimal)o) / (decimal)(ulong)Math.Pow(0x100, Fraction);
        }

        /// <summary>
        /// Преобразует байты в двоичном виде "старшим вперед" в десятичное число с облечением округленным значением числа
        /// </summary>
        /// <param name="bytes">Массив байтов</param>
        /// <param name="IntPart">Байты представляющие целую часть числа</param>
        /// <param name="Fraction">Байты представляющие дробную часть числа</param>
        /// <param name="decimals">Количество знаков, для округления числа.</param>
        /// <param name="index">индекс начала массива</param>
        public static decimal to10Round(byte[] bytes, int IntPart, int Fraction, int decimals, int index = 0) {
            // Переводим в десятичное число и округляем
            return Decimal.Round(to10(bytes, IntPart, Fraction, index), decimals);
        }

        /// <summary>
        /// Преобразует байты в двоичном виде "старшим вперед" в число одинарной точности; если все байты равны 0xFF, возвращает NaN
        /// </summary>
        /// <param name="bytes">Массив байтов</param>
        /// <param name="IntPart">Байты представляющие целую часть числа</param>
        /// <param name="Fraction">Байты представляющие дробную часть числа</param>
        /// <param name="index">индекс начала массива</param>
        public static float toIEE32(byte[] bytes, int IntPart, int Fraction, int index = 0) {
            uint o = 0;
            bool NaN = true;
            // Объединяем байты в одно двоичное число
            for (int i = 0; i < IntPart + Fraction; i++) {
                if (NaN && bytes[i + index] != 0xFF)
                    NaN = false;
                o += (uint)bytes[i + index] << (IntPart + Fraction - 1 - i) * 8;
            }
            //Переводим двоичное в десятичное число
            if (NaN)
                return Single.NaN;
            return ((float)o) / (float)(uint)Math.Pow(0x100, Fraction);
        }

        /// <summary>
        /// Преобразует десятичное число в массив байтов в двоичном виде "старшим вперед"
        /// </summary>
        /// <param name="value">Десятичное число</param>
        /// <param name="IntPart">Байты представляющие целую часть числа из массива</param>
        /// <param name="Fraction">Байты представляющие дробную часть числа из массива</param>
        /// <returns>Массив байтов, представляющий собой десятичное значение</returns>
        public static byte[] toBin(decimal value, int IntPart, int Fraction) {
            byte[] Tr = new byte[IntPart + Fraction];
            decimal intpart = Decimal.Truncate(value);
            decimal odpart = value - intpart;
            odpart *= (uint)Math.Pow(0x100, Fraction);
            if(odpart - Decimal.Truncate(odpart) > 0.1M)
                odpart += 1;
            // a fraction rounded up to a whole unit carries into the integer part
            if (Fraction > 0 && odpart >= (uint)Math.Pow(0x100, Fraction))
                intpart += 1;
            byte[] v = BitConverter.GetBytes((uint)(intpart));
            int i = 0;
            for (; i < IntPart; i++) {
                Tr[i] = v[IntPart - i - 1];
            }
            if (Fraction > 0) {
                v = BitConverter.GetBytes((uint)(odpart));
                for (i = 0; i < Fraction; i++) {
                    Tr[IntPart + i] = v[Fraction - i - 1];
                }
            }
            return Tr;
        }

        /// <summary>
        /// Считывает значение бита
        /// </summary>
        /// <param name="bytes">Массив байт</param>
        /// <param name="bitNumber">Номер бита</param>
        /// <param name="byteIndex">Номер байта</param>
        /// <returns>Значение бита</returns>
        public static bool bit(byte[] bytes, int bitNumber, int byteIndex = 0) {
            byte d = (byte)(1 << bitNumber);
            return (d == (bytes[byteIndex] & d));
        }

        /// <summary>
        /// Устанавливает значение бита
        /// </summary>
        /// <param name="value">Новое значение бита</param>
        /// <param name="bytes">Массив байт</param>
        /// <param name="bitNumber">Номер бита</param>
        /// <param name="byteIndex">Номер байта</param>
        public static void setBit(bool value, byte[] bytes, int bitNumber, int byteIndex = 0) {
            byte d = (byte)(1 << bitNumber);
            if (value)
                bytes[byteIndex] = (byte)(bytes[byteIndex] | d);
            else
                bytes[byteIndex] = (byte)(bytes[byteIndex] & ~d);
        }
    }
}
