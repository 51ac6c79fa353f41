using System;

namespace MONITOR_PRIROVIA_DZ.toXML
{
    public partial class dsImportXML
    {
        public partial class tblDataDataTable
        {
            /// <summary>
            /// Заполняет таблицу параметрами файла, проверенными по карте памяти
            /// </summary>
            public void Load(dsUstToXML.datasDataTable datas)
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Переносит принятые значения в считанные данные для записи в устройство
            /// </summary>
            public void UpdateROM(Devices.dsMemory ds)
            {
                throw new NotImplementedException();
            }
        }
    }
}
