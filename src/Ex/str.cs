/*
 * Turns free text such as "1-3, 7" into a sorted array of distinct whole numbers. It first
 * normalizes separators to commas. It then expands dash ranges between neighbouring numbers.
 * Finally it sorts the values, drops those outside minMalue..maxNumber and removes duplicates.
 */
using System;
using System.Drawing.Imaging;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    public class str
    {
        public int[] toNumders(string txt, int maxNumber = Int32.MaxValue, int minMalue = 1)
        {
            int[] rez = new int[0];
            int readInt = 0;
            int l = 0; 

            var isRange = false;

            //чистка
            txt = txt.Trim();
            // Repeats the replacements until the length stops shrinking, because one pass can
            // leave new ",," or "--" pairs behind. For example, " 1 . 2" becomes "1,2".
            while (l != txt.Length)
            {
                txt = txt.Replace(" ", ",").Replace(".", ",").Replace("--", "-").Replace(",,", ",").Replace(",-", "-").Replace("-,", "-");
                l = txt.Length;
            }

            // Surrounds each dash with commas so that it splits into its own "-" token. As a
            // result, "1-3,7" yields the tokens 1, -, 3, 7.
            var txts = (txt.Replace("-", ",-,").Split(','));
            for (int i = 0; i < txts.Length; i++)
            {
                txts[i] = txts[i].Trim();
                if (txts[i] != "")
                {
                    if (Int32.TryParse(txts[i], out readInt))
                    {
                        // A number after "-" fills every value from the last stored value plus one
                        // up to itself, so 1 then 3 adds 2 and 3. A reversed or adjacent range
                        // such as "5-2" just appends the end value.
                        if (isRange && rez.Length > 0 && rez[rez.Length - 1] + 1 < readInt)
                            for (int j = rez[rez.Length - 1] + 1; j <= readInt; j++)
                            {
                                l = rez.Length;
                                Array.Resize(ref rez, l + 1);
                                rez[l] = j;
                            }
                        else
                        {
                            l = rez.Length;
                            Array.Resize(ref rez, l + 1);
                            rez[l] = readInt;
                        }
                        isRange = false;
                    }
                    else if (txts[i] == "-") isRange = true;
                    else isRange = false;
                }
            }
            Array.Sort(rez);

            int[] f = new int[0];
            for (int i = 0; i < rez.Length; i++)
            {
                // The array is sorted, so the first value above maxNumber ends the scan. Comparing
                // with the previous kept value is enough to skip duplicates.
                if (rez[i] > maxNumber) break;
                else if (rez[i] >= minMalue)
                {
                    if (f.Length == 0 || f[f.Length - 1] != rez[i])
                    {
                        l = f.Length;
                        Array.Resize(ref f, l + 1);
                        f[l] = rez[i];
                    }
                }
            }
            //рез
            return f;
        }
    }
}
