/*
 * Shows the protection state of one device in a window and queues an acknowledgment command for
 * it. Each timer tick copies boolean flags from the device object into indicator states (1 when
 * set, 0 when clear) and into check boxes. The device flag arrays start at index 1, while the
 * control arrays start at index 0. The public rq method sends any pending acknowledgment and then
 * asks the device to refresh its protection state. The button only sets the fAcknowledgment flag,
 * which is the state shared between the click handler and rq.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;
using MONITOR_PRIROVIA_DZ.sets;

namespace MONITOR_PRIROVIA_DZ {
	public partial class frmProtectionState : Form {
		/// <summary>
		/// Set by the acknowledgment button and cleared only when the write returns OKQuery. A null
		/// or failed result leaves it set, so the write is retried on the next rq call.
		/// </summary>
		private bool fAcknowledgment = false;

		public frmProtectionState(Devices.PRIROVIA_DZ dev) {
			InitializeComponent();
			_dev = dev;
			sts = new AppliFormSettings(this, new dataProtectionState());

			// Each group of three arrays is walked by one loop in timer_Tick, whose bound is
			// StartOZs.Length. All nine arrays therefore need 8 controls each, in matching channel
			// order.
			StartOZs = new Memo.Indicators.IndicatorH[8] {
				indicatorHStartOZ1, indicatorHStartOZ2, indicatorHStartOZ3, indicatorHStartOZ4,
				indicatorHStartOZ5, indicatorHStartOZ6, indicatorHStartOZ7, indicatorHStartOZ8
				};
			WkOZs = new Memo.Indicators.IndicatorH[8] {
				indicatorHWkOZ1, indicatorHWkOZ2, indicatorHWkOZ3, indicatorHWkOZ4,
				indicatorHWkOZ5, indicatorHWkOZ6, indicatorHWkOZ7, indicatorHWkOZ8
				};
			wasOZs = new CheckBox[8] {
				checkBoxOZ1, checkBoxOZ2, checkBoxOZ3, checkBoxOZ4, checkBoxOZ5, checkBoxOZ6, checkBoxOZ7, checkBoxOZ8,
				};

			StartZNZs = new Memo.Indicators.IndicatorH[8] {
				indicatorHStartZNZ1, indicatorHStartZNZ2, indicatorHStartZNZ3, indicatorHStartZNZ4,
				indicatorHStartZNZ5, indicatorHStartZNZ6, indicatorHStartZNZ7, indicatorHStartZNZ8
				};
			WkZNZs = new Memo.Indicators.IndicatorH[8] {
				indicatorHWkZNZ1, indicatorHWkZNZ2, indicatorHWkZNZ3, indicatorHWkZNZ4,
				indicatorHWkZNZ5, indicatorHWkZNZ6, indicatorHWkZNZ7, indicatorHWkZNZ8
				};
			wasZNZs = new CheckBox[8] {
				checkBoxZNZ1, checkBoxZNZ2, checkBoxZNZ3, checkBoxZNZ4, checkBoxZNZ5, checkBoxZNZ6, checkBoxZNZ7, checkBoxZNZ8,
				};

			StartDFs = new Memo.Indicators.IndicatorH[8] {
				indicatorHStartDF1, indicatorHStartDF2, indicatorHStartDF3, indicatorHStartDF4,
				indicatorHStartDF5, indicatorHStartDF6, indicatorHStartDF7, indicatorHStartDF8
				};
			WkDFs = new Memo.Indicators.IndicatorH[8] {
				indicatorHWkDF1, indicatorHWkDF2, indicatorHWkDF3, indicatorHWkDF4,
				indicatorHWkDF5, indicatorHWkDF6, indicatorHWkDF7, indicatorHWkDF8
				};
			wasDFs = new CheckBox[8] {
				checkBoxDF1, checkBoxDF2, checkBoxDF3, checkBoxDF4, checkBoxDF5, checkBoxDF6, checkBoxDF7, checkBoxDF8,
				};
			}

		private void frmProtectionState_Load(object sender, EventArgs e) {
			// Runs one tick at once, so the controls show the device state before the first timer
			// interval passes.
			timer_Tick(sender, e);
			timer.Start();
			}

		private void frmProtectionState_FormClosing(object sender, FormClosingEventArgs e) {
			// Stops the periodic refresh of the controls when the form is closing.
			timer.Stop();
			}

		private void timer_Tick(object sender, EventArgs e) {
			for (int i = 0; i < StartOZs.Length; i++) {
				// The control index is shifted by one. For i = 0 the first indicator shows
				// StartOZ[1], and for i = 7 the last shows StartOZ[8], so each flag array read
				// here needs at least 9 elements.
				if (_dev.StartOZ[i + 1])
					StartOZs[i].state = 1;
				else
					StartOZs[i].state = 0;

				if (_dev.WkOZ[i + 1])
					WkOZs[i].state = 1;
				else
					WkOZs[i].state = 0;

				wasOZs[i].Checked = _dev.WasOZ[i + 1];



				if (_dev.StartZNZ[i + 1])
					StartZNZs[i].state = 1;
				else
					StartZNZs[i].state = 0;

				if (_dev.WkZNZ[i + 1])
					WkZNZs[i].state = 1;
				else
					WkZNZs[i].state = 0;

				wasZNZs[i].Checked = _dev.WasZNZ[i + 1];


				if (_dev.StartDF[i + 1])
					StartDFs[i].state = 1;
				else
					StartDFs[i].state = 0;

				if (_dev.WkDF[i + 1])
					WkDFs[i].state = 1;
				else
					WkDFs[i].state = 0;

				wasDFs[i].Checked = _dev.WasDF[i + 1];
				}

			// The OBR, ZN, APV, UROV, ACHR and CAPV groups have two channels each. They are read
			// directly from indices 1 and 2 rather than in a loop.
			if (_dev.StartOBR[1])
				indicatorHStartOBR1.state = 1;
			else
				indicatorHStartOBR1.state = 0;

			if (_dev.StartOBR[2])
				indicatorHStartOBR2.state = 1;
			else
				indicatorHStartOBR2.state = 0;

			if (_dev.WkOBR[1])
				indicatorHWkOBR1.state = 1;
			else
				indicatorHWkOBR1.state = 0;

			if (_dev.WkOBR[2])
				indicatorHWkOBR2.state = 1;
			else
				indicatorHWkOBR2.state = 0;

			checkBoxOBR1.Checked = _dev.WasOBR[1];
			checkBoxOBR2.Checked = _dev.WasOBR[2];


			if (_dev.StartZN[1])
				indicatorHStartZN1.state = 1;
			else
				indicatorHStartZN1.state = 0;

			if (_dev.StartZN[2])
				indicatorHStartZN2.state = 1;
			else
				indicatorHStartZN2.state = 0;

			if (_dev.WkZN[1])
				indicatorHWkZN1.state = 1;
			else
				indicatorHWkZN1.state = 0;

			if (_dev.WkZN[2])
				indicatorHWkZN2.state = 1;
			else
				indicatorHWkZN2.state = 0;

			checkBoxZN1.Checked = _dev.WasZN[1];
			checkBoxZN2.Checked = _dev.WasZN[2];




			if (_dev.WkAPV[1])
				indicatorHAPV1.state = 1;
			else
				indicatorHAPV1.state = 0;

			checkBoxAPV1.Checked = _dev.WasAPV[1];



			if (_dev.WkAPV[2])
				indicatorHAPV2.state = 1;
			else
				indicatorHAPV2.state = 0;

			checkBoxAPV2.Checked = _dev.WasAPV[2];



			if (_dev.WkUROV[1])
				indicatorHUROV1.state = 1;
			else
				indicatorHUROV1.state = 0;

			checkBoxUROV1.Checked = _dev.WasUROV[1];



			if (_dev.WkUROV[2])
				indicatorHUROV2.state = 1;
			else
				indicatorHUROV2.state = 0;

			checkBoxUROV2.Checked = _dev.WasUROV[2];



			if (_dev.WkACHR[1])
				indicatorHACHR1.state = 1;
			else
				indicatorHACHR1.state = 0;

			checkBoxACHR1.Checked = _dev.WasACHR[1];



			if (_dev.WkACHR[2])
				indicatorHACHR2.state = 1;
			else
				indicatorHACHR2.state = 0;

			checkBoxACHR2.Checked = _dev.WasACHR[2];



			if (_dev.WkCAPV[1])
				indicatorHCAPV1.state = 1;
			else
				indicatorHCAPV1.state = 0;

			checkBoxCAPV1.Checked = _dev.WasCAPV[1];



			if (_dev.WkCAPV[2])
				indicatorHCAPV2.state = 1;
			else
				indicatorHCAPV2.state = 0;

			checkBoxCAPV2.Checked = _dev.WasCAPV[2];
			}

		public void rq() {
			if (fAcknowledgment) {
				// Writes true to address 63745. Only a non-null result with OKQuery counts as
				// delivered.
				FunctionResult r = _dev.F05(63745, true, -1, false);
				if (r != null && r.Result == FunctionResults.OKQuery) fAcknowledgment = false;
				}

			// Runs on every call after any pending acknowledgment, whether or not that write
			// succeeded.
			_dev.ProtectionStateUpdate();
			}

		private void buttonAcknowledgment_Click(object sender, EventArgs e) {
			// Only marks the request. The write itself happens on the next rq call, not in the
			// click handler.
			fAcknowledgment = true;
			}
		}
	}
