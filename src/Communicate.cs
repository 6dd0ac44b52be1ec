/*
 * Validates a received frame in place: it must start with 0xFF 0xFF, 0xFE escape pairs are
 * collapsed to one byte, and the XOR of the body must match the byte before the terminator.
 */
using System;

namespace EtcConfig
{
    class Communicate
    {
        /// <param name="length"> 长度</param>
        /// <returns>有效长度，即数据包的实际长度(0-无效，-1-数据接收中)</returns>
        public static int Check(byte[] tm_pag, int length)
        {
            try
            {
                if (length > 3)
                {
                    //判断包头0xFFFF,最快确定数据包是否有效
                    int i, j, k;
                    byte xor_chk = 0;
                    if ((tm_pag[0] != 0xFF) || (tm_pag[1] != 0xFF))
                    {
                        return 0;
                    }
                    // Unescaping overwrites the same buffer; j never passes i, so each byte is
                    // read before it is overwritten.
                    k = 2;
                    j = 0;
                    tm_pag[j++] = 0xFF;
                    tm_pag[j++] = 0xFF;
                    for (i = k; i < length - 1; i++)
                    {
                        //非转义数据不可能出现0xFF
                        if (tm_pag[i] == 0xFF) return 0;
                        tm_pag[j] = tm_pag[i];
                        // An 0xFE marker is ORed with the next byte, which is then skipped, so FE
                        // 01 becomes FF.
                        if (tm_pag[i] == 0XFE)
                        {
                            tm_pag[j] |= tm_pag[i + 1];
                            i++;
                        }
                        j++;
                    }
                    tm_pag[j++] = 0xFF;
                    length = j;

                    //判断校验码
                    for (i = 2; i < length - 2; i++)
                    {
                        xor_chk ^= tm_pag[i];
                    }
                    // Example: FF FF 01 02 03 FF gives XOR 01^02=03, which matches index 4, so 6
                    // is returned.
                    if (xor_chk != tm_pag[length - 2])
                    {
                        return 0;
                    }
                    return length;
                }
                else
                {
                    //数据包长度不够
                    return -1;
                }
            }
            catch (Exception)
            {
                // An out-of-range index, such as a buffer shorter than length, ends up here and is
                // reported as invalid.
                return 0;
            }
        }
    }
}
