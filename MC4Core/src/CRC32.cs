/*
 * CRC-32 (polynomial 0x04C11DB7, reflected, final value inverted) over the first ALength bytes of
 * AData, starting from AInitial. With AInitial = 0xFFFFFFFF this is the common CRC-32 that the
 * device computes over packets and structures.
 */
using System;

namespace MC4Core {
  public static class CRC32 {

    static readonly UInt32[] table = CreateTable();

    static UInt32[] CreateTable() {
      var result = new UInt32[256];
      for (UInt32 i = 0; i < 256; i++) {
        UInt32 crc = i;
        for (int bit = 0; bit < 8; bit++)
          crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
        result[i] = crc;
      }
      return result;
    }

    public static UInt32 CalcCRC(byte[] AData, int ALength, UInt32 AInitial) {
      UInt32 crc = AInitial;
      for (int i = 0; i < ALength; i++)
        crc = table[(crc ^ AData[i]) & 0xFF] ^ (crc >> 8);
      return ~crc;
    }
  }
}
