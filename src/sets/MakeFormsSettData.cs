using System;
using System.Configuration;


namespace MONITOR_PRIROVIA_DZ.sets {

    /// <summary>
    /// Класс подготовки баз данных для формы Device
    /// </summary>
    internal sealed class dataFrmDevice : DataForm, IFormSettingsData {
    
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool VisibleTabControlToolMenu {
            get {
                return ((bool)(this["VisibleTabControlToolMenu"]));
            }
            set {
                this["VisibleTabControlToolMenu"] = value;
            }
        }
    }

    /// <summary>
    /// Класс подготовки баз данных для формы Devices
    /// </summary>
    internal sealed class dataFrmDevices : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы AnalogValues
    /// </summary>
    internal sealed class dataFrmAnalogValues : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы DIs
    /// </summary>
    internal sealed class dataFrmDIs : DataForm, IFormSettingsData
    {
    }

    /// <summary>
    /// Класс подготовки баз данных для формы DI1
    /// </summary>
    internal sealed class dataFrmDI1 : DataForm, IFormSettingsData
    {
    }

    /// <summary>
    /// Класс подготовки баз данных для формы DI2
    /// </summary>
    internal sealed class dataFrmDI2 : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы DI3
    /// </summary>
    internal sealed class dataFrmDI3 : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы DI4
    /// </summary>
    internal sealed class dataFrmDI4 : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы RLs
    /// </summary>
    internal sealed class dataFrmRLs : DataForm, IFormSettingsData
    {
    }

    /// <summary>
    /// Класс подготовки баз данных для формы RL1
    /// </summary>
    internal sealed class dataFrmRL1 : DataForm, IFormSettingsData
    {
    }

    /// <summary>
    /// Класс подготовки баз данных для формы RL2
    /// </summary>
    internal sealed class dataFrmRL2 : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы RL3
    /// </summary>
    internal sealed class dataFrmRL3 : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы RL4
    /// </summary>
    internal sealed class dataFrmRL4 : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы DVs
    /// </summary>
    internal sealed class dataFrmDVs : DataForm, IFormSettingsData
    {
    }


    /// <summary>
    /// Класс подготовки баз данных для формы Chart
    /// </summary>
    internal sealed class dataChart : DataForm, IFormSettingsData
    {
    }

    /// <summary>
    /// Класс подготовки баз данных для формы ProtectionState
    /// </summary>
    internal sealed class dataProtectionState : DataForm, IFormSettingsData
    {
    }

    /// <summary>
    /// Класс подготовки баз данных для формы DateTime
    /// </summary>
    internal sealed class dataDateTime : DataForm, IFormSettingsData
    {
    }

}
