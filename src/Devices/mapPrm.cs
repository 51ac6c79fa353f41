using System;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public abstract class mapPrm : QueryResult, IUpdate
    {

        /// <summary>
        /// Устройсмтво, к которому приходят запросы 
        /// </summary>
        protected Device _Dew;

        /// <summary>
        /// Имя параметра
        /// </summary>
        string nm;


        /// <summary>
        /// Быйтэ, получаемые в результам последнего обновления значения параметра
        /// </summary>
        protected byte[] data = new byte[0];

        /// <summary>
        /// Ключ, для блокироврки класса при многопоточности
        /// </summary>
        protected object keyLoc = new object();


        /// <param name="device">Устройство, с которым происходит обмен данными</param>
        /// <param name="prmID">Имя параметра</param>
        public mapPrm(Device device, string prmID)
        {
            _Dew = device;
            ID = prmID;
        }

        /// <summary>
        /// Имя параметра
        /// </summary>
        public string ID {get{return nm;} protected set{nm = value;}}

        /// <summary>
        /// кэшированное значение из конфигурации
        /// </summary>
        map.ItemMap prm = null;

        /// <summary>
        /// обнуление кэша
        /// </summary>
        private void resetConfig(object sender, EventArgs e)
        {
            prm = null;
        }

        /// <summary>
        /// Обновляет значение параметра
        /// </summary>
        public virtual void upbate()
        {
            if (prm == null) prm = curConfig.map.getItem(ID);
            

            //пытаемся обновить
            if (prm.Length > 0)
            {
                if (data.Length == 0) data = new byte[prm.Length];

                IO.ModBus_RTU.FunctionResult res = _Dew.F44(prm.Address, (byte)prm.Length, IO.ModBus_RTU.DeviceBase.DEFAULT_RESPONSE_TIME);
                lock (keyLoc)
                {
                    if (res.Result == MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.FunctionResults.OKQuery)
                    {
                        //вычитаем из кол-ва байт в массиве -  адрес устройсмтва, код функции, коробочку, начальный адрес, кол-во байт, CRC
                        if (res.Data.Length == prm.Length + 8)
                        {
                            System.Array.Copy(res.Data, 6, data, 0, prm.Length);
                            init(res);
                        }
                        else
                        {
                            init("Из канала связи поступили данные, которые невозможно интерпретировать");
                        }
                    }
                    else init(res);
                }
            }
            else
            {
                lock (keyLoc)
                {
                    init("Параметра «" + ID + "» нет в карте памяти");
                    data = new byte[0];
                }
            }
        }
    }
}
