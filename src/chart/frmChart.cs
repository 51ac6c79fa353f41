/*
 * Shows a device's measured complex values as vectors on a polar chart, overlaid with the pickup
 * and drop-off outlines of the ОЗ and ЗНЗ protection steps read from the device's settings memory.
 * The outer program polls through Requery and onUpbate, which only set flags; the 250 ms timer
 * then reloads characteristics or rebuilds vectors on the UI thread. querysProtection reads
 * settings into dsMemory and fills protections, which runs index-for-index beside infProtections.
 * updteGProtections turns the visible entries into chart polygons, and three scale spinners
 * convert physical values to chart lengths through getL. The settings, rules and print dialogs
 * share these arrays and are repositioned, refreshed or closed from here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Memo;
using MONITOR_PRIROVIA_DZ.Ex.match;
using MONITOR_PRIROVIA_DZ.sets;

namespace MONITOR_PRIROVIA_DZ.chart
{
    public partial class frmChart : Form, IRequeryAnalogValues, IRequeryForm
    {
        /// <summary>
        /// Set by onUpbate or Requery and cleared at the end of every Requery call, so isRequery
        /// reports whether a poll was asked for since the last Requery.
        /// </summary>
        private bool _fUpdate = true;      // сигнал на опрос
        /// <summary>
        /// When true, the next timer tick rebuilds the vector set from the device values; while it
        /// is true, chartPolar_PropertyChanged skips repainting because the tick repaints anyway.
        /// </summary>
        private bool _fRefresh = false;    // перестроить векторы
        /// <summary>
        /// Set by Requery when updateAll is passed; the next timer tick consumes it and reloads all
        /// characteristics from device memory.
        /// </summary>
        private bool _UpdateAll = false;    // перезагрузка характеристик

        /// <summary>
        /// Base lengths for I, U and Z: getL divides a value by base × spinner percent / 100, and
        /// buttonScaleOptimize inverts that formula to pick a percent.
        /// </summary>
        private const float i1 = 5.0f;
        private const float u1 = 57.7f;
        private const float z1 = 12.0f;
        private PRIROVIA_DZ _dev;
        private AppliFormSettings _sts;

        // описатели точек на графике
        private ProtectionInf[] infProtections;

        // конфигурация точек на графике
        private Protection[] protections;

        // Диалог настоек отображения аналоговых величин
        private frmSetsAV _frmSetsAV;

        // Диалог настоек отображения характеристик
        private frmSetsProtection _frmSetsProtection;

        // Диалог вычисления точек кривых
        private frmRulesProtection _frmRulesProtection;

		/// <summary>
		/// InitializeComponent must run first because readerRom, dsMemory and chartPolar are
		/// created there; the reader gets the device before any memory read, and the protection
		/// arrays exist before the first Requery or timer tick.
		/// </summary>
		public frmChart(PRIROVIA_DZ dev)
		{
			InitializeComponent();
            _dev = dev;
            _sts = new AppliFormSettings(this, new dataChart());
            readerRom.Dew = dev;
            setsAV.load(_dev.ComplexValues());
            initProtection();
		}

        /// <summary>
        /// Protection-derived vectors (directions of maximum sensitivity and the rules-dialog
        /// vector); timer_Tick copies this set as the base of every rebuild and adds the measured
        /// vectors on top.
        /// </summary>
        private ChartPolar.vectors fmchVectors = new ChartPolar.vectors();
        
        // Отобразить точки срабатывания защит
        private void updteGProtections()
        {
            // Rebuilds the characteristic overlay from infProtections and protections, skipping
            // steps flagged err; each visible step contributes an outline for its pickup (on)
            // points, its drop-off (off) points, or both.
            ChartPolar.vectors _new_fmchVectors = new ChartPolar.vectors();
            List<ChartPolar.Polygon> Polygons = new List<ChartPolar.Polygon>();
            ChartPolar.Polygon poligon;
            for (int q = 0; q < infProtections.Length; q++)
            {
                ProtectionInf infProtection = infProtections[q];
                if (infProtection.err) continue;
                if (infProtection.visibleOn)
                {
                    // The scale 1 / getL(1, type) equals base × percent / 100; for a Z step with
                    // the Z spinner at 100 it is 12, so a setting of 12 Ом lands on unit radius.
                    // Empty polygons are dropped so the chart never gets a shape without points.
                    poligon = ChartPolar.createPoligon(protections[infProtection.index], protections[infProtection.index].on, 1f / getL(1f, infProtection.magnitudeType), infProtection.colorOn, "", ChartPolar.DEF_LINEWIGTH);
                    if (poligon.points.Length > 0) Polygons.Add(poligon);
                }
                if (infProtection.visibleOff)
                {
                    poligon = ChartPolar.createPoligon(protections[infProtection.index], protections[infProtection.index].off, 1f / getL(1f, infProtection.magnitudeType), infProtection.colorOff, "", ChartPolar.DEF_LINEWIGTH);
                    if (poligon.points.Length > 0) Polygons.Add(poligon);
                }
                // A negative angleMaxSensitivity is what querysProtection stores when the
                // direction flag is off, so only directional steps get a unit-length sensitivity
                // line labelled with tagFMS.
                if (infProtection.visibleFMS && protections[infProtection.index].angleMaxSensitivity >= 0.0f)
                    _new_fmchVectors.Add(1f, protections[infProtection.index].angleMaxSensitivity, infProtection.tagFMS, infProtection.colorFMS, 1f);
            }
            // While the rules dialog is open and its draw option is set, its chosen angle is drawn
            // as a unit vector with width 2 so it stands out from the others.
            if ((_frmRulesProtection != null) && (!_frmRulesProtection.IsDisposed) && _frmRulesProtection.draw)
                _new_fmchVectors.Add(1f, _frmRulesProtection.angle, "", _frmRulesProtection.color, 2f);
            chartPolar.poligons = Polygons;
            // When != reports a new vector set, it is stored and repainting is left to the next
            // timer tick, which merges in the measured vectors; otherwise the panel is repainted
            // now so the new polygons show up.
            if (fmchVectors != _new_fmchVectors)
            {
                fmchVectors = _new_fmchVectors;
                _fRefresh = true;
            }
            else pChart.Refresh(); 
        }

        /// <summary>
        /// Flag changes on any ProtectionInf redraw the overlay, except during querysProtection,
        /// which changes many flags in a row; the caller redraws once when loading ends.
        /// </summary>
        private void infProtections_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_querysProtection)
                updteGProtections();
        }


        // Инициализаци
        private void initProtection()
        {
            // параметры флагов всего набора ОЗ
            infProtections = new ProtectionInf[96];
            // Fills 96 slots: 6 groups × 8 steps of ОЗ at indices 0–47, then the same for ЗНЗ at
            // 48–95. Each entry keeps its own index so it can find its slot in protections.
            int i = 0;
            for (int grp = 1; grp <= 6; grp++)
            {
                for (int step = 1; step <= 8; step++)
                {
                    // Example: ОЗ group 2, step 3 gets index (2−1)×8 + (3−1) = 10, and its
                    // settings keys have the form "$UST_GRP2_OZ_STP3_…".
                    infProtections[i] = new ProtectionInf(i, "ОЗ", "OZ", grp, step);
                    infProtections[i].PropertyChanged += new PropertyChangedEventHandler(infProtections_PropertyChanged);
                    i++;
                }
            }
            // параметры флагов всего набора ЗНЗ
            for (int grp = 1; grp <= 6; grp++)
            {
                for (int step = 1; step <= 8; step++)
                {
                    infProtections[i] = new ProtectionInf(i, "ЗНЗ", "ZNZ", grp, step);
                    infProtections[i].PropertyChanged += new PropertyChangedEventHandler(infProtections_PropertyChanged);
                    i++;
                }
            }

            // параметры срабатывания согласно установкам
            protections = new Protection[infProtections.Length];
        }

        private void pChart_Paint(object sender, PaintEventArgs e)
        {
            chartPolar.Draw(new Rectangle(0, 0, pChart.Width-3, pChart.Height-4), e.Graphics);
        }

        private void checkBoxGrid_CheckedChanged(object sender, EventArgs e)
        {
            // chartPolar_PropertyChanged repaints every "GridVisible" change, even while a vector
            // rebuild is pending.
            chartPolar.GridVisible = checkBoxGrid.Checked;
        }

        private void numericUpDownMch_ValueChanged(object sender, EventArgs e)
        {
            // A scale change affects everything: polygons are rebuilt at the new scale now,
            // measured vectors on the next tick, and the axis labels are refreshed to the new
            // unit-length values.
            updteGProtections();
            _fRefresh = true;
            setChartText();
        }

        public void onUpbate()
        {
            // Only sets the flag; the actual poll happens in the next Requery.
            if (!_fUpdate) _fUpdate = true;
        }

        public bool Requery(bool update, bool updateAll)
        {
            // Returns true when this call asked for a vector rebuild or the settings-memory reader
            // reported activity, so the caller knows the form did work.
            bool result = false;
            if (updateAll) _UpdateAll = true;
            // updateAll implies an ordinary update as well; it also schedules the characteristics
            // reload for the next timer tick.
            if (updateAll || update) _fUpdate = true; 
            if (_fUpdate)
            {
                _fRefresh = true;
                result = true;
            }
            // запрос памяти уставок
            if (readerRom.sync()) result = true;
            // Cleared unconditionally, so a request made by onUpbate is served by exactly one
            // Requery.
            _fUpdate = false;
            return result;
        }
        public bool isRequery()
        {
            return _fUpdate;
        }


        private void setChartText()
        {
            chartPolar.Text1 = (1f / getL(1f, aMagnitudeTypes.Z)).ToString("0.0 Ом");
            chartPolar.Text3 = (1f / getL(1f, aMagnitudeTypes.U)).ToString("0.0 В");
            chartPolar.Text4 = (1f / getL(1f, aMagnitudeTypes.I)).ToString("0.0 А");
        }

        private void frmChart_Load(object sender, EventArgs e)
        {
            // Labels are set before the timer starts so the first tick already draws with the
            // right captions.
            setChartText();
            timer.Start();
        }

        private void chartPolar_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A grid toggle always repaints; other chart property changes repaint only when no
            // vector rebuild is pending, so one tick does not cause two repaints.
            if (e.PropertyName == "GridVisible") pChart.Refresh();
            else if (!_fRefresh) pChart.Refresh();
        }

        private float getL(float value, aMagnitudeTypes magnitudeType)
        {
            // Any type not matched below keeps l = 1, so the value passes through unscaled.
            float l=1f;
            switch (magnitudeType)
            {
                case aMagnitudeTypes.I:
                    l = i1 * (float)numericUpDownI.Value / 100f;
                    break;
                case aMagnitudeTypes.U:
                    l = u1 * (float)numericUpDownU.Value / 100f;
                    break;
                case aMagnitudeTypes.Z:
                    l = z1 * (float)numericUpDownZ.Value / 100f;
                    break;
            }
            // A larger spinner percent gives a larger l and therefore a shorter drawn length, so
            // raising the percent zooms out.
            return value/l;
        }

        // обновление векторов
        private void timer_Tick(object sender, EventArgs e)
        {
            // если перезагружены уставки
            if (_UpdateAll)
            {
                // The characteristics reload runs before the vector rebuild below, so polygons and
                // sensitivity vectors are already current when the measured vectors are merged in.
                _UpdateAll = false;
                toolStripMenuItemRqProtection_Click(sender, e);
                _UpdateAll = false;
            }

            // если нужно перестроить векторы
            if (_fRefresh)
            {
                // Starts from a copy of the protection-derived vectors, so measured vectors never
                // build up in fmchVectors across ticks.
                ChartPolar.vectors _new_fmchVectors = new ChartPolar.vectors(fmchVectors);
                foreach (IComplexValue iComplexValue in _dev.ComplexValues())
                {
                    // A value is drawn only if it has an angle, a finite positive magnitude and a
                    // finite angle, and is marked visible on the chart; zero or negative
                    // magnitudes are skipped rather than drawn backwards.
                    if (iComplexValue.Angle == null) continue;
                    if (float.IsNaN(iComplexValue.Value.value)) continue;
                    if (iComplexValue.Value.value <= 0) continue;
                    if (float.IsNaN(iComplexValue.Angle.value)) continue;
                    if (!iComplexValue.VisibleC) continue;
                    // Base values are drawn as a segment from BaseHome to BaseEnd, both scaled by
                    // the value's own magnitude type; if any of the four coordinates is NaN,
                    // nothing is drawn for that value.
                    if (iComplexValue.IsBase)
                    {
                        if (!float.IsNaN(iComplexValue.BaseHome.Angle.value)
                            && !float.IsNaN(iComplexValue.BaseHome.Value.value)
                            && !float.IsNaN(iComplexValue.BaseEnd.Angle.value)
                            && !float.IsNaN(iComplexValue.BaseEnd.Value.value))
                            _new_fmchVectors.Add(getL(iComplexValue.BaseHome.Value.value, iComplexValue.magnitudeType), iComplexValue.BaseHome.Angle.value,
                                                 getL(iComplexValue.BaseEnd.Value.value, iComplexValue.magnitudeType), iComplexValue.BaseEnd.Angle.value,
                                                 iComplexValue.Name, iComplexValue.Color, -1f);
                    }
                    else _new_fmchVectors.Add(getL(iComplexValue.Value.value, iComplexValue.magnitudeType), iComplexValue.Angle.value,
                                              iComplexValue.Name, iComplexValue.Color, -1f);
                }
                // Cleared before Vectors is assigned so the PropertyChanged that follows passes
                // the !_fRefresh test in chartPolar_PropertyChanged and repaints.
                _fRefresh = false;
                if (chartPolar.Vectors != _new_fmchVectors)
                    chartPolar.Vectors = _new_fmchVectors;
                else pChart.Refresh();
            }

        }

        // Оптимизация масштаба
        private void buttonScaleOptimize_Click(object sender, EventArgs e)
        {
            // The maxima start at 0, so a type with no finite positive value leaves its spinner
            // untouched (see the > 0 checks below).
            float maxI = 0, maxU = 0, maxZ = 0;
            // нахождине максимальных текущих значений;
            foreach (IComplexValue iComplexValue in _dev.ComplexValues())
            {
                if (iComplexValue.Angle == null) continue;
                if (!iComplexValue.VisibleC) continue;
                if (float.IsNaN(iComplexValue.Value.value)) continue;
                if (iComplexValue.Value.value <= 0) continue;
                if (float.IsNaN(iComplexValue.Angle.value)) continue;

                // For base values both ends count toward the maximum, and only when all four
                // coordinates are finite, matching what timer_Tick draws.
                if (iComplexValue.IsBase)
                {
                    if (!float.IsNaN(iComplexValue.BaseHome.Angle.value)
                        && !float.IsNaN(iComplexValue.BaseHome.Value.value)
                        && !float.IsNaN(iComplexValue.BaseEnd.Angle.value)
                        && !float.IsNaN(iComplexValue.BaseEnd.Value.value))
                        switch (iComplexValue.magnitudeType)
                        {
                            case aMagnitudeTypes.I:
                                if (maxI < iComplexValue.BaseHome.Value.value) maxI = iComplexValue.BaseHome.Value.value;
                                if (maxI < iComplexValue.BaseEnd.Value.value) maxI = iComplexValue.BaseEnd.Value.value;
                                break;
                            case aMagnitudeTypes.U:
                                if (maxU < iComplexValue.BaseHome.Value.value) maxU = iComplexValue.BaseHome.Value.value;
                                if (maxU < iComplexValue.BaseEnd.Value.value) maxU = iComplexValue.BaseEnd.Value.value;
                                break;
                            case aMagnitudeTypes.Z:
                                if (maxZ < iComplexValue.BaseHome.Value.value) maxZ = iComplexValue.BaseHome.Value.value;
                                if (maxZ < iComplexValue.BaseEnd.Value.value) maxZ = iComplexValue.BaseEnd.Value.value;
                                break;

                        }
                }
                else
                    switch (iComplexValue.magnitudeType)
                    {
                        case aMagnitudeTypes.I:
                            if (maxI < iComplexValue.Value.value) maxI = iComplexValue.Value.value;
                            break;
                        case aMagnitudeTypes.U:
                            if (maxU < iComplexValue.Value.value) maxU = iComplexValue.Value.value;
                            break;
                        case aMagnitudeTypes.Z:
                            if (maxZ < iComplexValue.Value.value) maxZ = iComplexValue.Value.value;
                            break;
                    }
            }


            // нахождение максимальных значений помеченых защит
            foreach (ProtectionInf infProtection in infProtections)
            {
                // Steps in error are skipped; for the rest, every point of each outline shown (on
                // and/or off) raises the maximum of that step's magnitude type, so the optimized
                // scale fits the characteristics as well as the measurements.
                if (infProtection.err) continue;
                switch (infProtection.magnitudeType)
                {
                    case aMagnitudeTypes.I:
                        if (infProtection.visibleOn)
                        {
                            foreach (float v in protections[infProtection.index].on)
                                if (maxI < (float)v) maxI = (float)v;
                        }
                        if (infProtection.visibleOff)
                        {
                            foreach (float v in protections[infProtection.index].off)
                                if (maxI < (float)v) maxI = (float)v;
                        }

                        break;
                    case aMagnitudeTypes.U:
                        if (infProtection.visibleOn)
                        {
                            foreach (float v in protections[infProtection.index].on)
                                if (maxU < (float)v) maxU = (float)v;
                        }
                        if (infProtection.visibleOff)
                        {
                            foreach (float v in protections[infProtection.index].off)
                                if (maxU < (float)v) maxU = (float)v;
                        }

                        break;
                    case aMagnitudeTypes.Z:
                        if (infProtection.visibleOn)
                        {
                            foreach (float v in protections[infProtection.index].on)
                                if (maxZ < (float)v) maxZ = (float)v;
                        }
                        if (infProtection.visibleOff)
                        {
                            foreach (float v in protections[infProtection.index].off)
                                if (maxZ < (float)v) maxZ = (float)v;
                        }

                        break;
                }
            }


            // Setting a spinner's Value raises numericUpDownMch_ValueChanged, so the chart redraws
            // at the new scale without an explicit call.
            if (maxI > 0)
            {
                // Inverse of getL: the percent that puts the largest value exactly on unit radius.
                // Example: maxI = 12.5 A gives 12.5 × 100 / 5 = 250, and getL(12.5, I) then equals
                // 1.
                maxI = maxI * 100f / i1;
                if ((float)numericUpDownI.Minimum > maxI) numericUpDownI.Value = numericUpDownI.Minimum;
                else
                    if ((float)numericUpDownI.Maximum < maxI) numericUpDownI.Value = numericUpDownI.Maximum;
                    else numericUpDownI.Value = (decimal)maxI;
            }
            if (maxU > 0)
            {
                maxU = maxU * 100f / u1;
                if ((float)numericUpDownU.Minimum > maxU) numericUpDownU.Value = numericUpDownU.Minimum;
                else
                    if ((float)numericUpDownU.Maximum < maxU) numericUpDownU.Value = numericUpDownU.Maximum;
                    else numericUpDownU.Value = (decimal)maxU;

            }
            if (maxZ > 0)
            {
                maxZ = maxZ * 100f / z1;
                if ((float)numericUpDownZ.Minimum > maxZ) numericUpDownZ.Value = numericUpDownZ.Minimum;
                else
                    if ((float)numericUpDownZ.Maximum < maxZ) numericUpDownZ.Value = numericUpDownZ.Maximum;
                    else numericUpDownZ.Value = (decimal)maxZ;
            }

        }

        // Окно настроек аналоговых величин
        private void buttonSetsAV_Click(object sender, EventArgs e)
        {
            // The window is restored first so the Location and Width used to place the dialog at
            // its right edge are those of the normal window.
            if (WindowState != FormWindowState.Normal) WindowState = FormWindowState.Normal;
            if (_frmSetsAV != null && !_frmSetsAV.IsDisposed)
            {
                // A dialog that is already open is moved back beside the chart and brought to the
                // front instead of opening a second one.
                _frmSetsAV.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                _frmSetsAV.Activate();
            }
            else
            {
                _frmSetsAV = new frmSetsAV(_dev, this);
                _frmSetsAV.MdiParent = this.MdiParent;
                _frmSetsAV.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                _frmSetsAV.Show();
            }
        }

        // Настройка характеристик защит

        private float getValue(ProtectionInf inf, string prm)
        {
            // Builds a settings key from the step's group, prefix and step; for group 1, prefix
            // OZ, step 4 and prm "ISRB" this gives "$UST_GRP1_OZ_STP4_ISRB".
            return (float)dsMemory.tblROM.getValue("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_STP" + inf.step.ToString() + "_" + prm);
        }
        private bool getFlag(ProtectionInf inf, string prm)
        {
            // Same key scheme with a "%" prefix, looked up in the bit-flag table that
            // querysProtection fills from tblROM.
            return dsMemory.tblBitMap.getValue("%UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_STP" + inf.step.ToString() + "_" + prm);
        }

        /// <summary>
        /// True while querysProtection runs; infProtections_PropertyChanged checks it to suppress a
        /// redraw for each flag change during loading.
        /// </summary>
        private bool _querysProtection = false;
        // Запрос данных из памяти и обработка
        private bool querysProtection()
        {
            // Every return path below resets this flag, so suppression never outlives a load.
            _querysProtection = true;

            // Reads every "$UST_" and "$CNF_CST_" parameter into tblROM; a false result means the
            // memory map lacks these parameters, and the user is told further work is impossible.
            if (!readerRom.ReadData(dsMemory.tblROM, "$UST_", "$CNF_CST_", -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствует параметр #UST_, дальнейшая работа невозможна.", this.Text);
                _querysProtection = false;
                return false;
            }


            // On a failed read, cleared data and hidden steps stop stale outlines from staying on
            // the chart.
            if (!readerRom.IsReadOK)  // если чтение не удачное - сбросить все параметры
            {
                dsMemory.Clear();
                foreach (ProtectionInf inf in infProtections) inf.visible = false;
                _querysProtection = false;
                return false;
            }
            else
            {
                // The bit table is filled from tblROM before the loop because getFlag reads only
                // from it.
                dsMemory.tblBitMap.Load(dsMemory.tblROM, 0);
                dsMemory.tblROMDataTable tblrom = dsMemory.tblROM;

                // по всем описанным промежуткам работы ОЗ и ЗНЗ 
                foreach (ProtectionInf inf in infProtections)
                {
                    // Each step is parsed on its own; any exception while reading its keys marks
                    // only that step as err, and the loop moves on to the next one.
                    try
                    {
                        // если промежуток не сконфигурирован - ставим признак не выводить его
                        int tDef = (int)tblrom.Find("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_STP" + inf.step.ToString() + "_TDEF").data[0];

                        // TDEF = 0 means the step is not configured: it gets no Protection and no
                        // error, and the check after the branches then leaves it hidden.
                        if (tDef == 0)
                        {
                            protections[inf.index] = null;
                            inf.err = false ;
                            inf.visible = true;
                        }
                        else if (tDef < 0)
                        {
                            // A negative TDEF is treated as an error; the step is excluded from
                            // drawing and from scale optimization.
                            inf.err = true;
                        }
                        else
                        {
                            // A positive TDEF always gets a fresh Protection, so nothing from an
                            // earlier load carries over into its geometry.
                            protections[inf.index] = new Protection();

                            if (inf.pref == "OZ")
                            {
                                // For ОЗ the TDEF code is turned into a type name, and that name
                                // selects the geometry; a name not handled here marks the step as
                                // err.
                                inf.state = MONITOR_PRIROVIA_DZ.Devices.map.STR_OZTYPE(tDef);
                                switch (inf.state)
                                {
                                    case "МТЗ":
                                        inf.magnitudeType = aMagnitudeTypes.I;
                                        protections[inf.index].type = Protection.types.circular;
                                        protections[inf.index].kOff = map.K_OZ_MTZ_OFF;
                                        protections[inf.index].value = getValue(inf, "ISRB");
                                        // A lock angle of −1 is stored whenever the BREG_BLNAGR
                                        // branch is not taken; in the impedance branches that flag
                                        // decides whether ZN and FN are read.
                                        protections[inf.index].angleLock = -1.0f;
                                        // With the BREG_NAPR flag set, the step gets hysteresis,
                                        // the angle of maximum sensitivity and the sensitivity
                                        // band, and tagFMS labels the sensitivity vector with that
                                        // angle in whole degrees, for example "65°"; otherwise the
                                        // angle is set to −1, which updteGProtections skips.
                                        if (getFlag(inf, "BREG_NAPR"))
                                        {
                                            protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                            protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                            protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                            inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                        }
                                        else protections[inf.index].angleMaxSensitivity = -1.0f;
                                        break;
                                    case "ДЗ фаза-фаза":
                                    case "ДЗ фаза-фаза-N":
                                    case "ДЗ фаза-N":
                                        inf.magnitudeType = aMagnitudeTypes.Z;
                                        // The CHDZ setting selects the outline: 1 circular, 2
                                        // elliptical, 3 polygonal; any other code marks the step
                                        // as err.
                                        int tHar = (int)tblrom.Find("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_STP" + inf.step.ToString() + "_CHDZ").data[0]; // круг/эллипс/полигон
                                        protections[inf.index].kOff = map.K_OZ_DZ_OFF;
                                        // The elliptical and polygonal cases always load the
                                        // sensitivity angle and band, while the circular case
                                        // loads them only when BREG_NAPR is set.
                                        switch (tHar)
                                        {
                                            case 1:
                                                inf.state += " круговая";
                                                protections[inf.index].type = Protection.types.circular;
                                                protections[inf.index].value = getValue(inf, "ZSRB");
                                                if (getFlag(inf, "BREG_BLNAGR"))
                                                {
                                                    protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                                    protections[inf.index].valueLock = (float)tblrom.getValue("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_ZN");
                                                    protections[inf.index].angleLock = (float)tblrom.getValue("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_FN");
                                                }
                                                else protections[inf.index].angleLock = -1.0f;
                                                if (getFlag(inf, "BREG_NAPR"))
                                                {
                                                    protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                                    protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                                    protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                                    inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                                }
                                                else protections[inf.index].angleMaxSensitivity = -1.0f;
                                                break;
                                            case 2:
                                                inf.state += " эллиптическая";
                                                protections[inf.index].type = Protection.types.elliptical;
                                                protections[inf.index].value = getValue(inf, "ZSRB");
                                                protections[inf.index].kElliptical = getValue(inf, "K");
                                                if (getFlag(inf, "BREG_BLNAGR"))
                                                {
                                                    protections[inf.index].valueLock = (float)tblrom.getValue("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_ZN");
                                                    protections[inf.index].angleLock = (float)tblrom.getValue("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_FN");
                                                }
                                                else protections[inf.index].angleLock = -1.0f;
                                                protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                                protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                                protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                                inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                                break;
                                            case 3:
                                                inf.state += " полигональная";
                                                protections[inf.index].type = Protection.types.polygonal;
                                                protections[inf.index].Xy = getValue(inf, "XYVP");
                                                protections[inf.index].Rnp = getValue(inf, "RPR");
                                                protections[inf.index].Fpr = getValue(inf, "FPR");
                                                if (getFlag(inf, "BREG_BLNAGR"))
                                                {
                                                    protections[inf.index].valueLock = (float)tblrom.getValue("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_ZN");
                                                    protections[inf.index].angleLock = (float)tblrom.getValue("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_FN");
                                                }
                                                else protections[inf.index].angleLock = -1.0f;
                                                protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                                protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                                protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                                inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                                break;
                                            default: inf.err = true;
                                                break;
                                        }
                                        break;
                                    default:
                                        inf.err = true;
                                        break;
                                }

                            }
                            else
                            {
                                // For ЗНЗ the same TDEF key is read again and used directly as the
                                // type code: 1 a current circle, 2 a voltage circle with no
                                // sensitivity angle, 3 an impedance outline chosen by CHZ0.
                                int tHar = (int)tblrom.Find("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_STP" + inf.step.ToString() + "_TDEF").data[0];
                                switch (tHar)
                                {
                                    case 0: // отключить промежток
                                        inf.visible = false;
                                        break;
                                    case 1: // ТЗНП
                                        inf.state = "3Io_p";
                                        inf.magnitudeType = aMagnitudeTypes.I;
                                        protections[inf.index].type = Protection.types.circular;
                                        protections[inf.index].kOff = map.K_ZNZ_3Io_p_OFF;
                                        protections[inf.index].value = getValue(inf, "ISR3");
                                        protections[inf.index].angleLock = -1.0f;
                                        if (getFlag(inf, "BREG_NAPR"))
                                        {
                                            protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                            protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                            protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                            inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                        }
                                        else protections[inf.index].angleMaxSensitivity = -1.0f;
                                        break;
                                    case 2: // НЗ
                                        inf.state = "3Uo";
                                        inf.magnitudeType = aMagnitudeTypes.U;
                                        protections[inf.index].type = Protection.types.circular;
                                        protections[inf.index].kOff = map.K_ZNZ_3Uo_OFF;
                                        protections[inf.index].value = getValue(inf, "3U0");
                                        protections[inf.index].angleLock = -1.0f;
                                        // This voltage step is always non-directional, so it never
                                        // contributes a sensitivity vector.
                                        protections[inf.index].angleMaxSensitivity = -1.0f;
                                        break;
                                    case 3: // ДЗ
                                        inf.state = "Zo_p";
                                        inf.magnitudeType = aMagnitudeTypes.Z;
                                        protections[inf.index].kOff = map.K_ZNZ_Zo_p_OFF;
                                        // CHZ0 plays the role CHDZ has for ОЗ: 1 circular, 2
                                        // elliptical, 3 polygonal, anything else is an error; none
                                        // of these ЗНЗ impedance cases reads load-blocking
                                        // settings.
                                        int tHar1 = (int)tblrom.Find("$UST_GRP" + inf.grp.ToString() + "_" + inf.pref + "_STP" + inf.step.ToString() + "_CHZ0").data[0];
                                        switch (tHar1)
                                        {
                                            case 1:
                                                inf.state += " круговая";
                                                protections[inf.index].type = Protection.types.circular;
                                                protections[inf.index].value = getValue(inf, "Z0SR");
                                                protections[inf.index].angleLock = -1.0f;
                                                if (getFlag(inf, "BREG_NAPR"))
                                                {
                                                    protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                                    protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                                    protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                                    inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                                }
                                                else protections[inf.index].angleMaxSensitivity = -1.0f;
                                                break;
                                            case 2:
                                                inf.state += " эллиптическая";
                                                protections[inf.index].type = Protection.types.elliptical;
                                                protections[inf.index].value = getValue(inf, "Z0SR");
                                                protections[inf.index].kElliptical = getValue(inf, "K");
                                                protections[inf.index].angleLock = -1.0f;
                                                protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                                protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                                protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                                inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                                break;
                                            case 3:
                                                inf.state += " полигональная";
                                                protections[inf.index].type = Protection.types.polygonal;
                                                protections[inf.index].Xy = getValue(inf, "XY");
                                                protections[inf.index].Rnp = getValue(inf, "RPR");
                                                protections[inf.index].Fpr = getValue(inf, "FPR");
                                                protections[inf.index].angleLock = -1.0f;
                                                protections[inf.index].angleHysteresis = (float)dsMemory.tblROM.getValue("$CNF_CST_GYST");
                                                protections[inf.index].angleMaxSensitivity = getValue(inf, "FMCH");
                                                protections[inf.index].angleBandWidthSensitivity = getValue(inf, "FSHZ");
                                                inf.tagFMS = protections[inf.index].angleMaxSensitivity.ToString("0°");
                                                break;
                                            default: inf.err = true;
                                                break;
                                        }
                                        break;
                                    default: inf.err = true;
                                        break;
                                }
                            }
                        }
                        // Steps that are hidden or in error lose their Protection; every step left
                        // without one is then marked hidden, so a drawn step always has computed
                        // geometry.
                        if (!inf.visible || inf.err) protections[inf.index] = null;
                        if (protections[inf.index] == null)
                            inf.visible = false;
                        else
                            protections[inf.index].calc(0.1f);
                    }
                    catch { inf.err = true; }
                }
                // Reaching this point means tblROM holds data, which later lets the menu handlers
                // skip reloading.
                _querysProtection = false;
                return true;
            }

        }

        // Настройка отображения защит
        private void buttonSetsProtection_Click(object sender, EventArgs e)
        {
            // Settings are read from the device the first time only, while tblROM is empty; if
            // that read fails, the dialog is not opened.
            if (dsMemory.Tables["tblROM"].Rows.Count == 0) if (!querysProtection()) return;
            if (WindowState != FormWindowState.Normal) WindowState = FormWindowState.Normal;
            if (_frmSetsProtection != null && !_frmSetsProtection.IsDisposed)
            {
                _frmSetsProtection.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                _frmSetsProtection.Activate();
            }
            else
            {
                // The dialog gets the same infProtections array, so its changes fire the
                // PropertyChanged handlers registered in initProtection and redraw the chart.
                _frmSetsProtection = new frmSetsProtection(infProtections,_dev.RunTimeInfo.CurrentUst);
                _frmSetsProtection.MdiParent = this.MdiParent;
                _frmSetsProtection.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                _frmSetsProtection.Show();
            }
        }

        // Обновление карты памяти уставок
        private bool fOnReLoad = false;
        /// <summary>
        /// Guards fOnReLoad so that a reload started while another is running returns at once
        /// instead of running a second pass.
        /// </summary>
        private object keyLokc = new object();

        private void toolStripMenuItemRqProtection_Click(object sender, EventArgs e)
        {
            bool lockStep=true;
            // Test and set happen under one lock, so only the caller that switches fOnReLoad from
            // false to true goes ahead.
            lock (keyLokc) if (fOnReLoad) lockStep = false; else fOnReLoad = true;
            if (!lockStep) return;

            Cursor.Current = Cursors.WaitCursor;
            // Clearing first makes querysProtection reread all settings, rather than the dialogs
            // seeing a mix of old and new rows.
            dsMemory.Clear();
            // On success the open dialogs reread their step data; on failure the settings dialog
            // is closed and the data cleared again, so nothing stays based on a half-read memory.
            if (querysProtection())
            {
                if (_frmSetsProtection != null && !_frmSetsProtection.IsDisposed) _frmSetsProtection.ReLoadInf();
                if (_frmRulesProtection != null && !_frmRulesProtection.IsDisposed) _frmRulesProtection.ReLoadInf();
            }
            else
            {
                if (_frmSetsProtection != null && !_frmSetsProtection.IsDisposed) _frmSetsProtection.Close();
                dsMemory.Clear();
            }
            // Redrawn in both cases, so after a failed reload the characteristic outlines
            // disappear from the chart.
            updteGProtections() ;
            Cursor.Current = Cursors.Default;

            lock (keyLokc) fOnReLoad = false;
        }

        /// <summary>
        /// Raised by the rules dialog when its vector should be redrawn; the overlay rebuild picks
        /// up the dialog's current angle and colour.
        /// </summary>
        private void RulesProtection_DrawVector(object sender, EventArgs e)
        {
            updteGProtections();
        }

        // вычисление координат точек характеристики
        private void calcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lazy first load as the display-settings dialog: the rules dialog opens only
            // once settings data exists.
            if (dsMemory.Tables["tblROM"].Rows.Count == 0) if (!querysProtection()) return;
            if (WindowState != FormWindowState.Normal) WindowState = FormWindowState.Normal;
            if (_frmRulesProtection != null && !_frmRulesProtection.IsDisposed)
            {
                _frmRulesProtection.WindowState = FormWindowState.Normal;
                _frmRulesProtection.Activate();
            }
            else
            {
                // The dialog receives the live protections and infProtections arrays, and a later
                // reload updates them in place through ReLoadInf.
                _frmRulesProtection = new frmRulesProtection(protections, infProtections, _dev.RunTimeInfo.CurrentUst);
                _frmRulesProtection.MdiParent = this.MdiParent;
                _frmRulesProtection.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                // Subscribed once, when the dialog is created; a reopened dialog is a new instance
                // with its own subscription.
                _frmRulesProtection.DrawVector += new EventHandler(RulesProtection_DrawVector);
                _frmRulesProtection.Show();
            }
        }



        /// <summary>
        /// The helper dialogs are MDI children of the same parent rather than owned by this form,
        /// so they are closed here explicitly together with the chart.
        /// </summary>
        private void frmChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmSetsAV != null && !_frmSetsAV.IsDisposed) _frmSetsAV.Close();
            if (_frmSetsProtection != null && !_frmSetsProtection.IsDisposed) _frmSetsProtection.Close();
            if (_frmRulesProtection != null && !_frmRulesProtection.IsDisposed) _frmRulesProtection.Close();
        }

        private void chartPolar_Measure(object sender, ChartPolar.MeasureMouseEventArgs e)
        {
            // The cursor's radius dl is shown as voltage, current and impedance at once: dl /
            // getL(1, type) = dl × base × percent / 100, so dl = 0.5 with U at 100 % reads "28.9
            // В". Angles of 359.5° or more are shown as 0° because the "0°" format would round
            // them to 360°.
            toolTipG.SetToolTip(pChart, "Ф = " + (e.pPolar.a>=359.5f?"0°":e.pPolar.a.ToString("0°")) + "\nU = " + (e.pPolar.dl / getL(1f, aMagnitudeTypes.U)).ToString("0.0 В")
                                            + "\nI = " + (e.pPolar.dl / getL(1f, aMagnitudeTypes.I)).ToString("0.0 А") + "\nZ = " + (e.pPolar.dl / getL(1f, aMagnitudeTypes.Z)).ToString("0.0 Ом"));
            toolTipG.Active = true;
        }

        private void chartPolar_MeasureEnd(object sender, EventArgs e)
        {
            // Hides the balloon when measuring ends; Active is set again by the next Measure
            // event.
            if (toolTipG.Active) toolTipG.Active = false;
        }

        private void toolStripMenuItemPrint_Click(object sender, EventArgs e)
        {
            // The print dialog gets the live chart object and opens modally, so the chart cannot
            // change while printing is set up.
            new frmPrintChart(this.chartPolar).ShowDialog(this);
        }
    }
}
