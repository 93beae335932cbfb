/*
 * Computes a 16-bit CRC with a reflected, table-driven method. The constructor fills a 256-entry
 * table once from the fixed polynomial. ComputeChecksum starts at zero and folds in each byte
 * through the table. An empty array gives 0.
 */
using System;

namespace DordeTor.Library.Utils
{
    public class Crc16
    {
        const ushort polynomial = 0xA001;

        ushort[] table = new ushort[256];

        public Crc16()
        {
            ushort value;
            ushort temp;
            for (ushort i = 0; i < table.Length; ++i)
            {
                value = 0;
                temp = i;
                for (byte j = 0; j < 8; ++j)
                {
                    if (((value ^ temp) & 0x0001) != 0)
                    {
                        value = (ushort)((value >> 1) ^ polynomial);
                    }
                    else
                    {
                        value >>= 1;
                    }
                    temp >>= 1;
                }
                table[i] = value;
            }
        }

        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = 0;
            foreach (var t in bytes)
            {
                var index = (byte)(crc ^ t);
                crc = (ushort)((crc >> 8) ^ table[index]);
            }

            return crc;
        }

        /// <summary>
        /// BitConverter writes the two bytes in the machine's byte order, so the layout depends on
        /// the platform's endianness.
        /// </summary>
        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            var crc = ComputeChecksum(bytes);
            return BitConverter.GetBytes(crc);
        }
    }
}
