/*
 * A NumericUpDown that keeps its own decimal value apart from the base control's range-limited
 * value, so a value set from code outside Minimum..Maximum is kept and shown as "Err (value)"
 * instead of being clamped away. The fUserUpdateValue flag tells the overridden UpdateEditText and
 * OnValueChanged whether a change came from the user, which copies the rounded base value into
 * _value and raises ValueChanged, or from the Value setter, which only refreshes the text. The
 * value can also be read from or written to a byte array through dec2bin, scaled by K.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace MONITOR_PRIROVIA_DZ.Ex
{
    //Значение с плавающей точкой, ограниченной заранее указанным количеством десятичных разрядов
    class ValueUpDown : NumericUpDown
    {
        /// <summary>
        /// The value as last set, which may lie outside Minimum..Maximum, while base.Value always
        /// holds an in-range value.
        /// </summary>
        protected decimal _value;

        /// <summary>
        /// False only while the Value setter runs, so base.Value changes made there are not copied
        /// back into _value.
        /// </summary>
        protected Boolean fUserUpdateValue = true;
        public ValueUpDown()
            : base()
        {
            _value = base.Value;
            IntPart = 0;
            Fraction = 0;
            PrmName = "";
            K = 1;
        }
        [Browsable(true)]
        public virtual Boolean IsErrValue
        {
            get
            {
                // For example, with Maximum 100 and _value 150, base.Value stays at 100 and this
                // returns true.
                return _value != base.Value;
            }
        }
        [Browsable(true)]
        public virtual decimal Value
        {
            get
            {
                return _value;
            }
            set
            {
                fUserUpdateValue = false;
                if (_value != value)
                    _value = value;
                if (base.Value == _value)
                    base.UpdateEditText();
                else
                {
                    try
                    {
                        // The base setter throws for values outside the range, and the catch then
                        // moves base.Value to the nearer bound. With Minimum 0 and _value -5,
                        // base.Value becomes 0 and the text shows "Err (-5)".
                        base.Value = _value;
                    }
                    catch
                    {
                        if (Minimum > _value)
                            if (base.Value == Minimum)
                                UpdateEditText();
                            else
                                base.Value = Minimum;
                        else if (Maximum < _value)
                            if (base.Value == Maximum)
                                UpdateEditText();
                            else
                                base.Value = Maximum;
                    }
                }
                fUserUpdateValue = true;
            }
        }
        protected virtual void setValue(decimal v)
        {
            if (_value != v)
            {
                _value = v;
                // Calls the base handler directly to raise ValueChanged without re-entering the
                // override, and only when the value really changes.
                base.OnValueChanged(new EventArgs());
            }
        }
        protected override void UpdateEditText()
        {
            if (fUserUpdateValue)
            {
                base.UpdateEditText();
                // Trims user input to DecimalPlaces, so 1.237 with two places becomes 1.24 before
                // it is stored in _value.
                base.Value = decimal.Round(base.Value, DecimalPlaces);
                setValue(base.Value);
            }
            else if (_value != base.Value)
                base.Text = "Err (" + _value.ToString() + ")";
            else
                base.UpdateEditText();

        }
        protected override void OnValueChanged(EventArgs e)
        {
            if (fUserUpdateValue)
            {
                setValue(base.Value);
            }
        }
        public override void DownButton()
        {
            // While the value is in error, the buttons only redraw the error text and do not step
            // from the clamped base value.
            if (IsErrValue)
            {
                UpdateEditText();
                return;
            }
            base.DownButton();
        }
        public override void UpButton()
        {
            if (IsErrValue)
            {
                UpdateEditText();
                return;
            }
            base.UpButton();
        }
        //=================================================================================
        // Двоичной представление
        //=================================================================================
        private int _intPart=0;
        [Description("В двоичном представлении: длина целой части в байтах")]
        [Category("BinData")]
        [DefaultValue(0)]
        public int IntPart { get => _intPart; set => _intPart = value; }

        private int _fraction=0;
        [Category("BinData")]
        [Description("В двоичном представлении: дробной части в байтах")]
        [DefaultValue(0)]
        public int Fraction { get => _fraction; set => _fraction = value; }

        private decimal _k=1;
        [Description("Коэффициент масштабирования <byte[]> / K = value, value * K = <byte[]>")]
        [Category("BinData")]
        [DefaultValue(1)]
        public decimal K { get => _k; set => _k = value; }
        
        private string _prmName="";
        [Category("BinData")]
        [Description("Название параметра ассоциируемого с элементом управления")]
        [DefaultValue("")]
        public string PrmName { get => _prmName; set => _prmName = value; }
        //=================================================================================
        public void setValue(Byte[] bytes, int IntPart, int Fraction, int index = 0)
        {
            // The decoded number is divided by K, so bytes decoding to 250 with K = 10 give 25.
            // The result is assigned through Value, so an out-of-range result is shown as an
            // error.
            Value = decimal.Round(Ex.match.dec2bin.to10(bytes, IntPart, Fraction, index) / K, DecimalPlaces);
        }
        public void setValue(Byte[] bytes, int index = 0)
        {
            setValue(bytes, IntPart, Fraction, index);
        }
        public Byte[] getBin(int IntPart, int Fraction)
        {
            // Multiplies by K, which reverses the division in setValue before encoding.
            return Ex.match.dec2bin.toBin(Value * K, IntPart, Fraction);
        }
        public Byte[] getBin()
        {
            return getBin(IntPart, Fraction);
        }
    }
}
