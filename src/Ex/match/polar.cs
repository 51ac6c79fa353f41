/*
 * Converts between polar points, given as a radius and an angle in degrees, and Cartesian points,
 * and offers trigonometry in degrees. Angles run counter-clockwise from the positive X axis with Y
 * pointing up. The overloads that take a zero point flip Y so that results match screen
 * coordinates, where Y grows downward. The point struct stores a radius and an angle and turns
 * Cartesian input into an angle in [0, 360). It adds and subtracts by converting through Cartesian
 * coordinates, and equality compares angles after angleTo360 normalisation.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace MONITOR_PRIROVIA_DZ.Ex.match
{

    /// <summary>
    /// Функции с отношением к полярной системе координат
    /// </summary>
    public static class polar
    {
        
        #region Тригонометрия

        /// <summary>
        /// Декартовы координаты полярной точки
        /// </summary>
        /// <param name="l">Расстояние</param>
        /// <param name="alpha">Угол</param>
        /// <returns>Декартовы координаты</returns>
        public static PointF fPoint(float l, float alpha)
        {
            // Converts degrees to radians; for l = 2 and alpha = 90 the result is about (0, 2),
            // with Y pointing up.
            double alpha1 = ((double)alpha) * Math.PI / 180.0;
            
            return new System.Drawing.PointF((float)(((double)l) * Math.Cos(alpha1)), (float)(((double)l) * Math.Sin(alpha1)));
        }

        /// <summary>
        /// Точка на плоскости в декартовой системе координат
        /// </summary>
        /// <param name="l">Полярный радиус</param>
        /// <param name="alpha">Полярный угол в градусах</param>
        /// <param name="p00">Нулевая точка экрана</param>
        /// <returns>Декартова точка</returns>
        public static System.Drawing.PointF fPoint(float l, float alpha, PointF p00)
        {
            double alpha1 = ((double)alpha) * Math.PI / 180.0;

            // Y is subtracted from p00.Y because screen Y grows downward: l = 10, alpha = 90 and
            // p00 = (100, 100) give about (100, 90), above the zero point.
            return new PointF((float)(((double)l) * Math.Cos(alpha1)) + p00.X, p00.Y - (float)(((double)l) * Math.Sin(alpha1)));
        }

        /// <summary>
        /// Угол приведенный в заначение (0 - 360]
        /// </summary>
        /// <param name="angle">Исходный угол</param>
        public static float angleTo360(this float angle)
        {
            // Adds or subtracts 360 until the value lies in (0, 360], so 0 becomes 360, -30
            // becomes 330 and 725 becomes 5; the loop runs once per full turn in the input.
            for( float ret = angle; ; )
            {
                if (ret <= 0F)
                    ret += 360F;
                else if (ret <= 360F)
                    return ret;
                else
                    ret -= 360F;
            }
        }
        


        /// <summary>
        /// Синус в градусах
        /// </summary>
        /// <param name="a">Угол - градусы</param>
        /// <returns>Синус</returns>
        public static float sin(float a)
        {
            // These are thin degree wrappers around Math, for example sin(30) is about 0.5.
            return (float)Math.Sin(((double)a) * Math.PI / 180.0);
        }
        /// <summary>
        /// Косинус в градусах
        /// </summary>
        /// <param name="a">Угол - градусы</param>
        /// <returns>Косинус</returns>
        public static float cos(float a)
        {
            return (float)Math.Cos(((double)a) * Math.PI / 180.0);
        }
        /// <summary>
        /// Тангенс в градусах
        /// </summary>
        /// <param name="a">Угол - градусы</param>
        /// <returns>Тангенс</returns>
        public static float tan(float a)
        {
            return (float)Math.Tan(((double)a) * Math.PI / 180.0);
        }
        /// <summary>
        /// Арктангенс
        /// </summary>
        /// <param name="x">Тангенс</param>
        /// <returns>Угол - градусы</returns>
        public static float atan(float x)
        {
            // The result is in degrees within (-90, 90), because Math.Atan only returns angles
            // from those two quadrants.
            return (float)(Math.Atan((double)x) * 180.0 / Math.PI);
        }


        #endregion

        /// <summary>
        /// Полярная точка
        /// </summary>
        public struct point
        {

            /// <summary>
            /// Backing storage for the dl radius and the a angle properties.
            /// </summary>
            private float _dl;
            private float _a;
            /// <summary>
            /// Полярная точка
            /// </summary>
            /// <param name="dl">Полярный радиус</param>
            /// <param name="a">Полярный угол</param>
            public point(float dl, float a)
            {
                // A struct constructor must assign every field before it can call the dl and a
                // property setters on this.
                this = new point();
                this.dl = dl;
                this.a = a;
            }

            /// <summary>
            /// Конструктор с проверкой
            /// </summary>
            /// <param name="p">Декартова точка</param>
            public point(PointF p)
            {
                this = new point();
                double l1 = Math.Sqrt((double)p.X * p.X + (double)p.Y * p.Y);
                
                double aa;
                // Vectors shorter than 1e-7 collapse to radius 0 and angle 0, which also avoids
                // dividing by a zero length in Asin below.
                if (l1 <= 0.0000001)
                {
                    l1 = 0.0;
                    aa = 0.0;
                }
                else
                {
                    // Asin alone only spans -90 to 90, so the quadrant picks the formula: (1, -1)
                    // gives 360 - 45 = 315 and (-1, -1) gives 180 + 45 = 225, which keeps every
                    // angle in [0, 360).
                    if (p.X >= 0)
                        if (p.Y >= 0)
                            aa = Math.Asin(p.Y / l1) * 180.0 / Math.PI;
                        else
                            aa = 360.0 + Math.Asin(p.Y / l1) * 180.0 / Math.PI;
                    else
                        if (p.Y >= 0)
                            aa = 180.0 - Math.Asin(p.Y / l1) * 180.0 / Math.PI;
                        else
                            aa = 180.0 - Math.Asin(p.Y / l1) * 180.0 / Math.PI;
                }
                
                
                // The length is narrowed to float only after the angle has been computed in
                // double.
                this.dl = (float)l1;
                a = (float)aa;
            }

            /// <summary>
            /// Полярная точка
            /// </summary>
            /// <param name="p00">Нулевая точка</param>
            public point(PointF pA, PointF p00)
                : this(new PointF(pA.X - p00.X, p00.Y - pA.Y))
            { }

            /// <summary>
            /// Радиус
            /// </summary>
            public float dl
            {
                get { return _dl; }
                set { _dl = value; }
            }

            /// <summary>
            /// Угол
            /// </summary>
            public float a
            {
                get { return _a; }
                set { _a = value; }
            }

            /// <summary>
            /// Проверка равности
            /// </summary>
            /// <param name="left">Левая значение</param>
            /// <param name="right">Правое значение</param>
            /// <returns>RESULT</returns>
            public static bool operator == (point left, point right)
            {
                // The radius is compared exactly while angles are normalised first, so (1, -90)
                // equals (1, 270), and an angle of 0 from the PointF constructor equals 360.
                return left.dl == right.dl && polar.angleTo360(left.a) == polar.angleTo360(right.a);
            }

            /// <summary>
            /// Проверка неравности
            /// </summary>
            /// <param name="left">Левая значение</param>
            /// <param name="right">Правое значение</param>
            /// <returns>RESULT</returns>
            public static bool operator != (point left, point right)
            {
                return !(left == right);
            }

            /// <summary>
            /// Получить пустое значение
            /// </summary>
            public static readonly point Empty = new point();

            /// <summary>
            /// Нулевая полярная точка
            /// </summary>
            public static readonly point p00 = new point(0f, 0f);

            /// <summary>
            /// Проверка равности
            /// </summary>
            /// <param name="obj">Проверка объекта</param>
            /// <returns>RESULT</returns>
            public override bool Equals(object obj)
            {
                // Boxed values of any other type, PointF included, are never equal; point values
                // go through the == operator.
                if (obj is point)
                {
                    return this == (point)obj;
                }
                else
                    return false;
            }

            /// <summary>
            /// Номер в списке хешированных данных
            /// </summary>
            /// <returns>RESULT</returns>
            public override int GetHashCode()
            {
                // Combines the hash codes of the radius and the normalised angle with XOR.
                return this.dl.GetHashCode() ^ polar.angleTo360(this.a).GetHashCode();
            }

            /// <summary>
            /// Суммирование
            /// </summary>
            /// <param name="left">Левая точка</param>
            /// <param name="right">Правая точка</param>
            /// <returns>RESULT</returns>
            public static point operator + (point left, point right)
            {
                // Adds as vectors: both points become Cartesian, are summed and converted back, so
                // (1, 0) + (1, 90) gives a radius of about 1.414 at angle 45.
                return new point(fPoint(left.dl, left.a) + new SizeF(fPoint(right.dl, right.a)));
            }

            /// <summary>
            /// Вычитание
            /// </summary>
            /// <param name="left">Левая точка</param>
            /// <param name="right">Правая точка</param>
            /// <returns>RESULT</returns>
            public static point operator -(point left, point right)
            {
                // Subtracts as vectors the same way; (1, 90) - (1, 0) comes from (-1, 1) and gives
                // a radius of about 1.414 at angle 135.
                return new point(fPoint(left.dl, left.a) - new SizeF(fPoint(right.dl, right.a)));
            }
            
            /// <summary>
            /// Умножение точки на константу
            /// </summary>
            /// <param name="left">Левая точка</param>
            /// <param name="right">Правая константа</param>
            public static point operator *(point left, float right)
            {
                // Scales only the radius and keeps the angle, so a negative factor yields a
                // negative radius with the same angle.
                return new point(left.dl * right, left.a);
            }
            /// <summary>
            /// Умножение константы на точку
            /// </summary>
            /// <param name="left">Левая константа</param>
            /// <param name="right">Правая точка</param>
            public static point operator *(float left, point right)
            {
                // Gives the same result as the point-times-constant operator with the operands
                // swapped.
                return new point(right.dl * left, right.a);
            }

            /// <summary>
            /// Уменьшить при делении
            /// </summary>
            /// <param name="left">Левая точка</param>
            /// <param name="right">Правая константа</param>
            public static point operator /(point left, float right)
            {
                // Divides only the radius: (4, 30) / 2 gives (2, 30).
                return new point(left.dl / right, left.a);
            }
            /// <summary>
            /// Уменьшить константу
            /// </summary>
            /// <param name="left">Левая константа</param>
            /// <param name="right">Правая точка</param>
            public static point operator /(float left, point right)
            {
                // Divides the point's radius by the constant left, so 2f / (4, 30) also gives (2,
                // 30).
                return new point(right.dl / left, right.a);
            }
        }
    }
}
