/*
 * Static helpers for form settings and modes. ResetDataFrms builds one settings object per listed
 * form, resets it and saves it. modeName maps a mode number to its Russian display label.
 */
namespace MONITOR_PRIROVIA_DZ.sets {
    /// <summary>
    /// Класс главного управления настройками форм (Каждый раз при запуске перезаписывает все настройки форм)
    /// </summary>
    internal sealed class Control {


        /// <summary>
        /// Reset runs before Save, so the saved state is the reset one.
        /// </summary>
        private static void resetData(DataForm data) { data.Reset(); data.Save(); }

        /// <summary>
        /// Сбрасывает настройки форм при загрузке
        /// </summary>
        public static void ResetDataFrms() {
            // A new DataForm class is reset at start only if it is added to this list.
            resetData(new dataFrmAnalogValues());
            resetData(new dataFrmDevice());
            resetData(new dataFrmDevices());
            resetData(new dataFrmDIs());
            resetData(new dataFrmDI1());
            resetData(new dataFrmDI2());
            resetData(new dataFrmDI3());
            resetData(new dataFrmDI4());
            resetData(new dataFrmRLs());
            resetData(new dataFrmRL1());
            resetData(new dataFrmRL2());
            resetData(new dataFrmRL3());
            resetData(new dataFrmRL4());
            resetData(new dataFrmDVs());
            resetData(new dataChart());
            resetData(new dataProtectionState());
            resetData(new dataDateTime());
        }

        /// <summary>
        /// Only 0 and 64 have labels; any other number, including values in between, gets the
        /// placeholder label.
        /// </summary>
        public static string modeName(int mode) {
            
            switch (mode) {
                
                case (int) modes.user : return "Пользовательский режим";
                case (int) modes.engineering : return "Расширенный режим";
                default : return "Режим (?)";
            }
            
        }

        /// <summary>
        /// UserAppSetings tests the literal 64 rather than this member, so changing engineering
        /// here would not change that check.
        /// </summary>
        public enum modes {
            user = 0,
            engineering = 64
        }

    }

}
