using System;

namespace MONITOR_PRIROVIA_DZ.Analysis
{
    public partial class dsReport
    {
        public partial class tblDIDataTable
        {
            /// <summary>
            /// Заполняет назначения DI по считанным настройкам
            /// </summary>
            public void Load(Devices.dsMemory ds)
            {
                throw new NotImplementedException();
            }
        }

        public partial class tblKLDataTable
        {
            /// <summary>
            /// Заполняет назначения KL по считанным настройкам
            /// </summary>
            public void Load(Devices.dsMemory ds)
            {
                throw new NotImplementedException();
            }
        }

        public partial class tblVDDataTable
        {
            /// <summary>
            /// Заполняет назначения VD по считанным настройкам
            /// </summary>
            public void Load(Devices.dsMemory ds)
            {
                throw new NotImplementedException();
            }
        }
    }
}
