/*
 * Builds angle-sampled pickup characteristics. Two arrays, on (operate) and off (reset), hold one
 * magnitude per angular step around 360 degrees. Setting step allocates both arrays, so it must
 * happen before calc; calc(float) does both. calc resets maxL, fills on and off according to type,
 * and records the largest value as maxL. It then lets calcLock cap both arrays inside the lock
 * sectors, and finally zeroes entries outside the sensitivity sector; the off array uses a sector
 * widened by angleHysteresis on each side.
 */
namespace MONITOR_PRIROVIA_DZ.Ex.match
{
    public class Protection
    {
        public enum types { off = 0, circular, elliptical, polygonal };

        /// <summary>
        /// Number of samples in on and off. It is 0 until step is set, and while it is 0 every loop
        /// in calc and calcLock does nothing.
        /// </summary>
        private int _length = 0;
        private float[] _on;
        private float[] _off;
        private types _type;
        private float _kOff = 0;
        private float _value;
        private float _angleMaxSensitivity = 0;
        private float _angleBandWidthSensitivity = 0;
        private float _angleHysteresis = 0;
        private float _valueLock = 0;
        private float _angleLock = 0;
        private float _kElliptical = 0;
        private float _Xy = 0;
        private float _Rnp = 0;
        private float _Fpr = 0;
        private float _maxL = 0;

        public float[] on { get => _on; protected set => _on = value; }     // a vector for the pickup
        public float[] off { get => _off; protected set => _off = value; }  // a vector for the off pickup

        /// <summary>
        /// The getter derives the step back from the sample count, so it can differ from the value
        /// assigned. For example, step = 7 gives 360/7 = 51.4, truncated to 51 and bumped to the
        /// even 52; the getter then returns 360/52 ≈ 6.92.
        /// </summary>
        public float step
        {
            get
            {
                if (_length > 0)
                    return 360f / _length;
                else
                    return 0;
            }
            set
            {
                _length = (int)(360 / value);

                // An even count is needed by the polygonal half-turn swap in calc, which pairs
                // index i with index i + _length/2.
                if (_length % 2 > 0)
                    _length++;
                
                // Fresh arrays replace the old ones each time step is set, so values from an
                // earlier calc are discarded.
                on = new float[_length];
                off = new float[_length];
            }
        }

        public types type { get => _type; set => _type = value; }          // the Type of protection
        public float kOff { get => _kOff; set => _kOff = value; }           // difference between ON and Off (OFF/ON)
        public float value { get => _value; set => _value = value; }         // response threshold
        public float angleMaxSensitivity { get => _angleMaxSensitivity; set => _angleMaxSensitivity = value; }      // MTC
        public float angleBandWidthSensitivity { get => _angleBandWidthSensitivity; set => _angleBandWidthSensitivity = value; }   // The Angular extent of the protective region
        public float angleHysteresis { get => _angleHysteresis; set => _angleHysteresis = value; }   // Angular dead zone. Specifies the angle over which the protection is not operating after it has worked in the edges of the protection zone
        public float valueLock { get => _valueLock; set => _valueLock = value; }        // the lock signal at the ON
        public float angleLock { get => _angleLock; set => _angleLock = value; }        // Угол запрета действия защиты
        public float kElliptical { get => _kElliptical; set => _kElliptical = value; }   // the elongation factor difference in the real and reactive components of current(elliptical protection only))
        public float Xy { get => _Xy; set => _Xy = value; }          // Reactive resistance line(polygonal protection only)
        public float Rnp { get => _Rnp; set => _Rnp = value; }        // the active resistance is forward(polygonal protecting only)
        public float Fpr { get => _Fpr; set => _Fpr = value; }        // ANGLE polygonal protection(polygonal protection only)
        public float maxL { get => _maxL; private set => _maxL = value; }             // maximum pickup threshold of the protection

        /// <summary>
        /// Angle in degrees for a sample index. Index 0 is 0 and the last index is 360 - step, so
        /// 360 itself is never sampled.
        /// </summary>
        public virtual float toAngle(int index)
        {
            return step * index;
        }

        /// <summary>
        /// Applies the lock in sectors set by angleLock around 0 and 180 degrees. Inside them each
        /// on value is capped at valueLock and each off value at valueLock * kOff; a negative
        /// angleLock skips this. Example: angleLock 30 and hysteresis 5 cap on in [0,30), (150,210)
        /// and (330,360], and off in the narrower [0,25), (155,205) and (335,360].
        /// </summary>
        protected virtual void calcLock()
        {
            if (angleLock >= 0)
            {
                // Приведеем углы запрета к диапазону 0 - 360 градусов
                float tmpAngleLock = angleLock;

                float limitLeftAngleLock_1 = tmpAngleLock;
                float limitRightAngleLock_1 = 360 - tmpAngleLock;

                float limitLeftAngleLock_2 = 180 - tmpAngleLock;
                float limitRightAngleLock_2 = 180 + tmpAngleLock;
                // Учитываем гистерезис
                float limitOffLeftAngleLock_1 = limitLeftAngleLock_1 - angleHysteresis;
                float limitOffRightAngleLock_1 = limitRightAngleLock_1 + angleHysteresis;

                float limitOffLeftAngleLock_2 = limitLeftAngleLock_2 + angleHysteresis;
                float limitOffRightAngleLock_2 = limitRightAngleLock_2 - angleHysteresis;

                float tmpV_Lock = valueLock;
                float tmpVOff_Lock = valueLock * kOff;

                for (int i = 0; i < _length; i++)
                {
                    tmpAngleLock = toAngle(i);
                    // With angleLock 0 every range is empty for the sampled angles, so nothing is
                    // capped.
                    if (0 <= tmpAngleLock && tmpAngleLock < limitLeftAngleLock_1 || limitLeftAngleLock_2 < tmpAngleLock && tmpAngleLock < limitRightAngleLock_2 || limitRightAngleLock_1 < tmpAngleLock && tmpAngleLock <= 360)
                        if (on[i] > tmpV_Lock)
                            on[i] = tmpV_Lock;
                    if (0 <= tmpAngleLock && tmpAngleLock < limitOffLeftAngleLock_1 || limitOffLeftAngleLock_2 < tmpAngleLock && tmpAngleLock < limitOffRightAngleLock_2 || limitOffRightAngleLock_1 < tmpAngleLock && tmpAngleLock <= 360)
                        if (off[i] > tmpVOff_Lock)
                            off[i] = tmpVOff_Lock;
                }
            }
        }

        public virtual void calc()
        {
            float angle;

            float left_BOUNDARY_OperateAngle = 0;
            float right_BOUNDARY_OperateAngle = 0;
            float left_BOUNDARY_OffAngle = 0;
            float right_BOUNDARY_OffAngle = 0;

            // maxL is rebuilt on every call and stays 0 for the off type.
            maxL = 0;

            switch (type)
            {
                case types.off:
                    for (int i = 0; i < _length; i++)
                    {
                        on[i] = 0;
                        off[i] = 0;
                    }
                    break;
                case types.circular:
                    for (int i = 0; i < _length; i++)
                    {
                        on[i] = value;
                        off[i] = value * kOff;
                    }
                    // Every circular entry is equal, so maxL comes from index 0, which needs step
                    // to have been set. It is taken before calcLock, so it ignores lock capping.
                    maxL = on[0] > off[0] ? on[0] : off[0];
                    calcLock();

                    // A negative angleMaxSensitivity leaves all four boundaries at 0, which
                    // disables the sector zeroing below, so the whole circle is kept.
                    if (angleMaxSensitivity >= 0)
                    {
                        left_BOUNDARY_OperateAngle = polar.angleTo360(angleMaxSensitivity - angleBandWidthSensitivity / 2);
                        right_BOUNDARY_OperateAngle = polar.angleTo360(angleMaxSensitivity + angleBandWidthSensitivity / 2);

                        left_BOUNDARY_OffAngle = polar.angleTo360(angleMaxSensitivity - angleBandWidthSensitivity / 2 - angleHysteresis);
                        right_BOUNDARY_OffAngle = polar.angleTo360(angleMaxSensitivity + angleBandWidthSensitivity / 2 + angleHysteresis);
                    }
                    break;
                case types.elliptical:
                    for (int i = 0; i < _length; i++)
                    {
                        // Offset from the direction of maximum sensitivity, converted from degrees
                        // to radians for System.Math.
                        angle = (float)((toAngle(i) - angleMaxSensitivity) * System.Math.PI / 180);

                        // Radius = value·cos a / (cos² a + sin² a / kElliptical²). At a = 0 it
                        // equals value, and at ±90° it is 0. Example with kElliptical 2 and a =
                        // 60°: 0.5 / (0.25 + 0.75/4) = 0.5 / 0.4375, about 1.14·value.
                        on[i] = (float)(value * System.Math.Cos(angle) / (System.Math.Pow(System.Math.Cos(angle), 2) + System.Math.Pow(kElliptical, -2) * System.Math.Pow(System.Math.Sin(angle), 2)));
                        // Beyond ±90° the cosine is negative, and clamping keeps those samples at
                        // 0.
                        if (on[i] < 0) on[i] = 0;

                        off[i] = on[i] * kOff;

                        // maxL tracks the larger of on and off over all samples, so a kOff above 1
                        // makes an off value the maximum.
                        if (on[i] > off[i])
                        {
                            if (on[i] > maxL)
                                maxL = on[i];
                        }
                        else

                        {
                            if (off[i] > maxL)
                                maxL = off[i];
                        }
                    }
                    calcLock();

                    // The elliptical sector is fixed at ±90° around angleMaxSensitivity;
                    // angleBandWidthSensitivity is not used here.
                    left_BOUNDARY_OperateAngle = polar.angleTo360(angleMaxSensitivity - 90);
                    right_BOUNDARY_OperateAngle = polar.angleTo360(angleMaxSensitivity + 90);

                    left_BOUNDARY_OffAngle = polar.angleTo360(angleMaxSensitivity - 90 - angleHysteresis);
                    right_BOUNDARY_OffAngle = polar.angleTo360(angleMaxSensitivity + 90 + angleHysteresis);
                    break;
                case types.polygonal:
                    // Xr is Xy / tan(Fpr) when Fpr is below 90, otherwise 0. Fc, Fc2, Fc3, Fc1 and
                    // Fc0 are the angles at which the radius formula below changes.
                    float Xr = Fpr < 90 ? Xy / polar.tan(Fpr) : 0;
                    float Fc = polar.atan(Xy / (Rnp + Xr));
                    float Fc2 = 90 + polar.atan(Rnp / (2 * Xy));
                    float Fc3 = 360 - Fc2;
                    // Xr is reused: from here it is Rnp minus the earlier value, and its sign
                    // picks the side of 270 on which Fc1 lies. At exactly 0, Fc1 is 270.
                    Xr = Rnp - Xr;
                    float Fc1;

                    if (Xr > 0)
                        Fc1 = 270 + polar.atan(Xr / Xy);
                    else if (Xr < 0)
                        Fc1 = 270 - polar.atan(System.Math.Abs(Xr / Xy));
                    else
                        Fc1 = 270;   // -- Бесконечность
                    float Fc0 = polar.atan(-1 / (3 * polar.tan(Fpr))) + 270;
                    
                    for (int i = 0; i < _length; i++)
                    {
                        angle = toAngle(i);
                        // Each branch yields a radius r with a fixed linear relation: r·sin = Xy
                        // for the first, r·|cos(180 - angle)| = Rnp/2 for the second, r·|sin| = Xy
                        // for the third, and r·(cos·tan Fpr - sin) = Rnp·tan Fpr for the rest. The
                        // second branch ends at Fc3 or at Fc0, depending on whether Fc3 lies below
                        // Fc1.
                        if (angle >= Fc && angle < Fc2)
                            on[i] = Xy / polar.sin(angle);
                        else if (angle >= Fc2 && (angle < Fc3 && Fc3 < Fc1 || angle < Fc0 && Fc3 >= Fc1))
                            on[i] = System.Math.Abs(Rnp / (2 * polar.cos(180 - angle)));
                        else if (angle >= Fc3 && angle < Fc1)
                            on[i] = System.Math.Abs(Xy / polar.sin(angle));
                        else
                            on[i] = Rnp * polar.tan(Fpr) / (polar.cos(angle) * polar.tan(Fpr) - polar.sin(angle));
                    }

                    // Past 180 the characteristic is turned by half a turn. Because _length is
                    // even, index i + k is exactly 180 degrees from index i, so swapping each pair
                    // rotates the whole array.
                    if (angleMaxSensitivity > 180)
                    {
                        int k = _length / 2;
                        for (int i = 0; i < k; i++)
                        {
                            float buf = on[i];
                            on[i] = on[i + k];
                            on[i + k] = buf;
                        }
                    }

                    for (int i = 0; i < _length; i++)
                    {
                        // off is derived after the swap, so it follows the rotated on.
                        off[i] = on[i] * kOff;

                        if (on[i] > off[i])
                        {
                            if (on[i] > maxL)
                                maxL = on[i];
                        }
                        else
                        {
                            if (off[i] > maxL)
                                maxL = off[i];
                        }
                    }
                    // The lock runs after maxL is found, so maxL ignores lock capping here as
                    // well.
                    calcLock();

                    left_BOUNDARY_OperateAngle = polar.angleTo360(angleMaxSensitivity - angleBandWidthSensitivity / 2);
                    right_BOUNDARY_OperateAngle = polar.angleTo360(angleMaxSensitivity + angleBandWidthSensitivity / 2);

                    left_BOUNDARY_OffAngle = polar.angleTo360(angleMaxSensitivity - angleBandWidthSensitivity / 2 - angleHysteresis);
                    right_BOUNDARY_OffAngle = polar.angleTo360(angleMaxSensitivity + angleBandWidthSensitivity / 2 + angleHysteresis);
                    break;
                // Any other value, such as a cast integer, is treated like off.
                default:
                    for (int i = 0; i < _length; i++)
                    {
                        on[i] = 0;
                        off[i] = 0;
                    }
                    break;
            }

            // Zeroing of on runs only when both operate boundaries are above 0, so a boundary of
            // exactly 0 disables it. If left < right the sector is one arc and everything outside
            // it is zeroed. Otherwise the sector crosses 0/360 (e.g. left 330, right 30), and only
            // 30 < angle < 330 is zeroed.
            if (left_BOUNDARY_OperateAngle > 0 && right_BOUNDARY_OperateAngle > 0)
            {
                if (left_BOUNDARY_OperateAngle < right_BOUNDARY_OperateAngle)
                {
                    for (int i = 0; i < _length; i++)
                    {
                        angle = toAngle(i);
                        if (0 <= angle && angle < left_BOUNDARY_OperateAngle || right_BOUNDARY_OperateAngle < angle && angle <= 360)
                            on[i] = 0;
                    }
                }
                else
                {
                    for (int i = 0; i < _length; i++)
                    {
                        angle = toAngle(i);
                        if (right_BOUNDARY_OperateAngle < angle && angle < left_BOUNDARY_OperateAngle)
                            on[i] = 0;
                    }
                }
            }

            // The same zeroing is applied to off with boundaries widened by angleHysteresis, so
            // off keeps its values over a wider arc than on.
            if (left_BOUNDARY_OffAngle > 0 && right_BOUNDARY_OffAngle > 0)
            {
                if (left_BOUNDARY_OffAngle < right_BOUNDARY_OffAngle)
                {
                    for (int i = 0; i < _length; i++)
                    {
                        angle = toAngle(i);
                        if (0 <= angle && angle < left_BOUNDARY_OffAngle || right_BOUNDARY_OffAngle < angle && angle <= 360)
                            off[i] = 0;
                    }
                }
                else
                {
                    for (int i = 0; i < _length; i++)
                    {
                        angle = toAngle(i);
                        if (right_BOUNDARY_OffAngle < angle && angle < left_BOUNDARY_OffAngle)
                            off[i] = 0;
                    }
                }
            }


        }

        /// <summary>
        /// Sets step first, which reallocates on and off, so calc always works on arrays of the new
        /// size.
        /// </summary>
        public virtual void calc(float stepAngle)
        {
            step = stepAngle;
            calc();
        }
    }
}
