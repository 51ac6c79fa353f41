using System.ComponentModel;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    public interface IAnalogValue : IQueryResult, INotifyPropertyChanged, IUpdate
    {
        /// <summary>
        /// Значение аналогового параметра
        /// </summary>
        float value { get; }
        /// <summary>
        /// Строковое представление значения
        /// </summary>
        string strValue { get; }
        /// <summary>
        /// Формат для вывода
        /// </summary>
        string format { get; set; }
        /// <summary>
        /// длина в байтах значения в Modbus регистре
        /// </summary>
        int baseLength { get; }
        /// <summary>
        /// Длина дробной части 0..3
        /// </summary>
        int fractional { get;}
        /// <summary>
        /// Наименование параметра/слово которое характеризует параметр
        /// </summary>
        string name { get; }
        /// <summary>
        /// вернёт без перестановок байт массив значений принятых из буфера
        /// </summary>
        /// <returns></returns>
        byte[] GetBaseValue();
        void upbate(FunctionResult res, ushort FirstAddress);
    }
}
