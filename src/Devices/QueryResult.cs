/*
 * A shared base for device query results that records an outcome code, a timestamp and a display
 * message, which derived types expose through IQueryResult. Every constructor delegates to an
 * overload of the virtual init, and each overload fills Result, Time and Message in its own way.
 * init(FunctionResult) maps a lower-level Modbus RTU function outcome onto a QueryResults value
 * and a message for derived classes to call. The properties are readable by anyone but settable
 * only from this class and its subclasses.
 */
using System;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public abstract class QueryResult:IQueryResult
    {
        private QueryResults _result;
        private DateTime _time;
        private string _message;

        /// <summary>
        /// Any error text makes the result Err and stamps the current time; e.g. passing "timeout"
        /// gives Result = Err, Message = "timeout".
        /// </summary>
        public QueryResult(string errMessage)
        {
            init(errMessage);
        }

        public QueryResult(QueryResults result)
        {
            init(result);
        }

        public QueryResult(QueryResults result,DateTime time,string message)
        {
            init(result, time, message);
        }

        /// <summary>
        /// A fresh result with no query made reads as NoQuery with its fixed message.
        /// </summary>
        public QueryResult()
        {
            init(QueryResults.NoQuery);
        }

        /// <summary>
        /// Because init is virtual, a derived override runs here, before the derived constructor
        /// body.
        /// </summary>
        protected virtual void init(string errMessage)
        {
            Time = DateTime.Now;
            Message = errMessage;
            Result = QueryResults.Err;
        }

        protected virtual void init(QueryResults result)
        {
            Time = DateTime.Now;
            Result = result;

            // The switch has no default, so a value without a case, such as Err, leaves Message as
            // it was (null on a new object).
            switch(result)
            {
                case QueryResults.NoAnswer:
                    Message = "Нет ответа устройства";
                    break;
                case QueryResults.NoQuery:
                    Message = "Запрос данной информации не выполнялся";
                    break;
                case QueryResults.Busy:
                    Message = "Канал занят выполнением другой команды";
                    break;
                case QueryResults.OK:
                    Message = "";
                    break;

            }
        }

        /// <summary>
        /// The nested init calls reset Time to DateTime.Now, so Time is assigned again after the
        /// switch to keep the function's own timestamp. A FunctionResults value without a case
        /// changes only Time.
        /// </summary>
        protected virtual void init(FunctionResult res)
        {
            Time = res.Time;

            switch (res.Result )
            {
                // A Modbus exception becomes an Err carrying the device's error text.
                case FunctionResults.ErrModbys:
                    init(res.MessageErrorModbus);
                    break;
                case FunctionResults.NoAnswer:
                    init(QueryResults.NoAnswer);
                    break;
                // Both busy variants collapse into the single Busy outcome.
                case FunctionResults.BusyChannel:
                case FunctionResults.Busy:
                    init(QueryResults.Busy);
                    break;
                case FunctionResults.ErrBytes:
                    init("Из канала связи поступили данные, которые невозможно интерпретировать");
                    break;
                case FunctionResults.ErrChannel:
                    init(res.ErrChannel.Message);
                    break;
                case FunctionResults.ErrCRC:
                    init("Ошибка CRC");
                    break;
                case FunctionResults.OKQuery:
                    init(QueryResults.OK);
                    break;
            }
            Time = res.Time;
        }

        protected virtual void init(QueryResults result, DateTime time, string message)
        {
            Result = result;
            Time = time;
            Message = message;
        }

        public virtual QueryResults Result
        {
            get { return _result; }
            protected set { _result = value; }
        }

        public virtual DateTime Time
        {
            get { return _time; }
            protected set { _time = value; }
        }

        public virtual string Message
        {
            get { return _message; }
            protected set { _message = value; }
        }
    }
}
