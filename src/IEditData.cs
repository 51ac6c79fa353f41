/*
 * Contract for editable views: an edit-mode flag, edit, save and cancel notification events, and
 * refreshData and saveData operations.
 */
using System;

namespace MONITOR_PRIROVIA_DZ
{
    public interface IEditData
    {
        bool isEdit{get;}
        event EventHandler EditData;
        event EventHandler StartSaveData;
        event EventHandler SaveData;
        event EventHandler CancelEditData;

        void refreshData();
        void saveData();

    }
}
