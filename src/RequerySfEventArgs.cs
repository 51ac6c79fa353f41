/*
 * Event arguments that carry an InfoRequerySf, so handlers receive the requery flags with the
 * event.
 */
namespace MONITOR_PRIROVIA_DZ
{
    using System;

    public class RequerySfEventArgs : EventArgs
    {
        public RequerySfEventArgs(InfoRequerySf info)
        {
            Info = info;
        }

        public InfoRequerySf Info { get; protected set; }
    }
}
