/*
 * Persists the visibility and RGB color of each analog value in one shared GStateAnalogValues
 * object. save resizes four parallel arrays to the number of values, copies VisibleC and the color
 * channels into them, and saves. load applies them back only when all four arrays exist and match
 * the count, so settings stored for a different number of values are ignored.
 */
using System.Drawing;

using MONITOR_PRIROVIA_DZ.sets;


namespace MONITOR_PRIROVIA_DZ.chart
{
    class setsAV
    {
        /// <summary>
        /// Shared by both methods and created lazily by whichever runs first.
        /// </summary>
        static GStateAnalogValues sts;

        public static void load(Devices.IComplexValue[] avs)
        {
            if (sts == null) sts = new GStateAnalogValues();
            
            if (sts.visibles != null && sts.r != null && sts.g != null && sts.b != null)
                if (sts.visibles.Length == avs.Length && sts.r.Length == avs.Length && sts.g.Length == avs.Length && sts.b.Length == avs.Length)
                    for (int i = 0; i < avs.Length; i++)
                    {
                        // An exception, such as a channel outside 0–255, stops restoring at that
                        // index, and earlier entries keep their restored values.
                        try
                        {
                            avs[i].VisibleC = sts.visibles[i];
                            // Alpha is not stored, so restored colors are always opaque.
                            avs[i].Color = Color.FromArgb(sts.r[i], sts.g[i], sts.b[i]);
                        }
                        catch { break; }
                    }
        }

        public static void save(Devices.IComplexValue[] avs)
        {
            if (sts == null) sts = new GStateAnalogValues();

            if (sts.visibles == null) sts.visibles = new bool[avs.Length];
            else if (sts.visibles.Length != avs.Length) sts.visibles = new bool[avs.Length];

            if (sts.r == null) sts.r = new int[avs.Length];
            else if (sts.r.Length != avs.Length) sts.r = new int[avs.Length];

            if (sts.g == null) sts.g = new int[avs.Length];
            else if (sts.g.Length != avs.Length) sts.g = new int[avs.Length];

            if (sts.b == null) sts.b = new int[avs.Length];
            else if (sts.b.Length != avs.Length) sts.b = new int[avs.Length];

            for (int i = 0; i < avs.Length; i++)
            {
                sts.visibles[i] = avs[i].VisibleC;
                
                sts.r[i] = avs[i].Color.R;
                sts.g[i] = avs[i].Color.G;
                sts.b[i] = avs[i].Color.B;
            }
            
            // Save failures are ignored; the in-memory arrays still hold the values for a later
            // load.
            try { sts.Save(); }
            catch { }
        }
    }
}
