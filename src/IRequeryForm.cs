namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Включает интерфейсы обновления форм. Тоесть форма которая может передать отмеченные позиции
    /// совместно с командой обновления
    /// </summary>
    public interface IRequeryForm
    {
        /// <summary>
        /// Метод Реквери иммитирует доступ к содержимому формы. Оформить позиции для обновления - отметить чекбоксы
        /// Если requery false  update true и updateAll true - обновить все
        /// Если requery false  update true и updateAll false - обновить отмеченные
        /// Если requery true  update false -коммит данных. Без обновления
        /// </summary>
        bool Requery(bool update, bool updateAll);

        /// <summary>
        /// В момент выполнения вызова Реквери устанавливается флаг Тру, когда процесс обновления закончен сбрасывается в Файл
        /// (особеность, что, он устанавливается навзодми, например, через DataEvent)
        /// </summary>
        bool isRequery();
    }
}
