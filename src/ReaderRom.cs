/*
 * Reads one block of device memory that covers the map items matched by one or two masks, and
 * copies each item's slice into a table keyed by item ID. ReadData finds the start address and
 * byte count from the first and last matching items, starts the read with onRead and blocks on a
 * modal loading dialog. When the base class reports the end of the read through OnEndRead,
 * refreshData moves to the UI thread, fills the table, clears the pending state, sets IsReadOK and
 * closes the dialog. ReadData must store the table and masks before onRead, because refreshData
 * reads them.
 */
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;
using System;
using System.ComponentModel;
using System.Data;

namespace MONITOR_PRIROVIA_DZ
{
    namespace Devices
    {
        class ReaderRom : read44Array
        {
            #region props
            public map currentMap { get; set; }
            public Control ParentControl { get; set; }
            #endregion

            #region events

            public event EventHandler BreakReadData;
            protected virtual void OnBreakReadData()
            {
                if (BreakReadData != null)
                    BreakReadData(this, new EventArgs());
            }

            #endregion

            #region fields

            protected frmLoadData frmLDInf;
            protected string _maskFirst;
            protected string _maskLast;
            protected dsMemory.tblROMDataTable _tbl;
            /// <summary>
            /// A value of -1 means the item list has no length limit; ReadData sets a limit only
            /// when both masks are the same.
            /// </summary>
            private int _length = -1;

            #endregion

            #region member

            public ReaderRom()
            { }

            #region others

            [Browsable(false)]
            public bool IsReadOK { get; protected set; }
            /// <summary>
            /// Returns false when a read is already running or no map item matches maskFirst. It
            /// returns true once the dialog closes, even after a cancel, so callers must check
            /// IsReadOK for the outcome.
            /// </summary>
            public virtual bool ReadData(dsMemory.tblROMDataTable tbl, string maskFirst, string maskLast, int length = -1)
            {
                if (Processing)
                    return false;

                IsReadOK = false;
                // совпадают первая и последняя маски? тогда можно работать с length
                _length = maskFirst == maskLast ? length : -1;
                map.ItemMap _firstItem = curConfig.getMap(page).getFirstItem(maskFirst);
                // An empty ID means nothing matched, so no read starts.
                if (_firstItem.ID != "") // есть что
                {
                    _tbl = tbl;
                    _maskFirst = maskFirst;
                    _maskLast = maskLast;
                    Address = _firstItem.Address;

                    map.ItemMap _lastItem;
                    if (_length < 0)
                        _lastItem = curConfig.getMap(page).getLastItem(_maskLast);
                    else
                        _lastItem = curConfig.getMap(page).getLastItem(_maskLast, _length);

                    // The span runs from the first item's start to the last item's end. Example:
                    // first at 0x10, last at 0x18 with length 4 gives 0x18 - 0x10 + 4 = 12 bytes.
                    if (_firstItem.ID != _lastItem.ID)
                        Bytes = (int)(_lastItem.Address - _firstItem.Address) + _lastItem.Length;
                    else
                        Bytes = _firstItem.Length;
                   
                    #region чтение данных с окном загрузки
                    onRead();
                    frmLDInf = new frmLoadData(this, ParentControl.Text, false);

                    // ShowDialog blocks until refreshData closes the form or the user cancels.
                    // Cancelling while the read is still running resets it and raises
                    // BreakReadData.
                    if (frmLDInf.ShowDialog(ParentControl) == DialogResult.Cancel)
                        if (Processing)
                        {
                            reset();
                            IsReadOK = false;
                            MessageBox.Show(ParentControl, "Загрузка данных прервана пользователем.\n" +
                                                           "Продолжение выполнения невозможно …",
                                            ParentControl.Text);
                            OnBreakReadData();
                        }
                    frmLDInf.Dispose();
                    #endregion

                    return true;
                }// есть что
                else 
                    return false;
            }
            public virtual bool ReadData(dsMemory.tblROMDataTable tbl, string mask, int length = -1)
            {
                return ReadData(tbl, mask, mask, length);
            }


            #endregion

            #region thread-safe заполнение таблицы tblROM
            private delegate void voidDelegate();
            private void refreshData()
            {
                voidDelegate f = refreshData;
                // Calling the table code on the top-level control's thread keeps the table updates
                // on the UI thread. Invoke runs this same method again there and waits for it to
                // finish.
                if (ParentControl.TopLevelControl.InvokeRequired) // Mono: a form loading inside its CreateHandle has no thread yet
                {
                    ParentControl.TopLevelControl.Invoke(f);
                }
                else // this thread
                {
                    string[] _mask;
                    if (_maskFirst == _maskLast)
                        _mask = new[] {_maskFirst};
                    else
                        _mask = new[] {_maskFirst, _maskLast};

                    DataRow[] _List;
                    if (_length < 0) //нет ограничений на длину
                        _List = curConfig.getMap(page).select(_mask);
                    else
                        _List = curConfig.getMap(page).select(_mask, _length);

                    foreach (DataRow item in _List)
                    {
                        // получаем размеры
                        int BytesToCopy = int.Parse((string) item["L"]);
                        int AdrInData = int.Parse((string) item["Address"], System.Globalization.NumberStyles.HexNumber);
                        byte[] byteArr = new byte[BytesToCopy];
                        // Each item's hex address is turned into an offset into Data. Example:
                        // Address 0x10 and item address "1A" copy from index 26 - 16 = 10.
                        Array.Copy(Data, AdrInData - Address, byteArr, 0, BytesToCopy);

                        // Find looks the row up by its ID key. A matching row is overwritten and
                        // its onUpdate flag is cleared; otherwise a new row is added.
                        DataRow row = _tbl.Rows.Find((string) item["ID"]);
                        if (row == null) // если не нашли
                        {
                            // создать новую и добавить её в таблицу
                            row = _tbl.NewRow();
                            row["ID"] = item["ID"];
                            row["data"] = byteArr;
                            _tbl.Rows.Add(row);
                        }
                        else // если нашли
                        {
                            // редактируем существующую
                            row.BeginEdit();
                            row["data"] = byteArr;
                            row["onUpdate"] = false;
                            row.EndEdit();
                        }
                    }
                    // After this call the rows count as unchanged, so the new data does not show
                    // up as pending edits.
                    _tbl.AcceptChanges();

                    reset();
                    _tbl = null;
                    _maskFirst = "";
                    _maskLast = "";
                    IsReadOK = true;

                    // The base end-of-read runs only after IsReadOK is set and the pending state
                    // is cleared, so its handlers see the finished result.
                    base.OnEndRead();
                    if (frmLDInf != null)
                        if(!frmLDInf.IsDisposed)
                            frmLDInf.Close();
                }
            }

            /// <summary>
            /// Sends the end-of-read signal to refreshData, which calls the base handler itself
            /// once the table is filled.
            /// </summary>
            protected override void OnEndRead()
            {
                refreshData();
            }

            #endregion

            #endregion
        }
    }
}
