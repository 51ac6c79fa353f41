/*
 * Draws a polar chart onto a caller-supplied Graphics and turns mouse clicks on an attached
 * control into polar measurements. Setting DrawRectangle (or calling Draw) runs initBasis, which
 * derives the centre P00, a square drawing area (xH, yH, w, h) and lBase, the pixel radius of the
 * outer circle. DrawBackground, DrawPolygons and DrawVectors then map each polar point (dl, a) to
 * pixels through aPoint as radius dl * K * lBase about P00. Draw chains these three in that order
 * and stops at the first that returns false. Setting ChartControl hooks its Click and MouseMove,
 * which raise Measure with the clicked point and MeasureEnd once the pointer moves away.
 */
using MONITOR_PRIROVIA_DZ.Ex.match;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using pointPolar = MONITOR_PRIROVIA_DZ.Ex.match.polar.point;

namespace MONITOR_PRIROVIA_DZ.Memo
{
    /// <summary>
    /// Every appearance setter below stores the value and raises PropertyChanged only when it
    /// differs from the current one, so assigning the same value again notifies nobody.
    /// </summary>
    [DefaultEvent("Paint")]
    
    /// <summary>
    /// Представляет собой компонент для отображения данных в полярной системе координат
    /// </summary>
    public class ChartPolar : Component, INotifyPropertyChanged
    {
        /// <summary>
        /// Значение рекомепдуемое при использовании для параметров функций, обозначающих толщину линии, когда необходимо использовать
        /// значение этого характера, уже заданное при создании объекта ChartPolar.
        /// </summary>
        public const float DEF_LINEWIGTH = -1;
        /// <summary>
        /// Raised with the property name as text, for example "GridStep", after the backing field
        /// already holds the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string info)
        {
            // The null test covers the case where no handler is subscribed.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info));
        }

        #region коструктор
        /// <summary>
        /// Создвет новый экземпляр класса ChartPolar со свойствами настроенными для отрисовки по умолчанию
        /// </summary>
        public ChartPolar()
            : base()
        {
            // The basis stays uninitialised until DrawRectangle is set or a draw call supplies a
            // rectangle, so the vector and polygon drawing methods return false before that.
            IsInitBasis = false;
            _sizeVectorArrows = new SizeF(3, 2);
            // The arrow cap is built here from the default 3 by 2 size because the backing field
            // is assigned directly and the SizeVectorArrows setter, which normally rebuilds the
            // cap, is not run.
            _arrowVector = GetArrowVector(_sizeVectorArrows);
            // The field initialiser has already created an empty set, and the setter compares sets
            // by content, so this assignment finds two equal empty sets and leaves the first one
            // in place without raising a notification.
            Vectors = new vectors();
        }
        /// <summary>
        /// Создает копию объекта ChartPolar copy
        /// </summary>
        /// <param name="chart">Объект копию которого необходимо создать</param>
        public ChartPolar(ChartPolar chart)
            :this()
        {
            // Only appearance settings are copied. DrawRectangle, the attached ChartControl, the
            // vectors and the polygons are not, so the copy has an uninitialised basis until it
            // receives a rectangle.
            AntiAlias = chart.AntiAlias;
            BorderWidth = chart.BorderWidth;
            GridColor = chart.GridColor;
            GridWidth = chart.GridWidth;
            GridBooldWidth = chart.GridBooldWidth;
            // The dash array is cloned so that editing the copy's pattern in place does not change
            // the source chart's pattern.
            DashPattern = (float[])chart.DashPattern.Clone();
            GridVisible = chart.GridVisible;
            GridStep = chart.GridStep;
            GridAngleStep = chart.GridAngleStep;
            Font = chart.Font;
            ForeColor = chart.ForeColor;
            Text1 = chart.Text1;
            Text2 = chart.Text2;
            Text3 = chart.Text3;
            Text4 = chart.Text4;
            TextColor1 = chart.TextColor1;
            TextColor2 = chart.TextColor2;
            TextColor3 = chart.TextColor3;
            TextColor4 = chart.TextColor4;
            K = chart.K;
            VectorWidth = chart.VectorWidth;
            // Going through the setter rebuilds the arrow cap from the copied size; an empty
            // source size is ignored there and the default 3 by 2 cap is kept.
            SizeVectorArrows = chart.SizeVectorArrows;
            PolygonLineWidth = chart.PolygonLineWidth;
        }
        #endregion
        #region свойства
        private bool _antiAlias = true;
        /// <summary>
        /// Включение сглаживания границ линий
        /// </summary>
        [DefaultValue(true), Browsable(true), Category("Appearance")]
        public bool AntiAlias { get { return _antiAlias; }
            set {
                // Comparing first keeps PropertyChanged from firing when the value is unchanged;
                // the same guard appears in every setter that follows.
                if (_antiAlias != value)
                {
                    _antiAlias = value;
                    OnPropertyChanged("AntiAlias");
                }
            } 
        }
       
        private float _BorderWidth = 2.5f;
        /// <summary>
        /// Толщина границ компонента
        /// </summary>
        [DefaultValue(2.5f), Browsable(true), Category("Appearance")]
        public float BorderWidth 
        {
            get { return _BorderWidth; }
            set {
                if (_BorderWidth != value)
                {
                    _BorderWidth = value;
                    // The border width is subtracted from the drawing area inside initBasis, so
                    // the centre, square and lBase are recomputed at once rather than at the next
                    // draw.
                    IsInitBasis = initBasis();
                    OnPropertyChanged("BorderWidth");
                }
            } 
        }

        private Color _gridColor = Color.DimGray;
        /// <summary>
        /// Цвет сетки диаграммы
        /// </summary>
        [ DefaultValue(typeof(Color),"System.Drawing.Color.DimGray"), Browsable(true), Category("Appearance") ]
        public Color GridColor { 
            get { return _gridColor; }
            set { 
                if (_gridColor != value){
                    _gridColor = value;
                    OnPropertyChanged("GridColor");
                }
            } 
        }

        private float _gridWidth = 1;
        /// <summary>
        /// Толщина линий сетки
        /// </summary>
        [DefaultValue(1f), Browsable(true), Category("Appearance")]
        public float GridWidth { get { return _gridWidth; } 
            set {
                if (_gridWidth!=value)
                {
                    _gridWidth = value;
                    OnPropertyChanged("GridWidth");
                }
            } 
        }


        private float _gridBooldWidth = 2;
        /// <summary>
        /// Толщина выделенных линий сетки
        /// </summary>
        [DefaultValue(2f), Browsable(true), Category("Appearance")]
        public float GridBooldWidth { get { return _gridBooldWidth; }
            set {
                if (_gridBooldWidth!=value)
                {
                    _gridBooldWidth = value;
                    OnPropertyChanged("GridBooldWidth");
                }
            } 
        }

        /// <summary>
        /// Pen.DashPattern lengths are multiples of the pen width, so the default {4, 4} with a
        /// grid width of 1 gives four-pixel dashes and four-pixel gaps.
        /// </summary>
        private float[] _dashPattern = new float[] { 4, 4 };
        /// <summary>
        /// Задает арметр пунктирной линии для отрисовки сетки диаграммы
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public float[] DashPattern { 
            get { return _dashPattern; }
            set
            {
                // This is a reference comparison, so changing elements of the current array in
                // place raises no notification.
                if (_dashPattern != value)
                {
                    _dashPattern = value;
                    OnPropertyChanged("DashPattern");
                }
            } 
        }

        private bool _gridVisible = true;
        /// <summary>
        /// Отображать сетку диаграммы или нет
        /// </summary>
        [DefaultValue(true), Browsable(true), Category("Appearance")]
        public bool GridVisible { 
            get { return _gridVisible; }
            set {
                if (_gridVisible != value)
                {
                    _gridVisible = value;
                    OnPropertyChanged("GridVisible");
                }
            } 
        }

        /// <summary>
        /// Percentage of lBase between concentric grid circles: with 25 and lBase 100 the circles
        /// are 25 pixels apart.
        /// </summary>
        private float _gridStep = 25;
        /// <summary>
        /// Задает шаг сетки диаграммы
        /// </summary>
        [DefaultValue(25f), Browsable(true), Category("Appearance")]
        public float GridStep { 
            get { return _gridStep; }
            set
            {
                if (_gridStep != value)
                {
                    _gridStep = value;
                    OnPropertyChanged("GridStep");
                }
            }
        }

        /// <summary>
        /// Angle in degrees between radial grid lines; DrawBackground starts at this value and
        /// stops below 360.
        /// </summary>
        private float _gridAngleStep = 30;
        /// <summary>
        /// Задает шаг угла для радиальных гридов
        /// </summary>
        [DefaultValue(30f), Browsable(true), Category("Appearance")]
        public float GridAngleStep { 
            get { return _gridAngleStep; }
            set {
                if (_gridAngleStep != value)
                {
                    _gridAngleStep = value;
                    OnPropertyChanged("GridAngleStep");
                }
            } 
        }

        private Font _font = SystemFonts.DefaultFont;
        /// <summary>
        /// Задает атрибуты шрифта для выводимого текста
        /// </summary>
        [ DefaultValue(typeof(System.Drawing.Font), "System.Drawing.SystemFonts.DefaultFont") ,Browsable(true), Category("Appearance")]
        public Font Font { 
            get { return _font; }
            set {
                if (_font!= value)
                {
                    _font = value;
                    OnPropertyChanged("Font");
                }
            } 
        }

        private Color _foreColor = Color.Black;
        /// <summary>
        /// Задает цвет полос шкал и загаловков для шкал
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "System.Drawing.Color.Black"), Browsable(true), Category("Appearance")]
        public Color ForeColor { 
            get { return _foreColor; } 
            set {
                if (_foreColor != value)
                {
                    _foreColor = value;
                    OnPropertyChanged("ForeColor");
                }
            } 
        }

        private Rectangle _drawRectangle;
        /// <summary>
        /// Прямоугольник в который будет осуществляться отрисовка диаграммы
        /// </summary>
        [Browsable(true), Category("Appearance")] 
        public Rectangle DrawRectangle
        {
            get { return _drawRectangle; }
            set {
                if (_drawRectangle != value)
                {
                    _drawRectangle = value;
                    // Changing the rectangle recomputes the centre, square and lBase immediately
                    // and records whether the rectangle was usable.
                    IsInitBasis = initBasis();
                    OnPropertyChanged("DrawRectangle");
                }
            }
        }

        private string _text1 = "";
        /// <summary>
        /// Текст1 отображаемый на компоненте
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public string Text1 {
            get { return _text1; }
            set {
                // The value is trimmed before both comparing and storing, so surrounding
                // whitespace is dropped and a value that differs only in whitespace raises no
                // notification; the same holds for Text2 to Text4.
                if (_text1 != value.Trim())
                {
                    _text1 = value.Trim();
                    OnPropertyChanged("Text1");
                }
            }
        }

        private Color _textColor1 = SystemColors.ControlText;
        /// <summary>
        /// Цвет текста1
        /// </summary>
        [Browsable(true), Category("Appearance")] 
        public Color TextColor1 { 
            get { return _textColor1; } 
            set { 
                if (_textColor1!= value)
                {
                    _textColor1 = value;
                    OnPropertyChanged("TextColor1");
                }
            } 
        }

        private string _text2 = "";
        /// <summary>
        /// Текст2 отображаемый на компоненте
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public string Text2
        {
            get { return _text2; }
            set
            {
                if (_text2 != value.Trim())
                {
                    _text2 = value.Trim();
                    OnPropertyChanged("Text2");
                }
            }
        }

        private Color _textColor2 = SystemColors.ControlText;
        /// <summary>
        /// Цвет текста2
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public Color TextColor2
        {
            get { return _textColor2; }
            set
            {
                if (_textColor2 != value)
                {
                    _textColor2 = value;
                    OnPropertyChanged("TextColor2");
                }
            }
        }

        private string _text3 = "";
        /// <summary>
        /// Текст3 отображаемый на компоненте
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public string Text3
        {
            get { return _text3; }
            set
            {
                if (_text3 != value.Trim())
                {
                    _text3 = value.Trim();
                    OnPropertyChanged("Text3");
                }
            }
        }

        private Color _textColor3 = SystemColors.ControlText;
        /// <summary>
        /// Цвет текста3
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public Color TextColor3
        {
            get { return _textColor3; }
            set
            {
                if (_textColor3 != value)
                {
                    _textColor3 = value;
                    OnPropertyChanged("TextColor3");
                }
            }
        }

        private string _text4 = "";
        /// <summary>
        /// Текст4 отображаемый на компоненте
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public string Text4
        {
            get { return _text4; }
            set
            {
                if (_text4 != value.Trim())
                {
                    _text4 = value.Trim();
                    OnPropertyChanged("Text4");
                }
            }
        }

        private Color _textColor4 = SystemColors.ControlText;
        /// <summary>
        /// Цвет текста4
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public Color TextColor4
        {
            get { return _textColor4; }
            set
            {
                if (_textColor4 != value)
                {
                    _textColor4 = value;
                    OnPropertyChanged("TextColor4");
                }
            }
        }

        /// <summary>
        /// Multiplies every polar radius in aPoint and in vector label placement, so K = 2 draws a
        /// point with dl 0.5 on the outer circle; measurements in OnMeasure are not divided by it.
        /// </summary>
        private float _K = 1;
        /// <summary>
        /// Масштабный коэфициент для векторов
        /// </summary>
        [DefaultValue(1f), Browsable(true), Category("Appearance")]
        public float K { 
            get { return _K; }
            set {
                if (_K != value)
                {
                    _K = value;
                    OnPropertyChanged("K");
                }
            } 
        }
        
        private float _VectorWidth = 3;
        /// <summary>
        /// Толщина линий векторов
        /// </summary>
        [DefaultValue(3f), Browsable(true), Category("Appearance")]
        public float VectorWidth { get { return _VectorWidth; }
            set {
                if (_VectorWidth != value)
                {
                    _VectorWidth = value;
                    OnPropertyChanged("VectorWidth");
                }
            } 
        }

        /// <summary>
        /// Builds an open V shaped cap from two strokes that both start at the cap origin and end
        /// at (±Height/2, −Width), so Height sets the spread of the arrow and Width its depth.
        /// </summary>
        protected virtual CustomLineCap GetArrowVector(SizeF sizeVectorArrows)
        {
            GraphicsPath gp1 = new GraphicsPath();            
            gp1.AddLine(new PointF(0, 0), new PointF(sizeVectorArrows.Height / 2, -sizeVectorArrows.Width));
            gp1.AddLine(new PointF(0, 0), new PointF(-sizeVectorArrows.Height / 2, -sizeVectorArrows.Width));
            return new CustomLineCap(null, gp1);
        }

        private SizeF _sizeVectorArrows;
        /// <summary>
        /// Ширина и высота стрелок векторов
        /// </summary>
        [Browsable(true), Category("Appearance")]
        public SizeF SizeVectorArrows { 
            get { return _sizeVectorArrows; } 
            set {
                // An empty size is silently ignored, so the previous size and cap remain in use.
                if (value != SizeF.Empty)
                {
                    if (_sizeVectorArrows != value)
                    {
                        _sizeVectorArrows = value;
                        // The cap is rebuilt whenever the size changes because pens in DrawVector
                        // read it from _arrowVector rather than from the size.
                        _arrowVector = GetArrowVector(_sizeVectorArrows);
                        OnPropertyChanged("SizeVectorArrows");
                    }
                }
            } 
        }

        private CustomLineCap _arrowVector;
        /// <summary>
        /// Стрелка вектора
        /// </summary>
        protected CustomLineCap ArrowVector {
            get { 
                return _arrowVector;
            }            
        }

        /// <summary>
        /// Координаты начала отсчета полярных координат для точек векторов шкал
        /// </summary>
        protected float w, h, xH, yH;

        /// <summary>
        /// Длина вектора, равного единице на шкале, когда K = 1
        /// </summary>
        private float _lBase;
        /// <summary>
        /// Длина вектора, равного единице на шкале, когда K = 1
        /// </summary>
        [Browsable(false)]
        public float lBase { get { return _lBase; } protected set { _lBase = value; } }

        /// <summary>
        /// Holds the result of the last initBasis call; DrawVector, DrawVectors and DrawPolygon
        /// return false while it is false.
        /// </summary>
        private bool _init = false;
        /// <summary>
        /// Свидетельствует о том, что необходимые для отрисовки свойтсва инициированны
        /// </summary>
        [Browsable(false)]
        public bool IsInitBasis { get { return _init; } protected set { _init = value; } }

        /// <summary>
        /// Initialised here and kept by the constructor, because the Vectors setter only replaces
        /// the set when the contents differ.
        /// </summary>
        public vectors _vectors = new vectors();
        /// <summary>
        /// Векторы
        /// </summary>
        [Browsable(false)]
        public vectors Vectors { 
            get { return _vectors; } 
            set {
                // This uses the overloaded vectors operator, which compares contents element by
                // element, so assigning a different set with equal vectors keeps the old instance
                // and raises no notification.
                if (_vectors != value)
                {
                    _vectors = value;
                    OnPropertyChanged("Vectors");
                }
            } 
        }

        private float _polygonLineWidth = 2f;
        /// <summary>
        /// Задает ширину линии полигонов отображаемых на диаграмме
        /// </summary>
        [Browsable(true), Category("Appearance"), DefaultValue(2f)]
        public float PolygonLineWidth { get { return _polygonLineWidth; } 
            set {
                if (_polygonLineWidth != value)
                {
                    _polygonLineWidth = value;
                    OnPropertyChanged("PolygonLineWidth");
                }
            } 
        }

        /// <summary>
        /// Точка нахождения курсора мышки 
        /// </summary>
        protected Point _cmp = new Point(0, 0);

        /// <summary>
        /// Точка последнего щелчка мышкой
        /// </summary>
        protected Point _smp = new Point(0, 0);

        /// <summary>
        /// Координаты центра диаграммы
        /// </summary>
        [Browsable(false)]
        public PointF P00 { get; protected set; }
        #endregion
        #region Методы
        /// <summary>
        /// Derives the drawing geometry from DrawRectangle and BorderWidth and reports whether it
        /// could. For a rectangle (0, 0, 200, 100) with border 2.5: w = 198.75, h = 98.75, P00 =
        /// (99.375, 49.375); w is cut to 98.75, so xH = 50, yH = 0 and lBase = (99.375 + 49.375 −
        /// 50 − 0) / 2 = 49.375, half the square side.
        /// </summary>
        protected bool initBasis()
        {
            // Only the exact empty rectangle is rejected; a rectangle with zero size but a
            // non-zero position passes.
            if (DrawRectangle == Rectangle.Empty) return false;
            w = DrawRectangle.Width - BorderWidth / 2;
            h = DrawRectangle.Height - BorderWidth / 2;
            float x00, y00;
            x00 = w / 2 + DrawRectangle.X;
            y00 = h / 2 + DrawRectangle.Y;
            // The centre is fixed before the area is squared, so it stays the middle of the whole
            // border-reduced rectangle.
            P00 = new PointF(x00, y00);
            // The longer side is cut to the shorter one so circles drawn in the square are round.
            if (h > w) h = w;
            else if (w > h) w = h;
            // Offsets the square so it sits centred inside the border-reduced rectangle along the
            // side that was shortened.
            xH = DrawRectangle.X + (DrawRectangle.Width - BorderWidth / 2 - w) / 2;
            yH = DrawRectangle.Y + (DrawRectangle.Height - BorderWidth / 2 - h) / 2;
            // Since x00 − xH = w / 2 and y00 − yH = h / 2 after squaring, this averages them to
            // half the square side, the radius of the outer circle.
            _lBase = (x00 + y00 - xH - yH) / 2;
            return true;
        }
        /// <summary>
        /// Рисует прямоугольник и концетрические круги, маркированные в соответствии 
        /// со шкалой в поляной системе координат с радиальным лучом, скользащим по шкале (угол 360) 
        /// с шагом соответствующим шагу шкалы, например, 30 градусов
        /// </summary>
        /// <param name="g">Графический класс, в котором будет нарисован прямоугольник = диаграммы</param>
        public bool DrawBackground(Graphics g)
        {
            // The basis is recomputed on every background draw, which picks up a rectangle set
            // directly by Draw.
            IsInitBasis = initBasis();
            if (!IsInitBasis) return false;

            // The caller's smoothing mode is saved so it can be restored before returning.
            SmoothingMode oldSmoothingMode = g.SmoothingMode;
            if (AntiAlias) g.SmoothingMode = SmoothingMode.AntiAlias;

            // The square frame uses the thin grid width and the outer circle the bold width, both
            // drawn whether or not GridVisible is set.
            using (Pen gridPen = new Pen(GridColor, GridWidth)) g.DrawRectangle(gridPen, xH, yH, w, h);
            using (Pen boldPen = new Pen(GridColor, GridBooldWidth)) g.DrawEllipse(boldPen, xH, yH, w, h);
            
            // One dashed pen serves both the optional grid and the four axis lines below.
            Pen pen = new Pen(GridColor, GridWidth);
            pen.DashPattern = DashPattern;

            // шаги шкала по лучам
            if (GridVisible)
            {
                // Radius step in pixels; with lBase 80 and GridStep 25 this is 20, giving dashed
                // circles at 20, 40 and 60, while the outer circle at 80 is already drawn solid.
                float step = lBase * GridStep / 100;
                float step0 = step;
                for (; step0 < lBase; step0 += step)
                {
                    g.DrawEllipse(pen, P00.X - step0, P00.Y - step0, step0 * 2, step0 * 2);
                }
                // Рисуем радиальные направления
                for (float a = GridAngleStep; a < 360; a += GridAngleStep)
                {
                    // polar.fPoint receives radius lBase, angle a and the centre P00 and gives the
                    // end of the radial line.
                    PointF p = polar.fPoint(lBase, a, P00);
                    // A radial line is drawn only when its end lies more than the bold width away
                    // from both axis lines through the centre, so rays falling on the axes, which
                    // are drawn separately below, are skipped.
                    if (Math.Abs(P00.X - p.X) > GridBooldWidth && Math.Abs(P00.Y - p.Y) > GridBooldWidth) g.DrawLine(pen, P00, p);
                }
            }
            // The four dashed axis lines through the centre are drawn even when GridVisible is
            // false.
            g.DrawLine(pen, P00, new PointF(P00.X - lBase, P00.Y));
            g.DrawLine(pen, P00, new PointF(P00.X + lBase, P00.Y));
            g.DrawLine(pen, P00, new PointF(P00.X, P00.Y - lBase));
            g.DrawLine(pen, P00, new PointF(P00.X, P00.Y + lBase));
            pen.Dispose();
            Brush brush = new SolidBrush(ForeColor);


            // Angle labels go at the axis ends: 0° right of centre, +90° at the top, 180° at the
            // left and −90° at the bottom, each shifted by its measured size so it stays inside
            // the circle.
            g.DrawString("0°", Font, brush, P00.X + lBase - g.MeasureString("0°", Font).Width, P00.Y + GridWidth * 2);
            g.DrawString("+90°", Font, brush, P00.X - g.MeasureString("+90°", Font).Width, P00.Y - lBase + 2);
            g.DrawString("180°", Font, brush, P00.X - lBase, P00.Y + GridWidth * 2);
            g.DrawString("-90°", Font, brush, P00.X - g.MeasureString("-90°", Font).Width, P00.Y + lBase - g.MeasureString("-90°", Font).Height);
            brush.Dispose();

            // Надписи для шкал
            SizeF size;
            // Corner captions: Text1 top right, Text2 top left, Text3 bottom right and Text4
            // bottom left, each inset 2 pixels from the square and skipped when empty.
            if (Text1 != "")
            {
                size = g.MeasureString(Text1, Font);                        
                using (Brush textBrush = new SolidBrush(TextColor1)) g.DrawString(Text1, Font, textBrush, xH + w - size.Width - 2, yH + 2);
            }
            if (Text2 != "")
            {                
                using (Brush textBrush = new SolidBrush(TextColor2)) g.DrawString(Text2, Font, textBrush, xH + 2, yH + 2);
            }
            if (Text3 != "")
            {
                size = g.MeasureString(Text3, Font);
                using (Brush textBrush = new SolidBrush(TextColor3)) g.DrawString(Text3, Font, textBrush, xH + w - size.Width - 2, yH + h - size.Height - 2);
            }
            if (Text4 != "")
            {
                size = g.MeasureString(Text4, Font);
                using (Brush textBrush = new SolidBrush(TextColor4)) g.DrawString(Text4, Font, textBrush, xH + 2, yH + h - size.Height - 2);
            }            
            // Restored only here, since no earlier return follows the point where smoothing was
            // changed.
            g.SmoothingMode = oldSmoothingMode;
            return true;
        }

        /// <summary>
        /// Converts a polar point to pixels as radius p.dl * K * lBase − dl about P00. With lBase
        /// 100, K 1, p.dl 0.5 and dl 3 the radius is 47; dl lets callers pull the end in by the
        /// arrow length.
        /// </summary>
        protected PointF aPoint(pointPolar p, float dl = 0)
        {
            return polar.fPoint(p.dl * K * lBase - dl, p.a, P00);
        }
        /// <summary>
        /// Takes the on-screen offset from the start point to the end point (the end pulled in by
        /// dl) and adds it to P00, so the vector is drawn from the centre with the same direction
        /// and length.
        /// </summary>
        protected PointF aVector(vector v, float dl = 0)
        {
            return aPoint(v.pe, dl) - new SizeF(aPoint(v.ph)) + new SizeF(P00);
        }
        /// <summary>
        /// Отрисовывает вектор
        /// </summary>
        /// <param name="g">Графический класс, в котором будет нарисован вектор</param>
        /// <param name="v">Вектор отрисовываемый на диаграмме</param>
        public bool DrawVector(Graphics g, vector v, bool from00 = false)
        {
            // Returns false when the basis is not initialised, before anything is drawn.
            if (!IsInitBasis) return false;
            if (from00)
            {
                // A negative vector width, such as DEF_LINEWIGTH, selects the chart's VectorWidth;
                // the end point is pulled in by the arrow length before the arrow cap is attached.
                using (Pen vPen = new Pen(v.color, v.width < 0 ? VectorWidth : v.width) { CustomEndCap = _arrowVector })
                    g.DrawLine(vPen, P00, aVector(v, SizeVectorArrows.Width));
            }
            else
            {
                using (Pen vPen = new Pen(v.color, v.width < 0 ? VectorWidth : v.width) { CustomEndCap = _arrowVector })
                    g.DrawLine(vPen, aPoint(v.ph), aPoint(v.pe, SizeVectorArrows.Width));
            }
            // Выводим надписи к векторам
            string text = v.txt.Trim();
            // A blank label, after trimming, skips all placement work.
            if (text != "")
            {
                SizeF size = g.MeasureString(text, Font);
                // The angle of the end point is brought to the 0 to 360 range by angleTo360 and
                // chooses which side of the line the label goes on.
                float a = v.pe.a.angleTo360();
                float r = v.pe.dl * K * lBase - SizeVectorArrows.Width;
                PointF pF = P00;
                // Vectors drawn from the centre, or whose start lies less than one pixel from it,
                // get their label near the tip, using the end-minus-start difference; others get
                // it near the middle of the line.
                if (from00 || v.ph.dl * K * lBase < 1)
                {
                    pointPolar p1 = v.pe - v.ph;
                    a = p1.a.angleTo360();
                    r = p1.dl * K * lBase - SizeVectorArrows.Width;
                    // Each quadrant shifts the label by its measured width or height so the text
                    // sits beside the line; an angle of exactly 0 matches no branch and leaves the
                    // label at the centre.
                    if (a > 0 && a <= 90)
                    {
                        // The angle is moved half a degree, downward in the first two quadrants
                        // and upward in the last two, before the label position is computed.
                        a -= 0.5f;
                        pF = polar.fPoint(r - polar.cos(a) * size.Width, a, P00);

                    }
                    else if (a > 90 && a <= 180)
                    {
                        a -= 0.5f;
                        pF = polar.fPoint(r, a, P00);
                        pF = new PointF(pF.X + polar.sin((180 - a) * 2) * size.Height / 2,
                            pF.Y + polar.cos(a) * size.Height);
                    }
                    else if (a > 180 && a <= 270)
                    {
                        a += 0.5f;
                        pF = polar.fPoint(r + polar.sin(a) * size.Height, a, P00);
                    }
                    else if (a > 270 && a <= 360)
                    {
                        a += 0.5f;
                        pF = polar.fPoint(r - polar.cos(a) * size.Width, a, P00);
                        pF = new PointF(pF.X, pF.Y - size.Height);
                    }
                }
                else
                {
                    // Half of the end-minus-start difference, added back to the start point below
                    // with the adjusted angle, gives a point near the middle of the vector.
                    pointPolar p1 = (v.pe - v.ph) / 2;
                    a = p1.a.angleTo360();
                    if (a > 0 && a <= 90)
                    {
                        a -= 0.5f;
                        // Adding v.ph moves the half-length offset from the centre to the vector's
                        // own start before aPoint converts it to pixels.
                        p1 = new pointPolar(p1.dl, a) + v.ph;
                        pF = aPoint(p1);
                    }
                    else if (a > 90 && a <= 180)
                    {
                        a -= 0.5f;
                        p1 = new pointPolar(p1.dl, a) + v.ph;
                        r = p1.dl * K * lBase;
                        pF = aPoint(p1);
                        pF = new PointF(pF.X, pF.Y + polar.cos(a) * size.Height);
                    }
                    else if (a > 180 && a <= 270)
                    {
                        a += 0.5f;
                        p1 = new pointPolar(p1.dl, a) + v.ph;
                        r = p1.dl * K * lBase;
                        pF = aPoint(p1);
                    }
                    else if (a > 270 && a <= 360)
                    {
                        a += 0.5f;
                        p1 = new pointPolar(p1.dl, a) + v.ph;
                        r = p1.dl * K * lBase;    
                        pF = aPoint(p1);
                        pF = new PointF(pF.X, pF.Y - polar.cos(a) * size.Height);
                    }
                }

                // The label uses the vector's own colour and the chart's Font.
                using (Brush vBrush = new SolidBrush(v.color)) g.DrawString(text, Font, vBrush, pF);
            }
            return true;
        }
        /// <summary>
        /// Рисует векторы для всех линий в наборе
        /// </summary>
        /// <param name="g">Графический класс, в котором будет нарисован вектор</param>
        /// <param name="vs">Векторы диаграммы</param>
        public bool DrawVectors(Graphics g, vectors vs)
        {
            // Checked here so that no vector is drawn and the smoothing mode is left untouched
            // when the basis is missing.
            if (!IsInitBasis) return false;

            SmoothingMode oldSmoothingMode = g.SmoothingMode;
            if (AntiAlias) g.SmoothingMode = SmoothingMode.AntiAlias;

            // Vectors are drawn with their start at ph (from00 false) in set order; the first
            // failure restores the smoothing mode and stops the loop.
            for (int i = 0; i < vs.count; i++)
                if (!DrawVector(g, vs[i]))
                {
                    g.SmoothingMode = oldSmoothingMode;
                    return false;
                }
            
            g.SmoothingMode = oldSmoothingMode;
            return true;            
        }

        /// <summary>
        /// Value type for one vector: start ph, end pe, label, colour and a line width where a
        /// negative value means the chart default.
        /// </summary>
        public struct vector
        {
            public vector(pointPolar ph, pointPolar pe, string txt, Color color, float width = DEF_LINEWIGTH)
            {
                // Assigning a default value first gives every auto-property a defined value before
                // the individual properties are set.
                this = new vector();
                this.ph = ph;
                this.pe = pe;
                this.txt = txt;
                this.color = color;
                this.width = width;
            }
            public vector(pointPolar p, string txt, Color color, float width = DEF_LINEWIGTH)
            {
                this = new vector();
                // The one-point constructors start the vector at pointPolar.p00.
                this.ph = pointPolar.p00;
                this.pe = p;
                this.txt = txt;
                this.color = color;
                this.width = width;
            }
            public vector(float dl, float a, string txt, Color color, float width = DEF_LINEWIGTH)
            {
                this = new vector();
                this.ph = pointPolar.p00;
                this.pe = new pointPolar(dl, a);
                this.txt = txt;
                this.color = color;
                this.width = width;
            }
            /// <summary>
            /// Точка начала вектора
            /// </summary>
            public pointPolar ph { get; set; }
            /// <summary>
            /// Точка конца вектора
            /// </summary>
            public pointPolar pe { get; set; }
            /// <summary>
            /// Надпись к вектору
            /// </summary>
            public string txt { get; set; }
            /// <summary>
            /// Цвет линии вектора
            /// </summary>
            public System.Drawing.Color color { get; set; }
            /// <summary>
            /// Ширина линии вектора
            /// </summary>
            public float width { get; set; }

            /// <summary>
            /// Equality compares start, end, label and colour; width is ignored, so vectors
            /// differing only in line width are equal.
            /// </summary>
            public static bool operator ==(vector left, vector right)
            {
                return left.ph == right.ph && left.pe == right.pe && left.txt == right.txt && left.color == right.color;
            }
            public static bool operator !=(vector left, vector right)
            {
                return !(left == right);
            }
            /// <summary>
            /// Default value with every property at its type default, including a null label.
            /// </summary>
            public static readonly vector Empty = new vector();
            public override bool Equals(object obj)
            {
                if (obj is vector)
                {
                    return this == (vector)obj;
                }
                return false;
            }
            public override int GetHashCode()
            {
                // Combines the same four parts that equality uses, leaving out width.
                return ph.GetHashCode() ^ pe.GetHashCode() ^ txt.GetHashCode() ^ color.GetHashCode();
            }
            public override string ToString()
            {
                // Returns the trimmed label, or the type name when the label is blank.
                if (txt.Trim() != "") return txt.Trim();
                return base.ToString();
            }
        }
        /// <summary>
        /// Ordered, growable collection of vectors backed by an array that is resized on each Add.
        /// </summary>
        public class vectors
        {
            private vector[] _vectors;
            /// <summary>
            /// Создает набор векторов для отображения в диаграмме
            /// </summary>
            public vectors()
            {
                _vectors = new vector[0];
            }
            /// <summary>
            /// Создает копию набора векторов
            /// </summary>
            /// <param name="vectors">Набор векторов</param>
            public vectors(vectors vectors)
            {
                // Clones the array, giving an independent array of vector values; adding to one
                // set does not change the other.
                _vectors = (vector[])vectors._vectors.Clone();
            }
            /// <summary>
            /// Возвращает вектор, расположенный в указанной позиции набора
            /// </summary>
            /// <param name="i">Позиция вектора в наборе </param>
            /// <returns>Вектор</returns>
            public vector this[int i]
            {
                get
                {
                    return _vectors[i];
                }
            }
            /// <summary>
            /// Возвращает количество векторов в наборе
            /// </summary>
            public int count { get { return _vectors.Length; } }
            /// <summary>
            /// Добавляет вектор в набор
            /// </summary>
            /// <param name="vector">Вектор для добавления в набор</param>
            public void Add(vector vector)
            {
                // The array grows by exactly one slot per Add, so adding n vectors copies the
                // array n times.
                Array.Resize(ref _vectors, _vectors.Length + 1);
                _vectors[_vectors.Length - 1] = vector;
            }
            /// <summary>
            /// Добавляет векторы в набор
            /// </summary>
            /// <param name="vectors">Вектора для добавления в набор</param>
            public void Add(vectors vectors)
            {
                for (int i = 0; i < vectors.count; i++) Add(vectors[i]);
            }
            /// <summary>
            /// Добавляет вектор в набор
            /// </summary>
            public void Add(pointPolar pointEnd, string txt, Color color, float lineWidth = DEF_LINEWIGTH)
            {
                // Convenience overloads all end in Add(vector); ones without a start point use
                // pointPolar.p00.
                Add(new vector() { ph = pointPolar.p00, pe = pointEnd, txt = txt, color = color, width = lineWidth });
            }
            public void Add(pointPolar pointHome, pointPolar pointEnd, string txt, Color color, float lineWidth = DEF_LINEWIGTH)
            {
                Add(new vector() { ph =  pointHome, pe = pointEnd, txt = txt, color = color, width = lineWidth });
            }
            public void Add(float dlEnd, float aEnd, string txt, Color color, float lineWidth = DEF_LINEWIGTH)
            {
                Add(new pointPolar() {dl = dlEnd, a = aEnd }, txt, color, lineWidth);
            }
            public void Add(float dlHome, float aHome, float dlEnd, float aEnd, string txt, Color color, float lineWidth = DEF_LINEWIGTH)
            {
                pointPolar p1 = new pointPolar() { dl = dlHome, a = aHome },
                    p2 = new pointPolar() { dl = dlEnd, a = aEnd };
                Add(p1, p2, txt, color, lineWidth);
            }
            /// <summary>
            /// Equal when the same instance, or both non-null with the same count and equal vectors
            /// at each position, so order matters.
            /// </summary>
            public static bool operator ==(vectors left, vectors right)
            {
                if (ReferenceEquals(left, right)) return true;
                if (ReferenceEquals(left, null) || ReferenceEquals(right, null)) return false;
                if (left.count != right.count) return false;
                for (int i = 0; i < left.count; i++)
                    if (left[i] != right[i]) return false;
                return true;
            }
            public static bool operator !=(vectors left, vectors right)
            {
                return !(left == right);
            }
            public override bool Equals(object obj)
            {
                if (obj is vectors)
                {
                    return this == (vectors)obj;                    
                }
                return false;
            }
            public override int GetHashCode()
            {
                int hash = 0;
                // XOR of the element hashes, so order does not affect it and two equal elements
                // cancel to 0.
                for (int i = 0; i < _vectors.Length; i++) hash ^= _vectors[i].GetHashCode();
                return hash;
            }
        }
        #endregion
        /// <summary>
        /// Отрисовывает полигон
        /// </summary>
        /// <param name="g">Графический класс, в котором будет нарисован полигон</param>
        /// <param name="polygon">Полигон для отрисовки</param>
        public bool DrawPolygon(Graphics g, Polygon polygon)
        {
            // Returns false before drawing when the basis is not initialised.
            if (!IsInitBasis) return false;

            // An empty polygon or one with a single point draws nothing but still counts as
            // success.
            if (polygon.points.Length <= 1) return true;
            // A negative widthLine selects the chart's PolygonLineWidth.
            Pen pen = new Pen(polygon.color, polygon.widthLine < 0 ? PolygonLineWidth : polygon.widthLine);
            for (int i = 0; i < polygon.points.Length - 1; i++)
                g.DrawLine(pen, aPoint(polygon.points[i]), aPoint(polygon.points[i + 1]));
            // Closing edge from the last point back to the first; with two points this repeats the
            // single segment.
            g.DrawLine(pen,
                aPoint(polygon.points[polygon.points.Length - 1]),
                aPoint(polygon.points[0]));
            pen.Dispose();
            return true;
        }
        /// <summary>
        /// Создает полигон
        /// </summary>
        /// <param name="protection">Защита состояние данных которой отображается полигоном</param>
        /// <param name="values">Массив данных по защите</param>
        /// <param name="v1">Масштабный коэфициент</param>
        /// <param name="color">Цвет полигона</param>
        /// <param name="text">Надпись, связанная с полигоном</param>
        /// <param name="widthLine">Ширина линии полигона</param>
        /// <returns>Полигон</returns>
        public static Polygon createPoligon(Protection protection, float[] values, 
            float v1, Color color, string text = "", float widthLine = DEF_LINEWIGTH)
        {
            // Builds a polygon from one value per index: each value is divided by v1 to give the
            // radius and protection.toAngle(i) gives the angle. Starting p.dl at −1 makes the
            // first point always added. For values {0, 0, 5, 0} and v1 10, indexes 0, 2 and 3 are
            // added, as (0, 0), (0.5, toAngle(2)) and (0, 0), while index 1 is skipped.
            pointPolar p = new pointPolar(-1, 0);
            pointPolar[] points = new pointPolar[0];
            bool r = false;
            // With v1 zero or negative no points are produced and the polygon is empty.
            if (v1 > 0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // A point is kept when either the previous point was away from the centre or
                    // the current value is non-zero, so a run of zeros collapses to one centre
                    // point.
                    r = p.dl != 0 || values[i] != 0;
                    // Values that are zero or negative are placed at the centre.
                    p.dl = values[i] > 0 ? values[i] / v1 : 0;
                    // An infinite ratio from a very small v1 ends the loop, keeping the points
                    // gathered so far.
                    if (float.IsInfinity(p.dl))
                    {
                        break;                        
                    }
                    // Points at the centre get angle 0 instead of their index angle.
                    p.a = p.dl == 0 ? 0 : protection.toAngle(i);
                    if (r)
                    {
                        Array.Resize(ref points, points.Length + 1);
                        points[points.Length - 1] = p;
                    }
                }
            }
            return new Polygon(points, color, text, widthLine);
        }
        /// <summary>
        /// Класс, представляющий полигон, разположенный в полярной системе координат
        /// </summary>
        public class Polygon
        {
            /// <summary>
            /// A class, so a polygon added to several charts or lists is shared rather than copied.
            /// </summary>
            public Polygon()
            {
                points = new pointPolar[0];
                txt = "";
                color = Color.Empty;
                widthLine = DEF_LINEWIGTH;
            }
            public Polygon(pointPolar[] points, Color color, string text = "", float widthLine = DEF_LINEWIGTH)
            {
                // The points array is stored as passed, not copied.
                this.points = points;
                this.txt = text;
                this.color = color;
                this.widthLine = widthLine;
            }
            public Polygon(Color color, string text = "", float widthLine = DEF_LINEWIGTH)
            {
                this.points = new pointPolar[0];
                this.txt = text;
                this.color = color;
                this.widthLine = widthLine;
            }
            /// <summary>
            /// Точки определяющие геометрию полигона
            /// </summary>
            public pointPolar[] points { get; set; }
            /// <summary>
            /// Надпись, которая будет выведена в диаграмме, связанная с полигоном
            /// </summary>
            public string txt { get; set; }
            /// <summary>
            /// Цвет линии полигона
            /// </summary>
            public Color color { get; set; }
            /// <summary>
            /// Ширина линии полигона
            /// </summary>
            public float widthLine { get; set; }
        }
        /// <summary>
        /// Коллекция полигонов
        /// </summary>
        public List<Polygon> poligons = new List<Polygon>();

        /// <summary>
        /// Copies the settings through the copy constructor, then appends the vectors and the same
        /// Polygon instances, so edits to a polygon show in both charts; DrawRectangle and
        /// ChartControl are not carried over.
        /// </summary>
        public ChartPolar Clone()
        {
            ChartPolar chartPolar = new ChartPolar(this);
            if (Vectors != null) for (int i = 0; i < Vectors.count; i++) chartPolar.Vectors.Add(Vectors[i]);
            if (poligons != null) foreach (Polygon p in poligons) chartPolar.poligons.Add(p);
            return chartPolar;
        }



        /// <summary>
        /// Отрисовывает полигоны
        /// </summary>
        /// <param name="g">Графический класс, в котором будут нарисованны полигоны</param>
        public bool DrawPolygons(Graphics g)
        {
            // Unlike DrawVectors, no basis check is made here; DrawPolygon returns false for the
            // first polygon when the basis is missing.
            SmoothingMode oldSmoothingMode = g.SmoothingMode;
            if (AntiAlias) g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Polygon p in poligons)
            {
                if (!DrawPolygon(g, p))
                {
                    g.SmoothingMode = oldSmoothingMode;
                    return false;
                }
            }
            g.SmoothingMode = oldSmoothingMode;
            return true;
        }

        /// <summary>
        /// Draws background, then polygons, then vectors, so vectors appear on top, and returns
        /// false at the first stage that fails.
        /// </summary>
        public bool Draw(Rectangle rectangle, Graphics g)
        {
            bool flg = true;
            // Sets the field directly, skipping the DrawRectangle setter and its notification;
            // DrawBackground recomputes the basis from it next.
            _drawRectangle = rectangle;
            flg = DrawBackground(g);
            if (!flg) return false;
            flg = DrawPolygons(g);
            if (!flg) return false;
            flg = DrawVectors(g, Vectors);
            return flg;
        }
        /// <summary>
        /// Представляет класс, который содержит данные для системы "передатчик-получатель" события, вызванного мышью
        /// </summary>
        public class MeasureMouseEventArgs : EventArgs
        {
            /// <summary>
            /// Создает новый экземпляр класса, который содержит данные для системы "передатчик-получатель" события, вызванного мышью (класса MeasureMouseEventArgs)
            /// </summary>
            /// <param name="p">Точка курсора мышки в полярном представлении</param>
            /// <param name="pa">Точка курсора мышки на элементе управления</param>
            public MeasureMouseEventArgs(pointPolar p, Point pa)
            {
                // pPolar carries the radius in chart units where 1 is the outer circle; point is
                // the control pixel position.
                pPolar = p;
                point = pa;
            }
            /// <summary>
            /// Точка курсора мышки в полярном представлении относительно диаграммы
            /// </summary>
            public pointPolar pPolar { get; set; }
            /// <summary>
            /// Точка курсора мышки на элементе управления
            /// </summary>
            public Point point { get; protected set; }
            
        }

        /// <summary>
        /// Возникает в конце измерения точки компонентом ChartPolar
        /// </summary>
        public event EventHandler MeasureEnd;
        /// <summary>
        /// Вызывает событие ChartPolar.MeasureEnd
        /// </summary>
        /// <param name="sender">Источник, вызвавший событие</param>
        /// <param name="e">Аргументы event-параметра</param>
        protected virtual void OnMeasureEnd(object sender, EventArgs e)
        {
            // Raised at most once per click, by ChartControl_MouseMove.
            if (MeasureEnd != null) MeasureEnd(sender, e);
        }
        /// <summary>
        /// Возникает при отпускании клавиши мыши
        /// </summary>
        public event EventHandler<MeasureMouseEventArgs> Measure;
        /// <summary>
        /// Вызывает событие ChartPolar.Measure
        /// </summary>
        /// <param name="sender">Источник, вызвавший событие</param>
        protected virtual void OnMeasure(object sender)
        {
            if (Measure != null)
            {
                // Builds a polar point from the click pixel relative to the centre; its pixel
                // length is then divided by lBase, so a click 50 pixels from the centre with lBase
                // 100 reports dl 0.5.
                pointPolar p = new pointPolar(_smp, P00);
                Measure(sender, new MeasureMouseEventArgs(new pointPolar(p.dl / lBase, p.a), _smp));
            }
        }
        /// <summary>
        /// Действия выполняемые в момент щелчка мышкой
        /// </summary>
        /// <param name="sender">Источник, вызвавший событие</param>
        /// <param name="e">Аргументы event-параметра</param>
        protected virtual void ChartControl_Click(object sender, EventArgs e)
        {
            // Click carries no position, so the last position recorded by MouseMove is used as the
            // click point.
            _smp = _cmp;
            if (IsInitBasis)
            {
                // Measuring starts only when the basis exists, so lBase and P00 are valid for
                // OnMeasure.
                _measure = true;
                OnMeasure(this);           
            }            
        }
        /// <summary>
        /// Действия выполняемые при перемещении курсора мышки над элементом управления диаграммой
        /// </summary>
        /// <param name="sender">Источник, вызвавший событие</param>
        /// <param name="e">Аргументы event-параметра</param>
        protected virtual void ChartControl_MouseMove(object sender, MouseEventArgs e)
        {
            // After a click, moving the pointer more than 5 pixels from the click point ends the
            // measurement. From a click at (10, 10), (13, 14) is exactly 5 away and keeps it,
            // while (14, 14) is about 5.66 away and raises MeasureEnd.
            if (_measure && e.Location != _cmp)
            {
                if (Math.Sqrt(Math.Pow(e.X - _smp.X, 2)+Math.Pow(e.Y - _smp.Y, 2))>5)
                {
                    _measure = false;
                    OnMeasureEnd(this, EventArgs.Empty);
                }                
            }
            // Updated on every move, measuring or not, to serve as the next click position.
            _cmp = e.Location;
        }
        
        protected Control _chart = null;
        /// <summary>
        /// Элемент управления на котором отображается диаграмма
        /// </summary>
        [Description("Элемент управления на котором отображается диаграмма"), Browsable(true)]   
        public virtual Control ChartControl { get { return _chart; } 
            set {
                if (_chart !=value)
                {
                    // Handlers are removed from the previous control first so it no longer drives
                    // this chart's measurements.
                    if (_chart != null)
                    {
                        _chart.MouseMove -= ChartControl_MouseMove;
                        _chart.Click -= ChartControl_Click;
                    }
                    // Both recorded points are reset so a click on the new control before any
                    // mouse move measures at the origin.
                    _cmp = new Point(0, 0);
                    _smp = new Point(0, 0);
                    _chart = value;
                    if (_chart != null)
                    {
                        _chart.MouseMove += ChartControl_MouseMove;
                        _chart.Click += ChartControl_Click;
                    }
                }
            } }
        /// <summary>
        /// True from a measuring click until the pointer moves more than 5 pixels away.
        /// </summary>
        protected bool _measure = false;
    }    
}
