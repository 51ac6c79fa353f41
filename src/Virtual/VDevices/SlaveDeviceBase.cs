/*
 * Virtual Modbus RTU slave backed by a byte stream. It creates a SlaveModBusRTU channel and
 * subscribes to its F event. Function 68 reads the stream and function 102 writes it, both at a
 * 24-bit address, and every other function goes to the overridable handlerModbusFunction. Both
 * constructors set memoryLength before initChannel, and Dispose unhooks the channel and disposes
 * the stream.
 */
using System;
using System.IO;


using MONITOR_PRIROVIA_DZ.IO;

namespace MONITOR_PRIROVIA_DZ.Virtual.VDevices {
    public class SlaveDeviceBase : IDisposable {
      
      protected Stream memory;
      protected SlaveModBusRTU ChannelInternal;
      
      public virtual int memoryLength { get;  protected set; }
      
      public SlaveDeviceBase(int memoryLength = 0x100000 /*1 Mb*/){
        this.memoryLength = memoryLength;
        memory = new MemoryStream(new Byte[memoryLength]);
        initChannel();
      }
      
      /// <summary>
      /// The given stream is used as is and is disposed by Dispose; memoryLength is not compared
      /// with the stream's real length.
      /// </summary>
      public SlaveDeviceBase(Stream memory, int memoryLength = 0x100000/*1 Mb*/) {
        this.memoryLength = memoryLength;
        this.memory = memory;
        initChannel();
      }

      protected void initChannel()
      {
          ChannelInternal = new SlaveModBusRTU();
          ChannelInternal.F += new EventHandler<SlaveModBusRTU.FEventArgs>(Channel_F);
      }
      
      public virtual string Text { get; set; }
      public virtual int Number { get; set; }
      public virtual String IdDevice { 
          
          get { return "Virtual SlaveDeviceBase"; } 
      }
        
      public virtual string fileMemory { get;  protected set; }     // имя файла с данными
      
      public IChannel Channel {
          get { return ChannelInternal; }
      }
      
      public virtual byte Address { 
          get { return ChannelInternal.Address; } 
          set { 
            ChannelInternal.Address = value; 
          } 
      }
      
      /// <summary>
      /// Empty here, so unhandled functions get no e.Responce assigned by this class.
      /// </summary>
      protected virtual void handlerModbusFunction(SlaveModBusRTU.FEventArgs e) {
          
      }
      
      void Channel_F(object sender, SlaveModBusRTU.FEventArgs e) {
          
          // Query[1] is the function code, Query[2..4] the start address from high to low byte,
          // and Query[5] the byte count; for example 01 20 00 gives 0x12000.
          switch (e.Query[1]) {
          case 68: 
              if (e.Query.Length == 8) {
                  // Answers with code 2 when the page byte is over 0xF, the count is over 0x80,
                  // the block crosses a 64 KiB boundary (0x100*Q[3]+Q[4]+Q[5] above 0x10000) or
                  // the start is not below memoryLength.
                  if ((e.Query[2] <= 0xF) &&
                  (e.Query[5] <= 0x80) &&
                  ((0x100 * e.Query[3] + e.Query[4] + e.Query[5]) <= 0x10000) &&
                  ((0x10000 * e.Query[2] + 0x100 * e.Query[3] + e.Query[4]) < memoryLength)) {
                      
                      // The response holds the six echoed header bytes, then the data, then two
                      // trailing bytes left zero here.
                      e.Responce = new byte[e.Query[5] + 0x8];
                      Array.Copy(e.Query, e.Responce, 6);
                      
                      memory.Seek(0x10000 * e.Query[2] + 0x100 * e.Query[3] + e.Query[4], SeekOrigin.Begin);
                      memory.Read(e.Responce, 6, e.Query[5]);
                  
                  } else e.Responce = SlaveModBusRTU.ResponceException(e.Query[0], e.Query[1], 2);
              } else e.Responce = SlaveModBusRTU.ResponceException(e.Query[0], e.Query[1], 1);
          break;
          
          case 102: 
              // The length must equal count+8 and exceed 8, so a write carries at least one data
              // byte; any other length gets code 1.
              if (e.Query.Length > 8 &&
              e.Query.Length == e.Query[5] + 8) {
                  if ((e.Query[2] <= 0xF) &&
                  (e.Query[5] <= 0x80) &&
                  ((0x100 * e.Query[3] + e.Query[4] + e.Query[5]) <= 0x10000) &&
                  ((0x10000 * e.Query[2] + 0x100 * e.Query[3] + e.Query[4] + e.Query[5]) <= memoryLength)) {
                  
                      memory.Seek(0x10000 * e.Query[2] + 0x100 * e.Query[3] + e.Query[4], SeekOrigin.Begin);
                      memory.Write(e.Query, 6, e.Query[5]);
                      // Acknowledges with the six echoed header bytes plus two zero bytes and no
                      // data.
                      e.Responce = new Byte[8];
                      Array.Copy(e.Query, e.Responce, 6);
                  } else e.Responce = SlaveModBusRTU.ResponceException(e.Query[0], e.Query[1], 2);
              } else e.Responce = SlaveModBusRTU.ResponceException(e.Query[0], e.Query[1], 1);
          break;
          
          default:
              handlerModbusFunction(e);
          break;
          }
      }
     
      public virtual void Dispose() {
          if (ChannelInternal != null) {
              ChannelInternal.F -= Channel_F;
              ChannelInternal = null;
          }
          memory.Dispose();
      }
    }
}
