using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    /// <summary>
    /// Класс управления значениями байта блока данных 
    /// класса <see cref="IO.ModBus_RTU.extended.IDataBlock"/>
    /// </summary>
    [DefaultEvent("UserChangedItem"), DefaultProperty("ValueByte")]
    public class BitChange : ComboBox
    {
        /// <summary>Строка текста для сброшенного бита</summary>
        protected const string TEXT_0 = "Откл";
        /// <summary>Строка текста для установленного бита</summary>
        protected const string TEXT_1 = "Вкл";

        /// <summary>Массив элементов ComboBox</summary>
        protected _item[] _ites;
        /// <summary>
        /// Значение битового поля
        /// </summary>
        protected object _ValueByte;
        /// <summary>
        /// Номер битового поля в байте
        /// </summary>
        protected int _bitNumber;
        /// <summary>
        /// Создание класса управления значения элемента данных 
        /// класса <see cref="IO.ModBus_RTU.extended.IDataBlock"/>
        /// </summary>

        public BitChange()
        {

            _ites = new _item[]{new _item(false, TEXT_0),
                                    new _item(true, TEXT_1)};

            _ValueByte = null;
            _bitNumber = 0;
            _fUserChangedItem = false;

            base.DataSource = _ites;
            base.DisplayMember = "txt";
            base.ValueMember = "value";
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>Номер битового поля в байте</summary>
        [DefaultValue(0), Browsable(true), Category("Data")]
        public int BitNumber
        {
            set
            {
                if (value < 0) throw new ErrBitNumberException();
                if (value > 7) throw new ErrBitNumberException();
                _bitNumber = value;
            }
            get { return _bitNumber; }
        }

        /// <summary>Исключение - неверный номер битового поля</summary>
        public class ErrBitNumberException : Exception
        {
            /// <summary>Конструктор исключения</summary>
            public ErrBitNumberException() : base("Неверный номер байта (0...7)"){}
        }

        /// <summary>Пользователь изменил состояние битового поля</summary>
        private EventHandler _UserChangedItem;

        /// <summary>Пользователь изменил состояние битового поля</summary>
        public event EventHandler UserChangedItem
        {
            add { _UserChangedItem += value; }
            remove { _UserChangedItem -= value; }
        }

        /// <summary>флаг срабатывания при выборе пользователя и присвоении свойства ValueByte</summary>
        protected bool _fUserChangedItem;
        /// <summary>
        /// Событие изменения значения пользователем
        /// </summary>
        protected void OnUserChangedItem(EventArgs e)
        {
            if (_fUserChangedItem)
            {
                if (_ValueByte != null && _ValueByte.GetType() == typeof(byte[]))
                    if(((byte[])_ValueByte).Rank == 1)
                        if (((byte[])_ValueByte).Length == 1)
                        {
                            byte b = (byte)(1 << _bitNumber);
                            if ((bool)SelectedValue)
                                ((byte[])_ValueByte)[0] |= b;
                            else
                                ((byte[])_ValueByte)[0] &= (byte)(~b);
                        }

                if (_UserChangedItem != null) _UserChangedItem(this, e);
            }
        }

        /// <summary>Значение поля</summary>
        [Bindable(true), Category("Data"),Browsable(true),DefaultValue(null), 
            DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public object ValueByte
        {
            set
            {
                _fUserChangedItem = false;
                if (value == null)
                {
                    SelectedItem = null;
                    Text = "Null";
                }
                else if (value.GetType() != typeof(byte[])) 
                {
                    SelectedItem = null;
                    Text = "Err";
                }
                else if (((byte[])value).Rank != 1) 
                {
                    SelectedItem = null;
                    Text = "Err";
                }
                else if (((byte[])value).Length != 1) 
                {
                    SelectedItem = null;
                    Text = "Err";
                }
                else
                    try
                    {
                        byte b = ((byte[])value)[0];
                        byte m = (byte)(1 << _bitNumber);
                        SelectedValue = (m == (b & m));
                    }
                    catch
                    {
                        SelectedItem = null;
                        Text = "Err";
                    }

                _ValueByte = value;
                _fUserChangedItem = true;
            }
            get { return _ValueByte; }
        }

        /// <summary>
        /// Обработчик события изменения состояния пользователем
        /// </summary>
        /// <param name="e">Параметр события</param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnUserChangedItem(e);
        }

        /// <summary>Текст сброшенного бита</summary>
        [Category("Data"), DefaultValue(TEXT_0)]
        public string Text0
        {
            get { return _ites[0].txt; }
            set { _ites[0].txt = value; if (base.Items.Count > 0) RefreshItem(0); }
        }
        /// <summary>Текст установленного бита</summary>
        [Category("Data"), DefaultValue(TEXT_1)]
        public string Text1
        {
            get { return _ites[1].txt; }
            set { _ites[1].txt = value; if (base.Items.Count > 1) RefreshItem(1); }
        }
        /// <summary>Для скрытия параметров родителя</summary>
        [Browsable(false)]
        public new ComboBoxStyle DropDownStyle
        {
            get { return base.DropDownStyle; }
            set { }
        }
        /// <summary>Для скрытия параметров родителя</summary>
        [Browsable(false)]
        public new object DataSource
        {
            get { return base.DataSource; }
            set { }
        }
        /// <summary>Для скрытия параметров родителя</summary>
        [Browsable(false)]
        public new string DisplayMember
        {
            get { return base.DisplayMember; }
            set { }
        }
        /// <summary>Для скрытия параметров родителя</summary>
        [Browsable(false)]
        public new string ValueMember
        {
            get { return base.ValueMember; }
            set { }
        }
        /// <summary>Для скрытия параметров родителя</summary>
        [Browsable(false)]
        public new object Items { get { return base.Items; } }

        /// <summary>Класс для хранения значений в ComboBox</summary>
        protected class _item
        {
            private bool _value;
            /// <summary>Соответствующее значение бита</summary>
            public bool value { get { return _value; } set { _value = value; } }

            private string _txt;
            /// <summary>Текст соответствующий значению бита</summary>
            public string txt { get { return _txt; } set { _txt = value; } }

            /// <summary>Конструктор создания элемента</summary>
            /// <param name="value">Значение бита</param>
            /// <param name="txt">Текст</param>
            public _item(bool value, string txt)
            {
                this.value = value;
                this.txt = txt;
            }
        }
    }
}
