namespace zalsaZo
{
    /// <summary>
    /// Checksum of device memory images and .glu files.
    /// </summary>
    public static class CRC
    {
        /// <summary>
        /// CRC-16/CCITT-FALSE over the whole buffer: polynomial 0x1021, initial value 0xFFFF,
        /// no reflection, no final XOR (check value 0x29B1 for "123456789").
        /// </summary>
        public static ushort CRC16(byte[] data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
