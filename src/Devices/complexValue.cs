using System;
using System.Drawing;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Devices
{
    /// <summary>
    /// Комплексная величина: модуль, угол и первичное значение через коэффициенты трансформации
    /// </summary>
    public class complexValue : IComplexValue
    {
        /// <summary>
        /// Действие со вторым коэффициентом при расчёте первичного значения
        /// </summary>
        public enum operation { none, div }

        private IAnalogValue _k1;
        private IAnalogValue _k2;
        private operation _op;
        private float _scale;

        /// <param name="type">тип величины</param>
        /// <param name="name">наименование</param>
        /// <param name="value">модуль (вторичное значение)</param>
        /// <param name="angle">угол, или null</param>
        /// <param name="formatValueS">формат вторичного значения</param>
        /// <param name="formatValuePrim">формат первичного значения</param>
        /// <param name="k1">коэффициент трансформации, или null (первичное = вторичное)</param>
        /// <param name="op">действие со вторым коэффициентом</param>
        /// <param name="k2">второй коэффициент, или null</param>
        /// <param name="scale">множитель первичного значения</param>
        public complexValue(aMagnitudeTypes type, string name, IAnalogValue value, IAnalogValue angle, string formatValueS, string formatValuePrim,
            IAnalogValue k1, operation op, IAnalogValue k2, float scale)
        {
            magnitudeType = type;
            Name = name;
            Value = value;
            Angle = angle;
            FormatValueS = formatValueS;
            FormatValuePrim = formatValuePrim;
            FormatAngle = "0°";
            _k1 = k1;
            _op = op;
            _k2 = k2;
            _scale = scale;
            Visible = true;
            VisibleC = true;
        }

        public aMagnitudeTypes magnitudeType { get; private set; }
        public IAnalogValue Value { get; private set; }
        public IAnalogValue Angle { get; private set; }
        public bool Visible { get; set; }
        public string Name { get; private set; }
        public string FormatValueS { get; set; }
        public string FormatAngle { get; set; }
        public string FormatValuePrim { get; set; }
        public bool Primary { get; set; }
        public int Group { get; set; }
        public bool VisibleC { get; set; }
        public Color Color { get; set; }
        public IComplexValue BaseHome { get; set; }
        public IComplexValue BaseEnd { get; set; }

        public bool IsBase
        {
            get { return BaseHome != null && BaseEnd != null; }
        }

        /// <summary>
        /// Первичное значение: value·k1 (÷k2 для div)·scale; без k1 - вторичное
        /// </summary>
        private float PrimaryValue
        {
            get
            {
                float v = Value.value;
                if (_k1 == null) return v;
                v *= _k1.value;
                if (_op == operation.div && _k2 != null) v /= _k2.value;
                return v * _scale;
            }
        }

        public string strValue
        {
            get
            {
                float v = Primary ? PrimaryValue : Value.value;
                if (float.IsNaN(v) || float.IsInfinity(v)) return new string('-', 8);
                return v.ToString(Primary ? FormatValuePrim : FormatValueS);
            }
        }

        public string strAngle
        {
            get
            {
                if (Angle == null) return "";
                if (float.IsNaN(Angle.value)) return new string('-', 8);
                return Angle.value.ToString(FormatAngle);
            }
        }

        public void upbate()
        {
            Value.upbate();
            if (Angle != null) Angle.upbate();
            if (Primary)
            {
                if (_k1 != null) _k1.upbate();
                if (_k2 != null) _k2.upbate();
            }
        }

        /// <summary>
        /// Обновление из ответов на групповые запросы измерений и коэффициентов трансформации
        /// </summary>
        public void upbate(FunctionResult resValues, ushort firstValues, FunctionResult resK, ushort firstK)
        {
            Value.upbate(resValues, firstValues);
            if (Angle != null) Angle.upbate(resValues, firstValues);
            if (resK.Result == FunctionResults.OKQuery)
            {
                if (_k1 != null) _k1.upbate(resK, firstK);
                if (_k2 != null) _k2.upbate(resK, firstK);
            }
        }
    }
}
