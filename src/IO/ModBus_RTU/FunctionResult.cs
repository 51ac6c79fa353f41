using System;

namespace MONITOR_PRIROVIA_DZ.IO.ModBus_RTU {
    /// <summary>
    /// результат чтения или записи функцции модбас
    /// </summary>
    public class FunctionResult {

        #region функции расчета и получения сообщения по коду ошибки модбас
           /// <summary>
           /// функции расчета и получения сообщения по коду ошибки модбас
           /// </summary>
           /// <param name="code"></param>
           /// <returns></returns>
           public virtual string ModbusErrMessage(byte code) {
               switch (code)
               {
                   case 0x1: return "Код функции не может быть обработан на устройстве";
                   case 0x2: return "Адрес данных, указанный в запросе, не доступен";
                   case 0x3: return "Величина, содержащаяся в поле данных запроса, является недопустимой";
                   case 0x4: return "Невосстанавливаемая ошибка имела место, пока подчинённый пытался выполнить затребованное действие";
                   case 0x5: return "Устройство приняло запрос и обрабатывает его, но это требует много времени*";
                   case 0x6: return "Устройство занято обработкой команды*";
                   case 0x7: return "Устройство не может выполнить программную функцию, принятую в запросе";
                   case 0x8: return "Устройство пытается читать расширенную память, но обнаружил ошибку паритета";
                   default: return "Неопределенно сообщение для кода ошибки "+code.ToString();
               }
           }
           #endregion


        /// <summary>
        /// Данные ответа в формате ответа ,для байтов программирования адреса на линии rs-485+1
        /// </summary>
        public virtual byte[] Data { get; private set; }
        /// <summary>
        /// время получения
        /// </summary>
        public virtual DateTime Time { get;  private set; }
        /// <summary>
        /// результат чтения ответа
        /// </summary>
        public virtual FunctionResults Result { get;  private set; }
        public virtual string MessageErrorModbus
        {
            get
            {
                try
                {

                   
                    if (Result == FunctionResults.ErrModbys)
                        return ModbusErrMessage(Data[2]);
                    else return "";
                }
                catch (Exception e)
                {
                    return "try"+e.Message;
                }
                
            }
        }

        /// <summary>
        /// канал с ошибкой при FunctionResults.ErrChannel
        /// </summary>
        public virtual IErrChannel ErrChannel { get; private set; }
        /// <summary>
        /// Резальтат транзакции
        /// </summary>
        /// <param name="result"></param>
        /// <param name="data"></param>
        /// <param name="time"></param>
        public FunctionResult(FunctionResults result, byte[] data, DateTime time,IErrChannel errChannel) {
            Result = result;
            Data = data;
            Time = time;
            this.ErrChannel = errChannel;
        }

        /// <summary>
        /// Резальтат транзакции
        /// </summary>
        /// <param name="errChannel"></param>
        public FunctionResult(IErrChannel errChannel)
        {
            Result = FunctionResults.ErrChannel;
            Data = new byte[0];
            Time = DateTime.Now;
            this.ErrChannel = errChannel;
        }

        /// <summary>
        /// Резальтат транзакции
        /// </summary>
        /// <param name="result"></param>
        /// <param name="data"></param>
        public FunctionResult(FunctionResults result, byte[] data)
        {
            Result = result;
            Data = data;
            Time = DateTime.Now;
            this.ErrChannel = null;
        }

        /// <summary>
        /// Резальтат транзакции
        /// </summary>
        /// <param name="result"></param>
        public FunctionResult(FunctionResults result)
        {
            Result = result;
            Data = new byte[0];
            Time = DateTime.Now;
            this.ErrChannel = null;
        }
        /// <summary>
        /// Резальтат транзакции
        /// </summary>
        public FunctionResult()
        {
            Result = FunctionResults.NoQuery;
            Data = new byte[0];
            Time = DateTime.Now;
            this.ErrChannel = null;
        }
    }
}
