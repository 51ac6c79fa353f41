namespace MONITOR_PRIROVIA_DZ.Memo.Indicators
{
    public interface IIndicator
    {
        /// <summary>
        /// Текущее состояние ПЛК
        /// </summary>
        int state
        {
            get;
            set;
        }

    }
}
