using System.ComponentModel;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Properties;
using System.Data;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Запись данных в ROM
    /// </summary>
    public class WriterRom : IO.ModBus_RTU.extended.write66Arrays
    {
        /// <summary>
        /// Текущий массив данных ошибок для записи ROM,
        /// Сканируется если нет очереди
        /// </summary>
        protected dsMemory.tblROMRow[] rows;
        /// <summary>
        /// Модальное окно отображения процесса записи
        /// </summary>
        protected frmWriteData frmWriteInf;

        /// <summary>Обновить дату в устройстве по окончании записи</summary>
        protected bool _apply;

        /// <summary>
        /// Текущий файл карты в устройстве
        /// </summary>
        private map _currentMap;
        /// <summary>
        /// Текущий файл карты в устройстве
        /// </summary>
        public map currentMap {get{return _currentMap;} set{_currentMap=value;}}
        /// <summary>
        /// Родительский контрол для отребражения результата и выведения предложений
        /// </summary>
        private Control _ParentControl;
        /// <summary>
        /// Родительский контрол для отребражения результата и выведения предложений
        /// </summary>
        public Control ParentControl { get { return _ParentControl; } set { _ParentControl = value; } }

        private bool _IsWriteOK;
        /// <summary>Индикатор результата записи</summary>
        [Browsable(false)]
        public bool IsWriteOK { get { return _IsWriteOK; } protected set { _IsWriteOK = value; } }

		/// <summary>Запись записей в устройство</summary>
        /// <param name="writeRows">записи в таблице данных</param>
        /// <param name="EndEndEdit">При записи завершать запись в таблице данных</param>
        /// <param name="apply">При записи обновить дату в устройстве</param>
        /// <param name="autoCloseDialog">Автоматически закрыть модальное окно после успешной записи</param>
        /// <returns>Индикатор отказа записи</returns>
        public virtual bool WriteData(dsMemory.tblROMRow[] writeRows, 
			bool EndEndEdit = true, bool apply = true, bool autoCloseDialog = true)
        {
            //разрешить начать новую операцию?
            if (isWrite) return false; //нет нельзя перекрыть существующую

            IsWriteOK = false; //Первоначальный сброс результата записи

            rows = writeRows; //Текущий массив записей
            _EndEndEdit = EndEndEdit; //переход в запись данных по окончании записи в устройстве
            _apply = apply; //обновление даты в устройстве по окончании записи
            decimal close;
            if(autoCloseDialog)
                close = Settings.Default.CloseWriteDialog;
            else
                close = -1;
            string merror = "";
            IDataBlock[] writeMem = new IDataBlock[0];
            if (curConfig.getMap(page).dataTableToArrys(rows, ref writeMem, ref merror))
            {
                onWrite(writeMem);
                frmWriteInf = new frmWriteData(this, ParentControl.Text, close); //Создаётся новое модальное окно
                if (frmWriteInf.ShowDialog(ParentControl) == DialogResult.Cancel)
                {
                    if (isWrite)
                    {
                        reset();
                        IsWriteOK = false;
                        MessageBox.Show(ParentControl,
                                @"Запись данных в устройство прервана пользователем. Устройство может работать не корректно!",
                                ParentControl.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    }
                        
                }
                frmWriteInf.Dispose();
                return true;
            }
            MessageBox.Show(ParentControl, merror, ParentControl.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
        /// <summary>Запись записей в устройство</summary>
        /// <param name="writeRows">записи в таблице данных</param>
        /// <param name="EndEndEdit">При записи завершать запись в таблице данных</param>
        /// <param name="apply">При записи обновить дату в устройстве</param>
        /// <returns>Индикатор отказа записи</returns>
        public virtual bool WriteData(System.Data.DataRow[] writeRows, bool EndEndEdit = true, bool apply = true)
        {
            return WriteData((dsMemory.tblROMRow[])writeRows, EndEndEdit, apply, true);
        }
        /// <summary>Конец записи</summary>
        protected virtual void EndWrit()
        {
            voidDelegate vds = new voidDelegate(EndWrit);
            if (ParentControl.InvokeRequired)
            {
                ParentControl.Invoke(vds);
            }
            else
            {
                if (_EndEndEdit)
                {
                    foreach (dsMemory.tblROMRow row in rows)
                    {
                        row.BeginEdit();
                        row.onUpdate = false;
                        row.EndEdit();
                    }
                }
                reset();
                rows = null;
                IsWriteOK = true;
                base.OnEndWrite();
            }
        }
        protected override void OnEndWrite()
        {
            if (_apply)
            {
                Dew.F78(765, IO.ModBus_RTU.DeviceBase.DEFAULT_RESPONSE_TIME); //Обновить дату в устройстве
            }
            EndWrit();
        }

        /// <summary>
        /// Схема обработки данных соответствующая методу EndWrit
        /// </summary>
        protected delegate void voidDelegate();
        /// <summary>Переход в запись данных по окончании записи в устройстве</summary>
        protected bool _EndEndEdit = true;
    }
}
