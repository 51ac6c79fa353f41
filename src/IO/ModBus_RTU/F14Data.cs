/*
 * Holds the four values of a file-record request group and packs them into seven bytes: the
 * reference type byte first, then file number, record number and record length, each written high
 * byte first.
 */
using System;

namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU
{
    public class F14Data
    {
        public F14Data(ushort fileNumber, ushort recordNumber, ushort recordLength, byte referenceType = 0x06)
        {
            FileNumber = fileNumber;
            RecordNumber = recordNumber;
            RecordLength = recordLength;
            ReferenceType = referenceType;
        }

        public ushort FileNumber { get; protected set; }

        public ushort RecordNumber { get; protected set; }

        public ushort RecordLength { get; protected set; }

        public byte ReferenceType { get; protected set; }

        public Byte[] Bytes
        {
            get
            {
                var fileBytes = BitConverter.GetBytes(FileNumber);
                var recordBytes = BitConverter.GetBytes(RecordNumber);
                var dataCountBytes = BitConverter.GetBytes(RecordLength);
                // BitConverter follows host byte order, so taking index 1 before index 0 puts the
                // high byte first on a little-endian host; FileNumber 0x0102 gives 0x01 then 0x02.
                return new[] {ReferenceType, fileBytes[1], fileBytes[0], recordBytes[1], recordBytes[0], dataCountBytes[1], dataCountBytes[0]};
            }
        }
    }
}
