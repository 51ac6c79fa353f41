using System;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    public partial class dsLogs
    {
        public partial class tblLogErrDataTable
        {
            /// <summary>
            /// Добавляет запись журнала аварий из ответа устройства (F14)
            /// </summary>
            /// <param name="recordNo">Номер записи</param>
            /// <param name="offset">Начало данных записи в ответе</param>
            /// <param name="data">Ответ устройства</param>
            /// <param name="tblROM">Параметры с названиями пользователя</param>
            /// <param name="isUserName">Выводить названия пользователя</param>
            public void LoadLine(int recordNo, int offset, byte[] data, Devices.dsMemory.tblROMDataTable tblROM, bool isUserName)
            {
                throw new NotImplementedException();
            }
        }

        public partial class tblLogErrUsDataTable
        {
            /// <summary>
            /// Заполняет таблицу для вывода значениями записей журнала
            /// </summary>
            /// <param name="src">Записи журнала</param>
            /// <param name="primary">В первичных величинах</param>
            /// <param name="KTT">Коэффициент трансформации тока</param>
            /// <param name="KTN">Коэффициент трансформации напряжения</param>
            /// <param name="KTN0">Коэффициент трансформации напряжения нулевой последовательности</param>
            public void LoadVals(tblLogErrDataTable src, bool primary, double KTT, double KTN, double KTN0)
            {
                throw new NotImplementedException();
            }
        }
    }
}
