using System;

namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU {
    
    /// <summary>
    /// Class for calculated ModBus RTU CRC16
    /// </summary>
    internal static class CRC16 {
        
        private const UInt16 mask = 0xA001;

        /// <summary>
        /// Calculated CRC16 for byte 
        /// </summary>
        /// <param name="b"> byte </param>
        /// <param name="crc"> previos CRC value</param>
        /// <returns> new CRC value</returns>
        static public UInt16 getCRC(byte b, UInt16 crc) {
            
            byte xor;

            for (int i=0; i <= 7; i++)
            {
                xor = (byte)((b & 0x01) ^ (crc & 0x01)); // перепись младшего бита в xor
                b = (byte)(b >> 1); // доступ к следующему
                crc = (UInt16)(crc >> 1); // биту алгоритма

                if (xor == 1)
                {
                crc = (UInt16)(crc ^ mask); // умножение на образующий
                // многочлен
                }
            }

            return crc;
        }

        /// <summary>
        /// Calculated CRC16 for byte array
        /// </summary>
        /// <param name="bytes"> array </param>
        /// <param name="ofset"> index first byte </param>
        /// <param name="count"> index after last byte </param>
        /// <returns> CRC16 value for byte array bytes[ofset : count ]</returns>
        static public ushort getCRC(byte[] bytes, int ofset, int count) {
            
            UInt16 crc = 0xFFFF;

            for (int i = ofset; i < count; i++)
            {
                crc = getCRC(bytes[i], crc);
            }

            return crc;
        }

        static public void AddCRC(byte[] bytes, int ofset, int count){
            
            UInt16 crc = 0xFFFF;

            for (int i = ofset; i < count; i++)
            {
                crc = getCRC(bytes[i], crc);
            }
            
            bytes[count] = (byte)(crc & 0xFF);
            bytes[count +1] = (byte)(crc >> 8);
            
        }

    }
}
