/*
 * Holds the display state of one protection step on a chart and raises PropertyChanged for bound
 * views. The visible, err and state members work as a small state machine: err and visible exclude
 * each other, hiding clears the On, Off and FMS markers and rewrites the state text, and setting
 * state clears err and shows the item. The marker flags change only while the item is visible.
 */
using System.Drawing;
using MONITOR_PRIROVIA_DZ.Devices;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.chart
{
	internal class ProtectionInf : INotifyPropertyChanged
	{
		const string STR_OFF = "Откл";
		const string STR_ERR = "Неверные настройки";

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string info)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(info));
				
			}
		}


		private int _index;
		
		public int index
		{
		  get {return _index; }
		  private set {_index = value; }
		}

		private string _header;
		public string header
		{
			get { return _header; }
			private set { _header = value; }
		}

		private string _pref;
		public string pref
		{
			get { return _pref; }
			private set { _pref = value; }
		}

		private int _grp;
		public int grp
		{
			get { return _grp; }
			private set { _grp = value;}
		}

		private int _step;
		public int step
		{
			get { return _step; }
			private set { _step = value; }
		}


		private string _state = STR_OFF;

		public string state
		{
			get
			{
				return _state;
			}

			set
			{
				// Order matters: err is cleared first because the visible setter refuses to show a
				// hidden item while err is set. The state text itself raises no notification.
				if (_err) err = false;
				if (!_visible) visible = true;
				_state = value;
			}	  
		}

		private bool _visible=false;

		public bool visible
		{
			get
			{
				return _visible;
			}

			set
			{
				// A hidden item in error cannot be shown here; only setting state, which clears
				// err first, brings it back.
				if (_err & !_visible) return;
				if (_visible != value)
				{
					_visible = value;
					if (!_visible)
					{
						// Markers are cleared through their fields, so no notifications are raised
						// for them.
						_visibleOn = false;
						_visibleOff = false;
						_visibleFMS = false;
						// Without err the text becomes STR_OFF; with err an empty text becomes
						// STR_ERR and any other text is kept behind the error prefix and a colon,
						// so a state of "12" ends as ": 12".
						_state = !_err ? _state = STR_OFF : _state == "" ? STR_ERR : "Неверные настройки: " + _state;
					}
					OnPropertyChanged("visible");
				}
			} 
		}

		private bool _err=false;

		public bool err
		{
			get
			{
				return _err;
			}

			set
			{
				if (_err != value)
				{
					_err = value;
					if (_err)
					{
						// A visible item is hidden through the visible setter, which builds the
						// error text from the current state; a hidden one just shows STR_ERR.
						if (_visible) visible = false;
						else _state = STR_ERR;
					}
					else
					{
						// Only a hidden item is reset to STR_OFF; a visible one keeps its state
						// text.
						if (!_visible) _state = STR_OFF;
					}
					OnPropertyChanged("err");
				}
			} 
		}

		private bool _visibleOn = false;
		public bool visibleOn
		{
			get
			{
				return _visibleOn;
			}

			set
			{
				if ((_visible) & (_visibleOn != value))
				{
					_visibleOn = value;
					// When both On and Off markers are off, the FMS marker is dropped too, without
					// its own notification.
					if (!_visibleOn & !_visibleOff) _visibleFMS = false;
						OnPropertyChanged("visibleOn");
				}
			}
		}

		private Color _colorOn = Color.Red;
		public Color colorOn
		{
			get
			{
				return _colorOn;
			}

			set
			{
				if (_colorOn != value)
				{
					_colorOn = value;
					OnPropertyChanged("colorOn");
				}
			}
		}

		private bool _visibleOff = false;
		public bool visibleOff
		{
			get
			{
				return _visibleOff;
			}

			set
			{
				if ((_visible) & (_visibleOff != value))
				{
					_visibleOff = value;
					if (!_visibleOn & !_visibleOff) _visibleFMS = false;
					OnPropertyChanged("visibleOff");
				}
			}
		}

		private Color _colorOff = Color.Green;
		public Color colorOff
		{
			get
			{
				return _colorOff;
			}

			set
			{
				if (_colorOff != value)
				{
					_colorOff = value;
					OnPropertyChanged("colorOff");
				}
			}
		}

		private bool _visibleFMS = false;
		public bool visibleFMS
		{
			get
			{
				return _visibleFMS;
			}

			set
			{
				// Like the On and Off markers, ignored while the item is hidden.
				if ((_visible) & (_visibleFMS != value))
				{
					_visibleFMS = value;
					OnPropertyChanged("visibleFMS");
				}
			}
		}

		private Color _colorFMS = Color.Blue;
		public Color colorFMS
		{
			get
			{
				return _colorFMS;
			}

			set
			{
				if (_colorFMS != value)
				{
					_colorFMS = value;
					OnPropertyChanged("colorFMS");
				}
			}
		}


		private aMagnitudeTypes _magnitudeType;

		public aMagnitudeTypes magnitudeType
		{
			get
			{
				return _magnitudeType;
			}

			set
			{
				_magnitudeType = value;
			}	  
		}



		private string _tagFMS;

		public string tagFMS
		{
			get
			{
				return _tagFMS;
			}

			set
			{
				_tagFMS = value;
			}
		}


#region create
		public ProtectionInf(int index, string header, string pref, int group, int step)
		{
			this.index = index;
			// Step and group are appended to the header, e.g. header "Z", step 2, group 1 gives "Z
			// 2-1".
			this.header = header + " " + step.ToString() + "-" + group.ToString();
			this.pref = pref;
			this.grp = group;
			this.step = step;
			_tagFMS = "";
		}
#endregion
	}
}
