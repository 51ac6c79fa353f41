/*
 * Draws the protection characteristic on gPanelChart whenever the panel is painted, reading the
 * settings straight from the form's controls. For the "OZ" protection the grid, pickup and return
 * contours, captions and sensitivity arrow are drawn directly with GDI+; impedance shapes are
 * sampled as arrays of radii, masked to the directional sector and scaled to the circle. For "ZNZ"
 * the settings are loaded into a Protection object whose calculated contours are passed to the
 * shared chartPolar chart, and any other choice draws only the background. Two nested helpers show
 * and hide rows of parameter controls, aligning them with labels, and must be driven as a series
 * of set calls closed by end. The change handlers repaint the chart and, for ZNZ, lay out its
 * parameter rows again.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using MONITOR_PRIROVIA_DZ.Memo;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Ex.match;
using MONITOR_PRIROVIA_DZ.Properties;

namespace MONITOR_PRIROVIA_DZ.UST
{
    public partial class frmUst : Form, IRequeryForm, IEditData
    {
        /// <summary>
        /// Paints from the current control values every time and caches nothing between paints, so
        /// any control that affects the picture only needs to call gPanelChart.Refresh. The
        /// selected value of comboBoxZ picks one of three paths: "OZ" is drawn here by hand, "ZNZ"
        /// is built as a Protection and drawn by chartPolar, and any other value, or no selection,
        /// draws only the empty chart background.
        /// </summary>
        private void gPanelChart_Paint(object sender, PaintEventArgs e)

        {
            if (comboBoxZ.SelectedValue != null)
            {
                // SelectedValue is cast to string here, so the combo box must bind string values
                // for this test to work.
                if ((string)comboBoxZ.SelectedValue == "OZ")
                {
                    #region Зона

                    // The drawing area is the panel less 5 pixels each way. It is then squared to
                    // the smaller side so the circle stays round, while the centre cX, cy is taken
                    // before squaring and so is the centre of the whole area.
                    float ddChart = (float)(gPanelChart.Width - 5);
                    float chartR = (float)(gPanelChart.Height - 5);
                    float cX = ddChart / 2f;
                    float cy = chartR / 2f;
                    if (chartR > ddChart)/// Высота больше
                        chartR = ddChart;
                    else if (ddChart > chartR)/// Шерина больше
                        ddChart = chartR;
                    // dFx and dFy shift the square so it is centred in the area. Example: a
                    // 205×105 panel gives a 200×100 area, centre (100, 50), square side 100, dFx
                    // 50 and dFy 0.
                    float dFx = ((float)(gPanelChart.Width - 5) - ddChart) / 2f;
                    float dFy = ((float)(gPanelChart.Height - 5) - chartR) / 2f;
                    // Half the square's side, which is the radius of the outer circle: in the
                    // example (100 + 50 − 50 − 0) / 2 = 50. Every later radius, spoke length and
                    // label position is derived from it.
                    float diagonal = (cX + cy - dFx - dFy) / 2f;
                    Graphics g = e.Graphics;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    using (Pen pnRect = new Pen(gridColor, gridSolid)) g.DrawRectangle(pnRect, dFx, dFy, ddChart, chartR);
                    using (Pen pnEllipse = new Pen(gridColor, gridSolid * 2)) g.DrawEllipse(pnEllipse, dFx, dFy, ddChart, chartR);
                    // One dashed pen is shared by the axes, the inner rings and the spokes, and is
                    // disposed after the last spoke.
                    Pen pn = new Pen(gridColor, gridSolid);
                    pn.DashPattern = new float[] { 4.0F, 4.0F };
                    g.DrawLine(pn, cX - diagonal, cy, cX + diagonal, cy);
                    g.DrawLine(pn, cX, cy - diagonal, cX, cy + diagonal);
                    float i = 1;
                    // Draws gridN − 1 inner rings at radius diagonal·i/gridN; the ring for i =
                    // gridN would coincide with the solid outer ellipse drawn above, so the loop
                    // stops before it.
                    for (; i < gridN; i++)
                    {
                        g.DrawEllipse(pn, cX - (diagonal * i) / gridN, cy - (diagonal * i) / gridN, (diagonal * i * 2) / gridN, (diagonal * i * 2) / gridN);
                    }
                    // sin 30° = 0.5 and cos 30° ≈ 0.866 give the end offsets of spokes lying 60°
                    // and 30° from the horizontal axis. The four lines below, together with the
                    // two axes, divide the circle into twelve sectors of 30°.
                    float dIX = (float)(diagonal * Math.Sin(Math.PI / 6));
                    float dIY = (float)(diagonal * Math.Cos(Math.PI / 6));
                    g.DrawLine(pn, cX - dIX, cy - dIY, cX + dIX, cy + dIY);
                    g.DrawLine(pn, cX - dIY, cy - dIX, cX + dIY, cy + dIX);
                    g.DrawLine(pn, cX - dIX, cy + dIY, cX + dIX, cy - dIY);
                    g.DrawLine(pn, cX + dIY, cy - dIX, cX - dIY, cy + dIX);
                    pn.Dispose();

                    // Labels follow the mathematical convention: 0° on the right and +90° at the
                    // top, so positive angles turn counterclockwise on screen even though the
                    // screen y axis grows downwards. MeasureString is used to pull right-side and
                    // bottom labels inside the circle.
                    Brush brText = Brushes.Black;
                    g.DrawString("0°", txtFont, brText, cX + diagonal - g.MeasureString("0°", txtFont).Width, cy);
                    g.DrawString("+90°", txtFont, brText, cX - g.MeasureString("+90°", txtFont).Width, cy - diagonal + 2);
                    g.DrawString("180°", txtFont, brText, cX - diagonal, cy);
                    g.DrawString("-90°", txtFont, brText, cX - g.MeasureString("-90°", txtFont).Width, cy + diagonal - g.MeasureString("-90°", txtFont).Height);

                    // sd1 and sd2 hold the pickup and return captions and sFm the caption of the
                    // maximum-sensitivity angle. Each is drawn at the end only if it is not empty,
                    // so a branch whose inputs fail validation leaves the chart without that
                    // caption. dFm keeps the angle for the arrow.
                    string sd1 = "";
                    string sd2 = "";
                    string sFm = "";
                    float dFm = 0;
                    if (comboBoxOZ_TDEF.SelectedValue != null)
                    {
                        switch ((byte)comboBoxOZ_TDEF.SelectedValue)
                        {
                            // Overcurrent type: the pickup is a circle of fixed size, and the
                            // return caption is 0.95 of the pickup, so a setting of 10 shows a
                            // return value of 9.5, rounded to the control's decimal places.
                            case 1:/// Макчимальная

                                if (!valueUpDownOZ_ISRB.IsErrValue)
                                {
                                    sd1 = "Iс=" + Decimal.Round(valueUpDownOZ_ISRB.Value, valueUpDownOZ_ISRB.DecimalPlaces).ToString();
                                    sd2 = "Iв=" + Decimal.Round(valueUpDownOZ_ISRB.Value * 0.95M, valueUpDownOZ_ISRB.DecimalPlaces).ToString();

                                    // Both contours are drawn at 5/6 of the outer radius whatever
                                    // the setting is, so in this mode the picture shows the shape
                                    // and direction but not the magnitude.
                                    float radius2 = diagonal * 5f / 6f;
                                    // With the directional check on, the pickup becomes a sector
                                    // centred on the maximum-sensitivity angle, drawn only when
                                    // both angle fields are valid.
                                    if (checkBoxOZ_BREG_NAPR.Checked)
                                    {
                                        if (!valueUpDownOZ_FMCH.IsErrValue && !valueUpDownOZ_FSHZ.IsErrValue)
                                        {
                                            dFm = (float)valueUpDownOZ_FMCH.Value;
                                            sFm = "Фм.ч.=" + dFm.ToString("0");
                                            // GDI+ measures pie angles clockwise from the positive
                                            // x axis, while dFm runs counterclockwise, hence 360 −
                                            // dFm; subtracting half the width centres the sweep.
                                            // Example: dFm 60 and width 90 give start 255 and
                                            // sweep 90, which is counterclockwise 15° to 105°.
                                            if (checkBoxZOn.Checked)
                                                using (Pen pnOn = new Pen(onColor, gridSolid * 2)) g.DrawPie(pnOn, cX - radius2, cy - radius2, radius2 * 2, radius2 * 2, 360 - dFm - ((float)valueUpDownOZ_FSHZ.Value / 2), (float)valueUpDownOZ_FSHZ.Value);
                                            // The return contour is drawn 5% smaller so it stays
                                            // visible beside the pickup; in the directional case
                                            // its sector is also widened by dGyst on each side.
                                            radius2 *= 0.95f;
                                            if (checkBoxZOff.Checked)
                                                using (Pen pnOff = new Pen(offColor, gridSolid * 2)) g.DrawPie(pnOff, cX - radius2, cy - radius2, radius2 * 2, radius2 * 2, 360 - dFm - (((float)valueUpDownOZ_FSHZ.Value + dGyst * 2) / 2), (float)valueUpDownOZ_FSHZ.Value + dGyst * 2);
                                        }
                                    }
                                    else
                                    {
                                        if (checkBoxZOn.Checked)
                                            using (Pen pnOn = new Pen(onColor, gridSolid * 2)) g.DrawEllipse(pnOn, cX - radius2, cy - radius2, radius2 * 2, radius2 * 2);
                                        radius2 *= 0.95f;
                                        if (checkBoxZOff.Checked)
                                            using (Pen pnOff = new Pen(offColor, gridSolid * 2)) g.DrawEllipse(pnOff, cX - radius2, cy - radius2, radius2 * 2, radius2 * 2);
                                    }
                                }
                                break;
                            // Impedance types share one pipeline: fill val (pickup) and val2
                            // (return) with one radius per sample index, note maxDist for scaling,
                            // pass both to blNagr, zero samples outside the directional sector,
                            // then plot both as closed polylines.
                            case 2://Сопротивлния
                            case 3:
                            case 4:
                                if (comboBoxOZ_CHDZ.SelectedIndex > -1)
                                {
                                    // Empty arrays mean nothing is plotted; only a branch whose
                                    // inputs all validate replaces them with 3600 samples.
                                    float[] val = new float[0];
                                    float[] val2 = new float[0];
                                    // The sector bounds stay 0 unless a branch sets them, and the
                                    // masking below runs only when both bounds of a pair are
                                    // positive, so 0 means no sector limit.
                                    float angleR1 = 0, angleR2 = 0, angleG1 = 0, angleG2 = 0;
                                    float maxDist = 0;
                                    switch ((byte)comboBoxOZ_CHDZ.SelectedValue)
                                    {
                                        case 1://Круглая
                                            // Circle: every pickup sample equals the setting and
                                            // every return sample is 5% larger. maxDist becomes
                                            // the return radius, so the return circle is scaled to
                                            // the full plot radius.
                                            if (!valueUpDownOZ_ZSRB.IsErrValue && !valueUpDownOZ_FMCH.IsErrValue && !valueUpDownOZ_FSHZ.IsErrValue)
                                            {
                                                val = new float[3600];
                                                val2 = new float[3600];
                                                maxDist = (float)valueUpDownOZ_ZSRB.Value;
                                                for (int j = 0; j < val.Length; j++)
                                                {
                                                    val[j] = maxDist;
                                                    val2[j] = maxDist * 1.05f;
                                                }
                                                maxDist *= 1.05f;
                                                sd1 = "Zc = " + valueUpDownOZ_ZSRB.Value.ToString("0.0");
                                                sd2 = "Zв";

                                                // blNagr gets both arrays by reference after they
                                                // are filled and before the sector masking, so
                                                // whatever it changes is still masked afterwards.
                                                blNagr(ref val, ref val2);
                                                // Only with the directional check are the bounds
                                                // set: the pickup keeps ±w/2 around dFm, and the
                                                // return keeps dGyst more on each side.
                                                if (checkBoxOZ_BREG_NAPR.Checked)
                                                {
                                                    dFm = (float)valueUpDownOZ_FMCH.Value;
                                                    sFm = "Фм.ч.=" + dFm.ToString("0");
                                                    float w = (float)valueUpDownOZ_FSHZ.Value;
                                                    angleR1 = polar.angleTo360(dFm - w / 2);
                                                    angleR2 = polar.angleTo360(dFm + w / 2);
                                                    angleG1 = polar.angleTo360(dFm - w / 2 - dGyst);
                                                    angleG2 = polar.angleTo360(dFm + w / 2 + dGyst);
                                                }
                                            }
                                            break;
                                        case 2: //квадратичная
                                            // Quadratic: radius z·cosφ / (cos²φ + sin²φ/k²), with
                                            // φ measured from dFm. Example with k 2 and φ 60°: 0.5
                                            // / (0.25 + 0.75/4) ≈ 1.14·z; at φ 0 the radius is z
                                            // and at φ 90° it is 0.
                                            if (!valueUpDownOZ_FMCH.IsErrValue && !valueUpDownOZ_K.IsErrValue && !valueUpDownOZ_ZSRB.IsErrValue)
                                            {
                                                val = new float[3600];
                                                val2 = new float[3600];
                                                dFm = (float)valueUpDownOZ_FMCH.Value;
                                                sFm = "Фм.ч.=" + dFm.ToString("0");
                                                float k = (float)valueUpDownOZ_K.Value;
                                                float z = (float)valueUpDownOZ_ZSRB.Value;
                                                sd1 = "Zc = " + z.ToString("0.0");
                                                sd2 = "Zв";
                                                float FiR;
                                                for (int j = 0; j < val.Length; j++)
                                                {
                                                    FiR = (float)((toAngle(j) - dFm) * Math.PI / 180);
                                                    val[j] = (float)(z * Math.Cos(FiR) / (Math.Pow(Math.Cos(FiR), 2) + Math.Pow(k, -2) * Math.Pow(Math.Sin(FiR), 2)));
                                                    // Radii on the side opposite dFm, where cosφ is
                                                    // negative, come out negative and are clamped to 0,
                                                    // so the shape stays in one half of the plane.
                                                    if (val[j] < 0)
                                                        val[j] = 0;
                                                    val2[j] = val[j] * 1.05f;
                                                    if (Math.Abs(val2[j]) > maxDist)
                                                        maxDist = Math.Abs(val2[j]);
                                                }
                                                blNagr(ref val, ref val2);
                                                // Here the sector is fixed at ±90° around dFm, plus
                                                // dGyst for the return contour; the width field is
                                                // only checked for validity in the guard above.
                                                angleR1 = polar.angleTo360(dFm - 90);
                                                angleR2 = polar.angleTo360(dFm + 90);
                                                angleG1 = polar.angleTo360(dFm - 90 - dGyst);
                                                angleG2 = polar.angleTo360(dFm + 90 + dGyst);
                                            }
                                            break;
                                        case 3:// Полигональная
                                            // Polygon of four straight sides: the top line X = Xy,
                                            // the left line R = −Rpr/2, the bottom line X = −Xy,
                                            // and a right line through (Rpr, 0) inclined at Fpr.
                                            // Each sample takes the radius to whichever side its
                                            // angle falls on.
                                            if (!valueUpDownOZ_FMCH.IsErrValue && !valueUpDownOZ_XYVP.IsErrValue && !valueUpDownOZ_RPR.IsErrValue && !valueUpDownOZ_FPR.IsErrValue && !valueUpDownOZ_FSHZ.IsErrValue)
                                            {
                                                val = new float[3600];
                                                val2 = new float[3600];
                                                double Xy = (double)valueUpDownOZ_XYVP.Value;
                                                double Rpr = (double)valueUpDownOZ_RPR.Value;
                                                double Fpr = (double)valueUpDownOZ_FPR.Value * Math.PI / 180;
                                                sd1 = "Zc";
                                                sd2 = "Zв";
                                                // Xn is the horizontal run of the inclined side over
                                                // the height Xy; at 90° or more the side is treated
                                                // as vertical and Xn stays 0.
                                                double Xn = 0;
                                                if (valueUpDownOZ_FPR.Value < 90)
                                                    Xn = Xy / Math.Tan(Fpr);
                                                // FiB3 is the angle of the top-right corner (Rpr +
                                                // Xn, Xy), Fib2 that of the top-left corner (−Rpr/2,
                                                // Xy), and Fib4 that of its mirror (−Rpr/2, −Xy).
                                                double FiB3 = Math.Atan(Xy / (Rpr + Xn)) * 180 / Math.PI;
                                                double Fib2 = 90 + Math.Atan(Rpr / (2 * Xy)) * 180 / Math.PI;
                                                double Fib4 = 360 - Fib2;
                                                // Xn is reused as the x of the bottom-right corner,
                                                // Rpr − Xy/tan Fpr. Fib5 is that corner's angle,
                                                // measured from 270° towards the right when Xn is
                                                // positive and towards the left when it is negative.
                                                Xn = Rpr - Xn;
                                                double Fib5 = Xn > 0 ? 270 + Math.Atan(Xn / Xy) * 180 / Math.PI : Xn < 0 ? 270 - Math.Atan(Math.Abs(Xn / Xy)) * 180 / Math.PI : 270;
                                                // Fib6 is the angle where the inclined line meets
                                                // the left side, at (−Rpr/2, −1.5·Rpr·tan Fpr). It
                                                // ends the left side when Fib4 ≥ Fib5, in which case
                                                // the bottom side has no length and is skipped.
                                                double Fib6 = Math.Atan(-1 / (3 * Math.Tan(Fpr))) * 180 / Math.PI + 270;
                                                double Fi;
                                                for (int ii = 0; ii < val.Length; ii++)
                                                {
                                                    Fi = (toAngle(ii));
                                                    double FiV = Fi * Math.PI / 180;

                                                    // Each formula is the polar form of one side; the
                                                    // last solves r·sinφ = tan Fpr·(r·cosφ − Rpr) for r.
                                                    if (Fi >= FiB3 && Fi < Fib2)
                                                        val[ii] = (float)(Xy / Math.Sin(FiV));
                                                    else if (Fi >= Fib2 && ((Fi < Fib4 && Fib4 < Fib5) || (Fi < Fib6 && Fib4 >= Fib5)))
                                                        val[ii] = (float)Math.Abs(Rpr / (2 * Math.Cos(Math.PI - FiV)));
                                                    else if (Fi >= Fib4 && Fi < Fib5)
                                                        val[ii] = (float)Math.Abs(Xy / Math.Sin(FiV));
                                                    else val[ii] = (float)(Rpr * Math.Tan(Fpr) / (Math.Cos(FiV) * Math.Tan(Fpr) - Math.Sin(FiV)));
                                                }
                                                // For a maximum-sensitivity angle above 180°, the
                                                // first and second halves of the array are
                                                // exchanged, so each sample takes the radius from
                                                // the index half the array away.
                                                if (valueUpDownOZ_FMCH.Value > 180)
                                                {
                                                    int N = val.Length / 2;
                                                    for (int j = 0; j < N; j++)
                                                    {
                                                        float z = val[j];
                                                        val[j] = val[j + N];
                                                        val[j + N] = z;
                                                    }
                                                }
                                                // The return contour and maxDist are computed after
                                                // the swap so they follow the final shape.
                                                for (int j = 0; j < val.Length; j++)
                                                {
                                                    val2[j] = val[j] * 1.05f;
                                                    if (Math.Abs(val2[j]) > maxDist)
                                                        maxDist = Math.Abs(val2[j]);
                                                }
                                                blNagr(ref val, ref val2);
                                                dFm = (float)valueUpDownOZ_FMCH.Value;
                                                sFm = "Фм.ч.=" + dFm.ToString("0");
                                                float w = (float)valueUpDownOZ_FSHZ.Value;
                                                angleR1 = polar.angleTo360(dFm - w / 2);
                                                angleR2 = polar.angleTo360(dFm + w / 2);
                                                angleG1 = polar.angleTo360(dFm - w / 2 - dGyst);
                                                angleG2 = polar.angleTo360(dFm + w / 2 + dGyst);
                                            }
                                            break;
                                    }
                                    // Skipped when no characteristic branch produced samples.
                                    if (val.Length > 0)
                                    {
                                        if (angleR1 > 0 && angleR2 > 0)
                                        {
                                            // Bounds in order: samples below angleR1 or above
                                            // angleR2 are zeroed, so with 60 and 120 only 60° to
                                            // 120° keeps its radius.
                                            if (angleR1 < angleR2)
                                            {
                                                for (int j = 0; j < val.Length; j++)
                                                {
                                                    float ugol = toAngle(j);
                                                    if ((ugol >= 0 && ugol < angleR1) || (ugol > angleR2 && ugol <= 360))
                                                        val[j] = 0;
                                                }
                                            }
                                            else
                                            {
                                                // Bounds out of order, as when the sector crosses
                                                // 0°: samples strictly between angleR2 and angleR1
                                                // are zeroed, so with 340 and 40 everything between
                                                // 40° and 340° is cleared.
                                                for (int j = 0; j < val.Length; j++)
                                                {
                                                    float ugol = toAngle(j);
                                                    if (ugol > angleR2 && ugol < angleR1)
                                                        val[j] = 0;
                                                }
                                            }
                                        }
                                        // Same masking for the return contour, using the bounds
                                        // widened by dGyst.
                                        if (angleG1 > 0 && angleG2 > 0)
                                        {
                                            if (angleG1 < angleG2)
                                            {
                                                for (int j = 0; j < val2.Length; j++)
                                                {
                                                    float ugol = toAngle(j);
                                                    if ((ugol >= 0 && ugol < angleG1) || (ugol > angleG2 && ugol <= 360))
                                                        val2[j] = 0;
                                                }
                                            }
                                            else
                                            {
                                                for (int j = 0; j < val2.Length; j++)
                                                {
                                                    float ugol = toAngle(j);
                                                    if (ugol > angleG2 && ugol < angleG1)
                                                        val2[j] = 0;
                                                }
                                            }
                                        }
                                        float radius2 = diagonal * 5f / 6f;
                                        // A zero maxDist, for example when every radius was
                                        // clamped to 0, would make the scale infinite, so nothing
                                        // is drawn.
                                        if (maxDist > 0)
                                        {
                                            // k converts setting units to pixels so that the
                                            // largest return radius reaches 5/6 of the outer
                                            // circle.
                                            float k = radius2 / maxDist;
                                            PointF[] ptR = new PointF[val.Length];
                                            PointF[] ptG = new PointF[val.Length];
                                            PointF center = new PointF(cX, cy);
                                            for (int j = 0; j < val.Length; j++)
                                            {
                                                // Both contours use the same angle per index and the
                                                // same centre, so pickup and return line up sample
                                                // by sample.
                                                ptR[j] = polar.fPoint(val[j] * k, toAngle(j), center);
                                                ptG[j] = polar.fPoint(val2[j] * k, toAngle(j), center);
                                            }
                                            Pen pnR = new Pen(onColor, gridSolid * 2);
                                            Pen pnG = new Pen(offColor, gridSolid * 2);
                                            // Consecutive samples are joined by straight lines and
                                            // the last is joined back to the first to close each
                                            // contour; the check boxes choose which of the two
                                            // appear.
                                            for (int j = 0; j < ptR.Length - 1; j++)
                                            {
                                                if (checkBoxZOn.Checked)
                                                    g.DrawLine(pnR, ptR[j], ptR[j + 1]);
                                                if (checkBoxZOff.Checked)
                                                    g.DrawLine(pnG, ptG[j], ptG[j + 1]);
                                            }
                                            if (checkBoxZOn.Checked)
                                                g.DrawLine(pnR, ptR[ptR.Length - 1], ptR[0]);
                                            if (checkBoxZOff.Checked)
                                                g.DrawLine(pnG, ptG[ptG.Length - 1], ptG[0]);
                                            pnR.Dispose();
                                            pnG.Dispose();
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    // Return caption at the bottom right and pickup caption at the bottom left,
                    // both kept 2 pixels inside the square.
                    if (sd2 != "")
                    {
                        SizeF sf = g.MeasureString(sd2, txtFont);
                        using (SolidBrush brOff = new SolidBrush(offColor)) g.DrawString(sd2, txtFont, brOff, dFx + ddChart - sf.Width - 2, dFy + chartR - sf.Height - 2);
                    }
                    if (sd1 != "")
                    {
                        SizeF sf = g.MeasureString(sd1, txtFont);
                        using (SolidBrush brOn = new SolidBrush(onColor)) g.DrawString(sd1, txtFont, brOn, dFx + 2, dFy + chartR - sf.Height - 2);
                    }
                    if (sFm != "")
                    {
                        // The arrow tip sits 2 pixels inside the outer circle; y is subtracted
                        // because the screen y axis points down, matching the +90° label at the
                        // top.
                        float xr = (float)(cX + (diagonal - 2) * Math.Cos(dFm * Math.PI / 180));
                        float yr = (float)(cy - (diagonal - 2) * Math.Sin(dFm * Math.PI / 180));
                        using (Pen pnArrow = new Pen(fmchColor, 2) { CustomEndCap = capArrow }) g.DrawLine(pnArrow, cX, cy, xr, yr);

                        SizeF sf = g.MeasureString(sFm, txtFont);
                        using (SolidBrush brFm = new SolidBrush(fmchColor)) g.DrawString(sFm, txtFont, brFm, dFx + ddChart - sf.Width - 2, dFy + 2);
                    }
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                    #endregion
                }
                else if ((string)comboBoxZ.SelectedValue == "ZNZ")
                {
                    // chartPolar keeps its content between paints, so its captions, polygons and
                    // vectors are cleared first; without this, shapes from the previous paint
                    // would be drawn again.
                    chartPolar.Text1 = "";
                    chartPolar.Text3 = "";
                    chartPolar.Text4 = "";
                    chartPolar.poligons.Clear();
                    chartPolar.Vectors = new ChartPolar.vectors();
                    // angleMaxSensitivity −1 means no direction; it stays so unless a directional
                    // branch sets it, and at the end it decides whether the arrow vector is added.
                    Protection p = new Protection() { angleMaxSensitivity = -1 };

                    if (prmComboBoxZNZ_TDEF.SelectedValue is byte)
                    {
                        switch ((byte)prmComboBoxZNZ_TDEF.SelectedValue)
                        {
                            case 1: //Максимальная
                                // Each !(checked && error) term requires the angle fields to be
                                // valid only when the directional check is on.
                                if (!valueUpDownZNZ_ISR3.IsErrValue && !(prmCheckBoxZNZ_BREG_NAPR.Checked && valueUpDownZNZ_FMCH.IsErrValue) && !(prmCheckBoxZNZ_BREG_NAPR.Checked && valueUpDownZNZ_FSHZ.IsErrValue))
                                {
                                    p.type = Protection.types.circular;
                                    p.kOff = Devices.map.K_ZNZ_3Io_p_OFF;
                                    p.value = (float)valueUpDownZNZ_ISR3.Value;
                                    p.angleLock = -1;
                                    if (prmCheckBoxZNZ_BREG_NAPR.Checked)
                                    {
                                        // With direction enabled, the sector width and hysteresis
                                        // are passed to p, which builds the limited contours
                                        // itself.
                                        p.angleHysteresis = dGyst;
                                        p.angleMaxSensitivity = (float)valueUpDownZNZ_FMCH.Value;
                                        p.angleBandWidthSensitivity = (float)valueUpDownZNZ_FSHZ.Value;
                                        chartPolar.Text1 = "Фм.ч." + p.angleMaxSensitivity.ToString("0°");
                                    }
                                    else p.angleMaxSensitivity = -1;
                                    chartPolar.Text3 = "Ic=" + p.value.ToString("0.0") + "A";
                                    chartPolar.Text4 = "Iв";
                                }
                                break;
                            case 2: //Напряжения
                                if (!valueUpDownZNZ_3U0.IsErrValue)
                                {
                                    p.type = Protection.types.circular;
                                    p.kOff = Devices.map.K_ZNZ_3Uo_OFF;
                                    p.value = (float)valueUpDownZNZ_3U0.Value;
                                    p.angleLock = -1;
                                    p.angleMaxSensitivity = -1;
                                    chartPolar.Text3 = "Uc=" + p.value.ToString("0.0") + "В";
                                    chartPolar.Text4 = "Uв";
                                }
                                break;
                            case 3:
                                // kOff for this type is assigned before the characteristic is
                                // checked, so it is set even when no characteristic branch fills
                                // the rest of p.
                                p.kOff = Devices.map.K_ZNZ_Zo_p_OFF;
                                if (prmComboBoxZNZ_CHZ0.SelectedValue is byte)
                                    switch ((byte)prmComboBoxZNZ_CHZ0.SelectedValue)
                                    {
                                        case 1: //Круглая
                                            if (!valueUpDownZNZ_Z0SR.IsErrValue && !(prmCheckBoxZNZ_BREG_NAPR.Checked && valueUpDownZNZ_FMCH.IsErrValue) && !(prmCheckBoxZNZ_BREG_NAPR.Checked && valueUpDownZNZ_FSHZ.IsErrValue))
                                            {
                                                p.type = Protection.types.circular;
                                                p.value = (float)valueUpDownZNZ_Z0SR.Value;
                                                p.angleLock = -1;
                                                if (prmCheckBoxZNZ_BREG_NAPR.Checked)
                                                {
                                                    p.angleHysteresis = dGyst;
                                                    p.angleMaxSensitivity = (float)valueUpDownZNZ_FMCH.Value;
                                                    p.angleBandWidthSensitivity = (float)valueUpDownZNZ_FSHZ.Value;
                                                    chartPolar.Text1 = "Фм.ч." + p.angleMaxSensitivity.ToString("0°");
                                                }
                                                else p.angleMaxSensitivity = -1;
                                                chartPolar.Text3 = "Zc=" + p.value.ToString("0.0") + " Ом";
                                                chartPolar.Text4 = "Zв";
                                            }
                                            break;
                                        case 2: //Квадратичная
                                            if (!valueUpDownZNZ_Z0SR.IsErrValue && !valueUpDownZNZ_K.IsErrValue && !valueUpDownZNZ_FMCH.IsErrValue && !valueUpDownZNZ_FSHZ.IsErrValue)
                                            {
                                                // Quadratic and polygonal characteristics always
                                                // take the angle settings, since their guards
                                                // require the angle fields regardless of the
                                                // directional check.
                                                p.type = Protection.types.elliptical;
                                                p.value = (float)valueUpDownZNZ_Z0SR.Value;
                                                p.kElliptical = (float)valueUpDownZNZ_K.Value;
                                                p.angleLock = -1;
                                                p.angleHysteresis = dGyst;
                                                p.angleMaxSensitivity = (float)valueUpDownZNZ_FMCH.Value;
                                                p.angleBandWidthSensitivity = (float)valueUpDownZNZ_FSHZ.Value;
                                                chartPolar.Text1 = "Фм.ч." + p.angleMaxSensitivity.ToString("0°");
                                                chartPolar.Text3 = "Zc";
                                                chartPolar.Text4 = "Zв";
                                            }
                                            break;
                                        case 3: //Полигональная
                                            if (!valueUpDownZNZ_XY.IsErrValue && !valueUpDownZNZ_RPR.IsErrValue && !valueUpDownZNZ_FPR.IsErrValue && !valueUpDownZNZ_FMCH.IsErrValue && !valueUpDownZNZ_FSHZ.IsErrValue)
                                            {
                                                p.type = Protection.types.polygonal;
                                                p.Xy = (float)valueUpDownZNZ_XY.Value;
                                                p.Rnp = (float)valueUpDownZNZ_RPR.Value;
                                                p.Fpr = (float)valueUpDownZNZ_FPR.Value;
                                                p.angleLock = -1;
                                                p.angleHysteresis = dGyst;
                                                p.angleMaxSensitivity = (float)valueUpDownZNZ_FMCH.Value;
                                                p.angleBandWidthSensitivity = (float)valueUpDownZNZ_FSHZ.Value;
                                                chartPolar.Text1 = "Фм.ч." + p.angleMaxSensitivity.ToString("0°");
                                                chartPolar.Text3 = "Zc";
                                                chartPolar.Text4 = "Zв";
                                            }
                                            break;
                                    }
                                break;
                            default:
                                chartPolar.Text1 = "";
                                chartPolar.Text3 = "";
                                chartPolar.Text4 = "";
                                break;
                        }
                    }
                    // calc runs on every paint, also when no branch filled p; the polygons below
                    // are added only when they come back with points.
                    p.calc(0.5f);
                    if (checkBoxZOn.Checked)
                    {
                        // Pickup in red from p.on and return in green from p.off, both built with
                        // p.maxL.
                        ChartPolar.Polygon pg = ChartPolar.createPoligon(p, p.on, p.maxL, Color.Red, "", ChartPolar.DEF_LINEWIGTH);
                        if (pg.points.Length > 0)
                            chartPolar.poligons.Add(pg);
                    }
                    if (checkBoxZOff.Checked)
                    {
                        ChartPolar.Polygon pg = ChartPolar.createPoligon(p, p.off, p.maxL, Color.Green, "", ChartPolar.DEF_LINEWIGTH);
                        if (pg.points.Length > 0)
                            chartPolar.poligons.Add(pg);
                    }
                    // The sensitivity arrow is added only when a directional branch set a
                    // non-negative angle.
                    if (p.angleMaxSensitivity >= 0)
                        chartPolar.Vectors.Add(1f, p.angleMaxSensitivity, "", Color.Blue, -1f);
                    // chartPolar draws over the whole panel rather than the squared area used by
                    // the OZ branch.
                    chartPolar.Draw(new Rectangle(Point.Empty, gPanelChart.Size), e.Graphics);
                }
                else
                {
                    // Any other protection: grid only, with captions cleared so none linger from
                    // an earlier paint.
                    chartPolar.Text1 = "";
                    chartPolar.Text3 = "";
                    chartPolar.Text4 = "";
                    chartPolar.DrawRectangle = (new Rectangle(Point.Empty, gPanelChart.Size));
                    chartPolar.DrawBackground(e.Graphics);
                }
            }
            else
            {
                // Nothing selected: same as the branch above.
                chartPolar.Text1 = "";
                chartPolar.Text3 = "";
                chartPolar.Text4 = "";
                chartPolar.DrawRectangle = (new Rectangle(Point.Empty, gPanelChart.Size));
                chartPolar.DrawBackground(e.Graphics);
            }
        }
        private void checkBoxZ_CheckedChanged(object sender, EventArgs e)
        {
            // Refresh repaints at once, and the paint handler reads the check boxes itself, so
            // nothing else needs updating.
            gPanelChart.Refresh();
        }

        /// <summary>
        /// Shows a chosen subset of panels, each moved to the row of a label, and hides the rest.
        /// Call set for every panel to show, chaining if convenient, then end; vis marks which
        /// panels set touched since the last end or off.
        /// </summary>
        private class prmLocation
        {
            private Panel[] _prms;
            private bool[] vis;
            public prmLocation(Panel[] prms)
            {
                this._prms = prms;
                this.vis = new bool[this._prms.Length];
                for (int i = 0; i < this.vis.Length; i++) this.vis[i] = false;
            }

            /// Off visible for all prms.
            public void off()
            {
                // Hides every panel and clears all marks.
                for (int index = 0; index < this.vis.Length; index++)
                {
                    this._prms[index].Visible = false;
                    this.vis[index] = false;
                }
            }
            /// Установить AND и присвоение его координат подписи
            public prmLocation set(Panel pn, Label lb)
            {
                // A panel not in the list is ignored. Location and Visible are written only when
                // they differ from the current values.
                for (int index = 0; index < this.vis.Length; index++)
                {
                    if (this._prms[index] == pn)
                    {
                        if (!(pn.Location.Y == lb.Location.Y)) pn.Location = new Point(pn.Location.X, lb.Location.Y);
                        if (!pn.Visible) pn.Visible = true;
                        this.vis[index] = true;
                    }
                }
                return this;
            }
            /// Закрыть невижимые prms
            public void end()
            {
                // Hides each panel not marked since the last round and clears the marks for the
                // next one; without end, panels from an earlier layout stay visible.
                for (int index = 0; index < this.vis.Length; index++)
                    if (this.vis[index])
                        this.vis[index] = false;
                    else this._prms[index].Visible = false;
            }
        }

        /// <summary>
        /// Same scheme as prmLocation, but each entry is a group of controls addressed by its index
        /// in prms, and every control of a group moves to the label's row together.
        /// </summary>
        private class grpsControls
        {
            private Control[][] _prms;
            private bool[] vis;
            public grpsControls(Control[][] prms)
            {
                this._prms = prms;
                // For a jagged array GetLength(0) equals Length, the number of groups.
                this.vis = new bool[this._prms.GetLength(0)];
                for (int i = 0; i < vis.Length; i++) this.vis[i] = false;
            }

            /// Off visible for all prms.
            public void off()
            {
                for (int index = 0; index < this.vis.Length; index++)
                {
                    foreach (Control ctr in this._prms[index])
                        ctr.Visible = false;
                    this.vis[index] = false;
                }
            }
            /// Установить AND и присвоение его координат подписи
            public void set(int numPrm, Label lb)
            {
                // numPrm must be a valid group index; the whole group is aligned to the label and
                // shown.
                foreach (Control ctr in this._prms[numPrm])
                {
                    if (!(ctr.Location.Y == lb.Location.Y)) ctr.Location = new Point(ctr.Location.X, lb.Location.Y);
                    if (!ctr.Visible) ctr.Visible = true;
                }
                this.vis[numPrm] = true;
            }
            /// Закрыть невижимые prms
            public void end()
            {
                for (int index = 0; index < this.vis.Length; index++)
                    if (this.vis[index])
                        this.vis[index] = false;
                    else foreach (Control ctr in this._prms[index])
                            ctr.Visible = false;
            }
        }

        /// <summary>
        /// Lays out the ZNZ parameter rows for the selected type: each set places a group on a
        /// label row, and end then hides every group not placed. It switches on SelectedIndex,
        /// while the chart switches on SelectedValue.
        /// </summary>
        private void propertysZnzVisible()
        {
            switch (prmComboBoxZNZ_TDEF.SelectedIndex)
            {
                case 1:
                    grZNZ.set(0, labelZNZ02);
                    grZNZ.set(1, labelZNZ03);
                    grZNZ.set(2, labelZNZ04);
                    grZNZ.set(3, labelZNZ05);
                    grZNZ.set(4, labelZNZ07);
                    grZNZ.set(5, labelZNZ09);
                    grZNZ.set(6, labelZNZ10);
                    grZNZ.set(7, labelZNZ11);
                    grZNZ.set(8, labelZNZ13);
                    grZNZ.set(9, labelZNZ14);
                    grZNZ.end();
                    break;
                case 2:
                    grZNZ.set(9, labelZNZ02);
                    grZNZ.set(4, labelZNZ03);
                    grZNZ.set(5, labelZNZ05);
                    grZNZ.set(6, labelZNZ06);
                    grZNZ.set(7, labelZNZ07);
                    grZNZ.end();
                    break;
                case 3:
                    grZNZ.set(10, labelZNZ01);
                    // The characteristic sub-choice is read only once an item is selected; the
                    // group for the type itself is placed before it either way.
                    if (prmComboBoxZNZ_CHZ0.SelectedIndex > -1)
                        switch ((byte)prmComboBoxZNZ_CHZ0.SelectedValue)
                        {
                            case 1:
                                grZNZ.set(11, labelZNZ03);
                                grZNZ.set(4, labelZNZ04);
                                grZNZ.set(1, labelZNZ06);//с контролем ФМЧ
                                grZNZ.set(2, labelZNZ07);//ФМЧ
                                grZNZ.set(3, labelZNZ08);//ШФМЧ
                                grZNZ.set(5, labelZNZ10);
                                grZNZ.set(6, labelZNZ11);
                                grZNZ.set(7, labelZNZ12);
                                break;
                            case 2:
                                grZNZ.set(11, labelZNZ03);
                                grZNZ.set(2, labelZNZ04);
                                grZNZ.set(12, labelZNZ05);//Шаблон
                                grZNZ.set(4, labelZNZ07);
                                grZNZ.set(5, labelZNZ09);
                                grZNZ.set(6, labelZNZ10);
                                grZNZ.set(7, labelZNZ11);
                                break;
                            case 3:
                                grZNZ.set(13, labelZNZ03);
                                grZNZ.set(14, labelZNZ04);
                                grZNZ.set(15, labelZNZ05);
                                grZNZ.set(2, labelZNZ06);
                                grZNZ.set(3, labelZNZ07);
                                grZNZ.set(4, labelZNZ09);
                                grZNZ.set(5, labelZNZ11);
                                grZNZ.set(6, labelZNZ12);
                                grZNZ.set(7, labelZNZ13);
                                break;
                        }
                    grZNZ.end();
                    break;
                // No matching type: every group is hidden.
                default:
                    grZNZ.off();
                    break;
            }
        }
        private void prmComboBox_SelectedIndexChanged_ZNZ(object sender, EventArgs e)
        {
            // The shared handler runs first; the chart and the row layout are updated only while
            // fUserEdit is true.
            prmComboBox_SelectedIndexChanged(sender, e);
            if (fUserEdit)
            {
                gPanelChart.Refresh();
                propertysZnzVisible();
            }
        }

        private void prmOnOffBoxBR1_ANOR_CheckedChanged(object sender, EventArgs e)
        {
            prmOnOffBox_CheckedChanged(sender, e);
            // On a Label with UseMnemonic on, the default, "&&" shows as a single ampersand, so
            // the caption reads "=1" when checked and "&" otherwise.
            if (prmOnOffBoxBR1_ANOR.Checked)
                labelLO.Text = "=1";
            else labelLO.Text = "&&";

        }

        /// <summary>
        /// Carries a group name; the setter is private, so the value is fixed once the constructor
        /// has run.
        /// </summary>
        internal class CopyDataEventArgs : EventArgs
        {
            public CopyDataEventArgs(string nGroup)
            {
                NGroup = nGroup;
            }
            public string NGroup { get; private set; }
        }
    }
}
