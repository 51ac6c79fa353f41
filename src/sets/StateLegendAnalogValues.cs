/*
 * Four per-user settings containers for the AnalogValues window, all built on
 * ApplicationSettingsBase. StateDI and StateRL each hold four on/off flags. StateAnalogValues
 * holds a visibility array plus a flag, and GStateAnalogValues holds a visibility array plus three
 * int arrays. Each property reads and writes the base indexer under a key equal to its own name.
 */
using System;
using System.Configuration;


namespace MONITOR_PRIROVIA_DZ.sets {

    /// <summary>
    /// Класс сохранения состояний дискретных входов дискретных выходов в окне AnalogValues
    /// </summary>
    internal sealed class StateDI : ApplicationSettingsBase {

        /// <summary>
        /// Defaults to true, so each input reads as on until another value is stored. The key
        /// string must match the property name, because the base class looks settings up by
        /// property name; renaming only one side makes the indexer throw.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool DI1 {
            get { return ((bool)(this["DI1"])); }
            set { this["DI1"] = value; }
        }
      
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool DI2 {
            get { return ((bool)(this["DI2"])); }
            set { this["DI2"] = value; }
      
        }
    
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool DI3 {
            get { return ((bool)(this["DI3"])); }
            set { this["DI3"] = value; }
      
        }
    
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool DI4 {
            get { return ((bool)(this["DI4"])); }
            set { this["DI4"] = value; }
        }   
    
    }

    /// <summary>
    /// Класс сохранения состояний управляемых реле в окне AnalogValues
    /// </summary>
    internal sealed class StateRL : ApplicationSettingsBase {
    
        /// <summary>
        /// Same pattern as DI1 to DI4: default true, and the key equals the property name.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool RL1 {
            get { return ((bool)(this["RL1"])); }
            set { this["RL1"] = value; }
        }
    
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool RL2 {
            get { return ((bool)(this["RL2"])); }
            set { this["RL2"] = value; }
        }
    
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool RL3 {
            get { return ((bool)(this["RL3"])); }
            set { this["RL3"] = value; }
        }
    
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public bool RL4 {
            get { return ((bool)(this["RL4"])); }
            set { this["RL4"] = value; }
        }   

    }

   
    /// <summary>
    /// Класс сохранения состояний списка аналоговых величин в окне AnalogValues
    /// </summary>
    internal sealed class StateAnalogValues : ApplicationSettingsBase {

        /// <summary>
        /// The default is null, so a fresh user gets null rather than an empty array, and callers
        /// must create the array before indexing it.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue(null)]
        public Boolean[] visibles {
            get {
                return ((Boolean[])(this["visibles"]));
            }
            set {
                this["visibles"] = value;
            }
        }

        /// <summary>
        /// Reads false until a different value has been stored.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("false")]
        public Boolean first {
            get {
                return ((Boolean)(this["first"]));
            }
            set {
                this["first"] = value;
            }
        }
  
    }
    
    /// <summary>
    /// Класс сохранения состояний списка аналоговых величин и цветов графиков в окне AnalogValues
    /// </summary>
    internal sealed class GStateAnalogValues : ApplicationSettingsBase {

        /// <summary>
        /// A separate settings class keeps its own stored entries, so this visibles shares no
        /// values with StateAnalogValues.visibles.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue(null)]
        public Boolean[] visibles {
            get {
                return ((Boolean[])(this["visibles"]));
            }
            set {
                this["visibles"] = value;
            }
        }

        /// <summary>
        /// r, g and b each default to null and are stored independently; nothing here keeps their
        /// lengths equal to each other or to visibles.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue(null)]
        public int[] r {
            get {
                return ((Int32[])(this["r"]));
            }
            set {
                this["r"] = value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue(null)]
        public int[] g {
            get {
                return ((Int32[])(this["g"]));
            }
            set {
                this["g"] = value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue(null)]
        public Int32[] b {
            get {
                return ((Int32[])(this["b"]));
            }
            set {
                this["b"] = value;
            }
        }
    
    }
}
