/*
 * Combines a persisted mode with a process-wide runtime mode. The Mode getter returns the stored
 * value only while SaveMode is set, and otherwise returns RunTimeSetings.Mode, which starts at
 * user mode (0) on each launch.
 */
using System;
using System.Configuration;

namespace MONITOR_PRIROVIA_DZ.sets {
    /// <summary>
    /// Класс настроек пользователя
    /// </summary>
    internal sealed class UserAppSetings : ApplicationSettingsBase {
        [UserScopedSetting()]
        [DefaultSettingValue("false")]
        public Boolean SaveMode {
            get {
                return ((Boolean)(this["SaveMode"]));
            }
            set {
                this["SaveMode"] = value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int Mode {
            get {

                if (SaveMode)
                    return ((int)(this["Mode"]));
                else
                    return RunTimeSetings.Mode;

            }
            set {

                RunTimeSetings.Mode = value;
                this["Mode"] = value;

                // Any mode other than 64 clears SaveMode; for example, setting 0 makes later reads
                // come from RunTimeSetings.Mode, which is now 0.
                if (value != 64) SaveMode = false;

  
            }
        }
  
    }
  
    /// <summary>
    /// Класс настроек пользователя на время работы
    /// </summary>
    static class RunTimeSetings {
        
        public static int Mode = (int)Control.modes.user;

  
    }
}
