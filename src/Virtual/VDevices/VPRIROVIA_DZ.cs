/*
 * Emulates a Modbus RTU slave on top of a seekable memory image, where page p starts at p·0x10000.
 * handlerModbusFunction dispatches each query by its function byte. Register reads (0x03) and
 * writes (0x47) in 0xF000..0xFFFF go through registerAddress into page 15. Coil 0xF901 (0x05)
 * clears three registers, 0x14 serves fault-log records from page 1 through FaultRecordAddress,
 * and 0x78 runs commands such as the oscillograph start. Every stream access goes through
 * readBytes/writeBytes, and values are stored two bytes per register, high byte first.
 */
using System;
using System.IO;

using MONITOR_PRIROVIA_DZ.IO;

namespace MONITOR_PRIROVIA_DZ.Virtual.VDevices {
    /// <summary>
    /// Виртуальное устройство ПРИРОВИА-ДЗ над образом памяти (страница p по смещению p·0x10000).
    /// F44/F66 обслуживает SlaveDeviceBase; регистры 0xF000..0xFFFF (F03, F47) хранятся в странице 15
    /// по смещению (регистр − 0xF000)·2, старшим байтом вперёд; F14 - записи журнала аварий страницы 1.
    /// </summary>
    public class VPRIROVIA_DZ : SlaveDeviceBase {

      public const int PAGE_REGISTERS = 0xF;

      /// <summary>
      /// The default 0x100000 covers 16 pages of 0x10000 bytes, which reaches exactly to the end of
      /// register page 15.
      /// </summary>
      public VPRIROVIA_DZ(Stream memory, int memoryLength = 0x100000)
          : base(memory, memoryLength) {
      }

      /// <summary>
      /// Виртуальное устройство над файлом образа памяти (без буфера: каждая запись сразу в файле)
      /// </summary>
      public VPRIROVIA_DZ(string file)
          : base(new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.Read, 1)) {
          fileMemory = file;
      }

      protected byte[] readBytes(int address, int count) {
          byte[] data = new byte[count];
          // Seek and Read must not be split by another thread moving the shared position, so both
          // run under one lock.
          lock (memory) {
              memory.Seek(address, SeekOrigin.Begin);
              memory.Read(data, 0, count);
          }
          return data;
      }

      protected void writeBytes(int address, byte[] data) {
          lock (memory) {
              memory.Seek(address, SeekOrigin.Begin);
              memory.Write(data, 0, data.Length);
              // The stream is flushed after every write, so the image on disk follows each change.
              memory.Flush();
          }
      }

      protected static int registerAddress(int register) {
          // For example, 0xF14A maps to 0xF0000 + 0x14A·2 = 0xF0294, and 0xFFFF maps to 0xF1FFE,
          // which is still inside page 15.
          return PAGE_REGISTERS * 0x10000 + (register - 0xF000) * 2;
      }

      /// <summary>
      /// Значение регистра 0xF000..0xFFFF
      /// </summary>
      public ushort GetRegister(int register) {
          byte[] b = readBytes(registerAddress(register), 2);
          // Bytes 0x12, 0x34 give 0x1234.
          return (ushort)(b[0] * 256 + b[1]);
      }

      public void SetRegister(int register, ushort value) {
          writeBytes(registerAddress(register), new byte[] { (byte)(value >> 8), (byte)value });
      }

      protected override void handlerModbusFunction(SlaveModBusRTU.FEventArgs e) {
          byte[] q = e.Query;
          switch (q[1]) {
          case 0x03:
              // An 8-byte query holds address, function, start (2 bytes), count (2 bytes) and CRC
              // (2 bytes).
              if (q.Length != 8) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 1); break; }
              int first = q[2] * 256 + q[3];
              int count = q[4] * 256 + q[5];
              // With first = 0xFFF0, count 16 ends exactly at 0x10000, while 17 is rejected. The
              // 125 cap keeps the byte count at or below 250.
              if (first < 0xF000 || count < 1 || count > 125 || first + count > 0x10000) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 2); break; }
              // The five extra bytes are address, function, byte count and two trailing CRC bytes,
              // which stay zero here.
              e.Responce = new byte[count * 2 + 5];
              e.Responce[0] = q[0];
              e.Responce[1] = q[1];
              e.Responce[2] = (byte)(count * 2);
              for (int i = 0; i < count; i++) {
                  ushort v = readRegister(first + i);
                  e.Responce[3 + i * 2] = (byte)(v >> 8);
                  e.Responce[4 + i * 2] = (byte)v;
              }
              break;
          case 0x47:
              // The query is address, function, start, quantity, byte count q[6], data and CRC.
              // Its length must therefore be q[6] + 9, and q[6] must equal 2·quantity, e.g. 2
              // registers → q[6] = 4, length 13.
              if (q.Length < 11 || q.Length != q[6] + 9 || q[6] != (q[4] * 256 + q[5]) * 2) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 1); break; }
              int start = q[2] * 256 + q[3];
              if (start < 0xF000 || start + q[6] / 2 > 0x10000) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 2); break; }
              byte[] values = new byte[q[6]];
              Array.Copy(q, 7, values, 0, values.Length);
              // The data bytes are copied as they are, so the query's high-byte-first order lands
              // directly in the image.
              writeBytes(registerAddress(start), values);
              e.Responce = new byte[8];
              // The reply echoes address, function, start and quantity, and leaves the CRC bytes
              // zero.
              Array.Copy(q, e.Responce, 6);
              break;
          case 0x05:
              if (q.Length != 8) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 1); break; }
              // Any value other than 0xFF in q[4] is still acknowledged, but changes nothing.
              if (q[2] * 256 + q[3] != 0xF901) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 2); break; }
              if (q[4] == 0xFF) {
                  // квитирование: сброс признаков "Сработала"
                  for (int r = 0xF14A; r <= 0xF14C; r++) SetRegister(r, 0);
              }
              e.Responce = new byte[8];
              Array.Copy(q, e.Responce, 6);
              break;
          case 0x14:
              e.Responce = readFileRecords(q);
              break;
          case 0x78:
              if (q.Length != 8) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 1); break; }
              if (!command(q[2] * 256 + q[3])) { e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 2); break; }
              e.Responce = new byte[8];
              Array.Copy(q, e.Responce, 6);
              break;
          default:
              e.Responce = SlaveModBusRTU.ResponceException(q[0], q[1], 1);
              break;
          }
      }

      /// <summary>
      /// Значение регистра для F03; 0xF14D - число записей журнала аварий ($LOGFL_RECORDSAMOUNT страницы 1)
      /// </summary>
      protected virtual ushort readRegister(int register) {
          // F03 reads 0xF14D from page 1's record counter instead of page 15, so an F47 write to
          // 0xF14D lands in page 15 but is never seen by F03.
          if (register == 0xF14D) {
              byte[] b = readBytes(0x10000 + (int)Devices.curConfig.map1.getItem("$LOGFL_RECORDSAMOUNT").Address, 2);
              return (ushort)(b[0] * 256 + b[1]);
          }
          return GetRegister(register);
      }

      /// <summary>
      /// Адрес в образе записи n (1..) журнала аварий: $LOGFL_ZAP01 страницы 1 + (n - 1)·128; -1 - записи нет
      /// </summary>
      public static int FaultRecordAddress(int n) {
          // The record count is the number of items map1.getItems returns for "$LOGFL_ZAP".
          int records = Devices.curConfig.map1.getItems(new string[] { "$LOGFL_ZAP" }).Length;
          if (n < 1 || n > records) return -1;
          // Each record takes 128 bytes (64 registers), so record 3 starts 256 bytes after
          // $LOGFL_ZAP01.
          return 0x10000 + (int)Devices.curConfig.map1.getItem("$LOGFL_ZAP01").Address + (n - 1) * 128;
      }

      /// <summary>
      /// F14: файл n - запись n журнала аварий (64 регистра)
      /// </summary>
      protected byte[] readFileRecords(byte[] q) {
          // The query is address, function, byte count q[2], a set of 7-byte sub-requests and CRC,
          // so its length is q[2] + 5. At least one sub-request makes the minimum 12.
          if (q.Length < 12 || q.Length != q[2] + 5 || q[2] % 7 != 0) return SlaveModBusRTU.ResponceException(q[0], q[1], 3);
          // Byte 2 is a placeholder for the response length, which is filled in once all
          // sub-requests are read.
          System.Collections.Generic.List<byte> r = new System.Collections.Generic.List<byte>() { q[0], q[1], 0 };
          for (int i = 3; i < q.Length - 2; i += 7) {
              int address = FaultRecordAddress(q[i + 1] * 256 + q[i + 2]);
              int record = q[i + 3] * 256 + q[i + 4], length = q[i + 5] * 256 + q[i + 6];
              // The record number is a register offset inside the 64-register record, e.g. record
              // 60 with length 4 passes and length 5 fails.
              if (q[i] != 6 || address < 0 || length < 1 || record + length > 64) return SlaveModBusRTU.ResponceException(q[0], q[1], 2);
              // The sub-response length counts the data bytes plus the reference-type byte.
              r.Add((byte)(length * 2 + 1));
              r.Add(6);
              r.AddRange(readBytes(address + record * 2, length * 2));
          }
          // Rejecting more than 253 bytes keeps r.Count − 3 at or below 250, which fits the length
          // byte.
          if (r.Count > 253) return SlaveModBusRTU.ResponceException(q[0], q[1], 2);
          r[2] = (byte)(r.Count - 3);
          r.Add(0);
          r.Add(0);
          return r.ToArray();
      }

      /// <summary>
      /// Пуск осциллографа: новая осциллограмма (число в 0xF300, время пуска k-й в 0xF301 + 3·(k - 1)
      /// как часы 0xF140..0xF142; не более 16, при переполнении стирается самая старая)
      /// </summary>
      protected void startOscillograph() {
          // The stored count is clamped, so a value above 16 is treated as full.
          int count = Math.Min((int)GetRegister(0xF300), 16);
          if (count == 16) {
              // When full, slots 2..16 (15 slots of 3 registers, 90 bytes) move down one slot,
              // dropping the oldest.
              writeBytes(registerAddress(0xF301), readBytes(registerAddress(0xF304), 15 * 6));
              count = 15;
          }
          // The clock registers 0xF140..0xF142 (6 bytes) fill the next free slot, e.g. count 2 →
          // 0xF307.
          writeBytes(registerAddress(0xF301 + 3 * count), readBytes(registerAddress(0xF140), 6));
          SetRegister(0xF300, (ushort)(count + 1));
      }

      /// <summary>
      /// Команда F78; false - неизвестная команда
      /// </summary>
      protected virtual bool command(int code) {
          switch (code) {
          case 0x01FE: // стирание осциллограмм
              // Only the count is reset; old start times stay in their slots until they are
              // overwritten.
              SetRegister(0xF300, 0);
              return true;
          case 0x03FC: // пуск осциллографа
              startOscillograph();
              return true;
          case 0x02FD: // применение уставок: счётчик изменений настроек (младший байт 0xF144)
              ushort v = GetRegister(0xF144);
              // Only the low byte is incremented and it wraps, e.g. 0x12FF becomes 0x1200.
              SetRegister(0xF144, (ushort)((v & 0xFF00) | ((v + 1) & 0xFF)));
              return true;
          }
          return false;
      }
    }
}
