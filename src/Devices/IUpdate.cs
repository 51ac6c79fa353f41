namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Интерфейс вида класса, предоставляющего запрос на обновление данных после обработки им ответа на предыдущий запрос 
    /// </summary>
    public interface IUpdate
    {
        void upbate();
    }
}
