/*
 * Extends DeviceBase with function codes 68, 69, 71, 102 and 120. Each method builds a request and
 * passes it to Query together with an IExtHandler that frames the reply, then stores the result in
 * a D property while LogFunction is true. The handlers receive reply bytes from position 3 on,
 * check the echoed header fields against the request and set or read the total length, after which
 * query_ReadByte checks the CRC. The ushort and uint overloads split an address into page, high
 * and low bytes.
 */
using System;
using System.Text;

namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended
{
    public class Device : DeviceBase
    {
        #region F44
        [System.ComponentModel.Browsable(false)]
        public FunctionResult D44 { get; private set; }

        /// <summary>
        /// Frames a function-68 reply. Bytes 3–6 must echo page, address high, address low and
        /// count, and byte 6 then sets the total to ReadBytes + 8 (6 header bytes, data, 2 CRC), so
        /// 16 gives 24. Any mismatch ends as a byte error; bytes 1 and 2 never reach it from
        /// query_ReadByte.
        /// </summary>
        protected class Handler44F : IExtHandler
        {
            byte[] arg;
            public Handler44F(byte Page, byte AddressH, byte AddressL, byte ReadBytes)
            {
                arg = new byte[] { Page, AddressH, AddressL, ReadBytes };
            }

            public void NewByte(ref StatesQr state, ref int bytesCount, int nByte, byte cyrByte)
            {
                switch (nByte)
                {
                    case 1:
                    case 2: throw new NotImplementedException();

                    case 3:
                    case 4:
                    case 5: if (cyrByte != arg[nByte - 3])
                        {
                            state = StatesQr.endErrBytes;
                        }
                        bytesCount = nByte;
                        break;
                    case 6: if (cyrByte != arg[nByte - 3])
                        {
                            state = StatesQr.endErrBytes;
                            bytesCount = nByte;
                        }
                        else bytesCount = (ushort)cyrByte + 8;
                        break;
                    default:
                        // Reaching the total ends the reply, and any byte beyond it is a byte
                        // error.
                        if (nByte == bytesCount) state = StatesQr.end;
                        else if (nByte > bytesCount) state = StatesQr.endErrBytes;
                        break;
                }
            }
        }

        public FunctionResult F44(
            byte Page,
            byte AddressH,
            byte AddressL,
            byte ReadBytes,
            int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {
            // The request is address, 68, page, address high and low, count and 2 CRC slots;
            // ReadBytes + 8 sizes the wait.
            var res = Query(68,
                new byte[] {
                 Address,
                 68,
                 Page,
                 AddressH,
                 AddressL,
                 ReadBytes,
                 0,
                 0
                },
                ReadBytes+8, ResponseTime,
                new Handler44F(Page, AddressH, AddressL, ReadBytes));
            if (LogFunction) D44 = res;
            return res;
        }

        public FunctionResult F44(
           byte Page,
           ushort Address,
           byte ReadBytes,
           int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {
            // On a little-endian machine, index 1 is the high byte of the address.
            byte[] bytes = BitConverter.GetBytes(Address);
            return F44(Page, bytes[1], bytes[0], ReadBytes, ResponseTime);
        }

        public FunctionResult F44(
          uint Address,
          byte ReadBytes,
          int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {
            // Only the low three bytes of the uint are used, the third as the page; the top byte
            // is dropped.
            byte[] bytes = BitConverter.GetBytes(Address);
            return F44(bytes[2], bytes[1], bytes[0], ReadBytes, ResponseTime);
        }

        #endregion
        #region F45
        [System.ComponentModel.Browsable(false)]
        public FunctionResult D45 { get; private set; }
        /// <summary>
        /// Length-prefixed reply: byte 3 is the data byte count, and the frame ends at that count
        /// plus 5.
        /// </summary>
        protected class Handler45F : IExtHandler
        {
            public void NewByte(ref StatesQr state, ref int bytesCount, int nByte, byte cyrByte)
            {
                switch (nByte)
                {
                    case 1:
                    case 2: throw new NotImplementedException();

                    case 3: bytesCount = (ushort)cyrByte + 5;
                        break;
                    default:
                        if (nByte == bytesCount) state = StatesQr.end;
                        else if (nByte > bytesCount) state = StatesQr.endErrBytes;
                        break;
                }
            }
        }

        public FunctionResult F45(byte[] Bytes, int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {
            // Layout is address, function, payload length, payload and 2 CRC slots. Bytes 0 and 1
            // are overwritten by Query with the address and function code 69; 254 only sizes the
            // wait.
            byte[] Array = new byte[Bytes.Length + 5];
            Array[0] = Address;
            Array[2] = (byte)Bytes.Length;

            System.Array.Copy(Bytes, 0, Array, 3, Bytes.Length);
            var res = Query(69, Array, 254, ResponseTime, new Handler45F());
            if (LogFunction) D45 = res;
            return res;
        }

        #endregion
        #region F66
        [System.ComponentModel.Browsable(false)]
        public FunctionResult D66 { get; private set; }

        /// <summary>
        /// A function-102 reply is an 8-byte echo: bytes 3–6 repeat page, address high, address low
        /// and the written byte count, followed by two CRC bytes.
        /// </summary>
        protected class Handler66F : IExtHandler
        {
            byte[] arg;
            public Handler66F(byte Page, byte AddressH, byte AddressL, byte ReadBytes)
            {
                arg = new byte[] { Page, AddressH, AddressL, ReadBytes };
            }

            public void NewByte(ref StatesQr state, ref int bytesCount, int nByte, byte cyrByte)
            {
                switch (nByte)
                {
                    case 1:
                    case 2: throw new NotImplementedException();

                    case 3:
                    case 4:
                    case 5: if (cyrByte != arg[nByte - 3])
                        {
                            state = StatesQr.endErrBytes;
                        }
                        bytesCount = nByte;
                        break;
                    case 6: if (cyrByte != arg[nByte - 3])
                        {
                            state = StatesQr.endErrBytes;
                            bytesCount = nByte;
                        }
                        else bytesCount = 8;
                        break;
                    default:
                        if (nByte == bytesCount) state = StatesQr.end;
                        else if (nByte > bytesCount) state = StatesQr.endErrBytes;
                        break;
                }
            }
        }

        public FunctionResult F66(byte Page, byte AddressH, byte AddressL, byte[] Bytes, int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {
            // Six header bytes (address, 102, page, address high and low, length), then the data,
            // then 2 CRC slots.
            byte[] Array = new byte[Bytes.Length + 8];
            Array[0] = Address;
            Array[1] = 102;
            Array[2] = Page;
            Array[3] = AddressH;
            Array[4] = AddressL;
            Array[5] = (byte)Bytes.Length;

            System.Array.Copy(Bytes, 0, Array, 6, Bytes.Length);
            // Array[5] is the length as sent, so the handler compares against that byte value.
            var res = Query(102, Array, 8, ResponseTime, new Handler66F(Page, AddressH, AddressL, Array[5]));
            if (LogFunction) D66 = res;
            return res;
        }

        public FunctionResult F66(
           byte Page,
           ushort Address,
           byte[] Bytes,
           int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {
            byte[] bytes = BitConverter.GetBytes(Address);
            return F66(Page, bytes[1], bytes[0], Bytes, ResponseTime);
        }

        public FunctionResult F66(
          uint Address,
          byte[] Bytes,
          int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {
            byte[] bytes = BitConverter.GetBytes(Address);
            return F66(bytes[2], bytes[1], bytes[0], Bytes, ResponseTime);
        }
        #endregion
        #region F47
        [System.ComponentModel.Browsable(false)]
        public FunctionResult D47 { get; private set; }

        /// <summary>
        /// Function 71 uses the same frame and echo reply as F10.
        /// </summary>
        public FunctionResult F47(ushort Address, UInt16[] Values, int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME, Boolean broadcast = false)
        {
            var res = SaveRegisters(71, Address, Values, ResponseTime, broadcast);
            if (LogFunction) D47 = res;
            return res;
        }
        #endregion
        #region F78
        [System.ComponentModel.Browsable(false)]
        public FunctionResult D78 { get; private set; }

        public FunctionResult F78(UInt16 command, int ResponseTime = DeviceBase.DEFAULT_RESPONSE_TIME)
        {

            // The request is address, 120, command high and low, 255, 0 and 2 CRC slots; the reply
            // must echo bytes 3–6 and end at byte 8.
            byte[] comandBytes = BitConverter.GetBytes(command);
            FunctionResult res = Query(120,
                new byte[] {
                 Address,
                 120,
                 comandBytes[1],
                 comandBytes[0],
                 255,
                 0,0,0
                },
                8, ResponseTime,
                new HandlerIS(new byte[] {
                 Address,
                 120,
                 comandBytes[1],
                 comandBytes[0],
                 255,
                 0,0,0}));
            if (LogFunction) D78= res;
            return res;

        }
        #endregion
    }
}
