namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Делегат серии для обработки данных об изменении статусов входов-выходов
    /// </summary>
    /// <param name="sender">Объект, инициализирующий событие</param>
    /// <param name="e">данные в соответствии с форматом <see cref="DiscreteSignalsChangesEventArgs"/></param>
    public delegate void DiscreteSignalsChangesDelegate(object sender, DiscreteSignalsChangesEventArgs e);
}
