/*
 * Event data that carries one IErrChannel, fixed by the constructor and read-only to handlers.
 */
using System;

namespace MONITOR_PRIROVIA_DZ.IO
{
	public class ErrChannelEventArgs : EventArgs
	{
		private IErrChannel _errChannel;

		public ErrChannelEventArgs(IErrChannel errChannel)
		{
			ErrChannel = errChannel;
		}

		public IErrChannel ErrChannel
		{
			get { return _errChannel; }
			private set { _errChannel = value; }
		}
	}
}
