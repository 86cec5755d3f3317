/*
 * Computes a 16-bit CRC over a byte array, starting from 0xFFFF and using the reflected polynomial
 * 0xA001, the CRC-16/MODBUS parameters.
 */
namespace NorlaTro
{
    public class Crc16
    {
        public ushort Start(byte[] datas,int beginIdx,int len)
        {
            ushort reg_crc = 0xFFFF;
            for (int i=beginIdx;i<len;i++)
            {
                reg_crc ^= datas[i];
                for(int j=0;j<8;j++)
                {
                    // A set low bit is the bit about to be shifted out, so the polynomial is XORed
                    // in after the shift.
                    if ((reg_crc&1)==1)
                    {
                        reg_crc = (ushort)((reg_crc >> 1) ^ 0xA001);
                    }
                    else
                    {
                        reg_crc >>= 1;
                    }
                }
            }

            return reg_crc;
        }
    }
}
