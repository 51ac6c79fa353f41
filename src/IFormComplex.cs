using System;

namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Интерфейс для форм в которых реадьно загрузить сразу все данные. Например из-за сложности запросов. И в этом случае форма получает сигнал на то чтоб обновить все данные
    /// </summary>
    public interface IFormComplex : IRequeryForm
    {
        /// <summary>
        /// Событие запроса на обновление только одного блока данных.
        /// </summary>
        event EventHandler<RequerySfEventArgs> RequerySF;
    }
}
