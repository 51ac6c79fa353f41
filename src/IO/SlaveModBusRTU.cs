using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
    /// <summary>
    /// Канал к устройству, работающему в этом же процессе (виртуальное устройство, Modbus RTU slave).
    /// Кадр запроса передаётся устройству событием F, кадр ответа (с CRC) возвращается запросу побайтно.
    /// </summary>
    public class SlaveModBusRTU : IChannel
    {
        /// <summary>
        /// Запрос к устройству и его ответ
        /// </summary>
        public class FEventArgs : EventArgs
        {
            public FEventArgs(byte[] query)
            {
                Query = query;
            }

            /// <summary>
            /// Кадр запроса с CRC
            /// </summary>
            public byte[] Query { get; private set; }

            /// <summary>
            /// Кадр ответа; два последних байта - место для CRC; null - ответа нет
            /// </summary>
            public byte[] Responce { get; set; }
        }

        /// <summary>
        /// Запрос к устройству
        /// </summary>
        public event EventHandler<FEventArgs> F;

        private object _loc = new object();
        private IQuery _query = null;
        private DateTime _TimeEndActive = DateTime.Now.AddMinutes(-1);

        /// <summary>
        /// Ответ с кодом исключения Modbus
        /// </summary>
        public static byte[] ResponceException(byte address, byte function, byte code)
        {
            return new byte[] { address, (byte)(function | 0x80), code, 0, 0 };
        }

        /// <summary>
        /// CRC-16 Modbus кадра без двух последних байт
        /// </summary>
        public static ushort CRC(byte[] bytes, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= bytes[i];
                for (int n = 0; n < 8; n++)
                {
                    if ((crc & 1) == 1) crc = (ushort)((crc >> 1) ^ 0xA001);
                    else crc >>= 1;
                }
            }
            return crc;
        }

        /// <summary>
        /// Адрес устройства
        /// </summary>
        public byte Address { get; set; }

        public bool busy
        {
            get { lock (_loc) return _query != null; }
        }

        public IDevice ActiveDevice
        {
            get { lock (_loc) return _query == null ? null : _query.CurrentDevice; }
        }

        public DateTime TimeEndActive
        {
            get { lock (_loc) return _TimeEndActive; }
        }

        public double Frame { get { return 11; } }

        public double Speed { get { return 115200; } }

        /// <summary>
        /// Ответ устройства на кадр запроса: null, если устройство не отвечает
        /// (чужой адрес, ошибка CRC, широковещательный запрос, нет обработчика)
        /// </summary>
        public byte[] Answer(byte[] query)
        {
            if (query.Length < 4) return null;
            ushort crc = CRC(query, query.Length - 2);
            if (query[query.Length - 2] != (byte)crc || query[query.Length - 1] != (byte)(crc >> 8)) return null;
            if (query[0] != Address && query[0] != 0) return null;
            FEventArgs e = new FEventArgs((byte[])query.Clone());
            try
            {
                if (F != null) F(this, e);
            }
            catch
            {
                e.Responce = ResponceException(query[0], query[1], 4);
            }
            if (query[0] == 0 || e.Responce == null || e.Responce.Length < 4) return null;
            byte[] resp = (byte[])e.Responce.Clone();
            crc = CRC(resp, resp.Length - 2);
            resp[resp.Length - 2] = (byte)crc;
            resp[resp.Length - 1] = (byte)(crc >> 8);
            return resp;
        }

        public bool Query(IQuery Item)
        {
            lock (_loc)
            {
                if (_query != null) return false;
                _query = Item;
            }
            Item.Reset += query_Reset;
            byte[] resp = Answer(Item.Item);
            if (resp != null)
            {
                try
                {
                    foreach (byte b in resp)
                    {
                        lock (_loc) if (_query != Item) break;
                        Item.NewByte(b);
                    }
                }
                catch { }
            }
            lock (_loc) _TimeEndActive = DateTime.Now;
            return true;
        }

        private void query_Reset(object sender, EventArgs e)
        {
            IQuery item = (IQuery)sender;
            item.Reset -= query_Reset;
            lock (_loc) if (_query == item) _query = null;
        }
    }
}
