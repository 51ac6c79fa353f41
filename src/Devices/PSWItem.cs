namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Пароль устройства и результат его чтения
    /// </summary>
    public class PSWItem
    {
        public PSWItem(IQueryResult result, string psw)
        {
            this.result = result;
            this.psw = psw;
        }

        public IQueryResult result { get; private set; }

        public string psw { get; private set; }
    }
}
