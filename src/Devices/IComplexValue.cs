using System.Drawing;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    #region Интерфейс для свойств отображаемых на виде
    public interface IComplexValue:IUpdate
    {
        /// <summary>
        /// Тип величины для отработки одинаковых действий для той же величины на др устройстве
        /// </summary>
        aMagnitudeTypes magnitudeType { get; }
        /// <summary>
        /// Значение на виде
        /// </summary>
        IAnalogValue Value { get; }
        /// <summary>
        /// Значение фазы
        /// </summary>
        IAnalogValue Angle { get; }
        /// <summary>
        /// Видимость отображённого в атрибутах формы
        /// </summary>
        bool Visible { get; set; }
        /// <summary>
        /// название параметра
        /// </summary>
        string Name { get; }
        /// <summary>
        /// значение параметра
        /// задаётся в формате 0, 0.0, 0. и т.п. выдаётся строка в необходимом формате, в зависимости от количества символов после точки
        /// </summary>
        string FormatValueS { get; set; }
        /// <summary>
        /// формат угла
        /// </summary>
        string FormatAngle { get; set; }
        /// <summary>
        /// Значение  для первичных в киловольтах, либо кило-амперах
        /// </summary>
        string FormatValuePrim { get; set; }
        string strValue { get; }
        string strAngle { get; }
        /// <summary>
        /// выводить в первичных величинах
        /// </summary>
        bool Primary { get; set; }
        /// <summary>
        /// Группа на виде
        /// </summary>
        int Group { get; set; }
        /// <summary>
        /// видимость на упрощённом виде
        /// </summary>
        bool VisibleC { get; set; }
        Color Color { get; set; }
        /// <summary>
        /// Берем параметры базовой ячейки
        /// </summary>
        IComplexValue BaseHome { get; set; }
        IComplexValue BaseEnd { get; set; }
        /// <summary>
        /// возвращает true если есть базовый - значит это тыловое значение
        /// </summary>
        bool IsBase { get; }
    }
    #endregion
}
