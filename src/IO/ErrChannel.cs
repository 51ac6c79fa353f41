/*
 * Immutable error record for IErrChannel; number, message and exception are set once in the
 * constructor, since the setters are private.
 */
using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
  
  public class ErrChannel : IErrChannel
  {

      public ErrChannel(int number, string message, Exception sysException) {
        Number = number;
        Message = message;
        SysException = sysException;
      }

      #region IErrChannel Members

      public int Number { get; private set; }

      public string Message { get; private set; }

      public Exception SysException { get; private set; }

      #endregion


  }
  
}
