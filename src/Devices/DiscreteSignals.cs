/*
 * Abstract base for a numbered range of discrete signals. Subclasses supply the indexer, set
 * NumberSignalFirst and Count, and call OnDiscreteSignalsChanges to publish a batch of changes.
 */
using System.Data;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Базовый класс группы дискретных сигналов
    /// </summary>
    public abstract class DiscreteSignals : IDiscreteSignals
    {
        public event DiscreteSignalsChangesDelegate DiscreteSignalsChanges;

        protected void OnDiscreteSignalsChanges(DiscreteSignalChange[] changes)
        {
            DiscreteSignalsChangesDelegate handler = DiscreteSignalsChanges;
            if (handler != null) handler(this, new DiscreteSignalsChangesEventArgs(changes));
        }

        public abstract IDiscreteSignal this[int NumberSignal] { get; }

        public int NumberSignalFirst { get; protected set; }

        public int NumberSignalLast
        {
            // For example, first 10 and Count 8 give 17. Count 0 gives first minus one.
            get { return NumberSignalFirst + Count - 1; }
        }

        public int Count { get; protected set; }

        /// <summary>
        /// By default nothing is updated and false is returned.
        /// </summary>
        public virtual bool UpdateSets(int NumberSignal)
        {
            return false;
        }

        public virtual bool UpdateSets(DataTable tblSets)
        {
            return false;
        }
    }
}
