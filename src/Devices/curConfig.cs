/*
 * Keeps two map objects, for page 0 and page 1, each created on first access from its own file in
 * the SysData folder under the startup path; reset disposes and clears both so the next access
 * reloads them.
 */
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Devices
{
	public static class curConfig
	{
		static map _map;
		static map _map1;

		public static event EventHandler ResetConfig;

		public static map map
		{
			get
			{
				if (_map == null) _map = new map(Application.StartupPath + @"\SysData\MapPg0.dz");
				return _map;
			}
		}

		public static map map1
		{
			get
			{
				if (_map1 == null) _map1 = new map(Application.StartupPath + @"\SysData\MapPg1.dz");
				return _map1;
			}
		}

		public static map getMap(byte page=0)
		{
			switch (page)
			{
				case 0:
					return map;
				case 1:
					return map1;
			}
			// Only pages 0 and 1 exist; any other byte throws.
			throw new ArgumentOutOfRangeException("page");
		}

		static public void reset()
		{
			if (_map != null) _map.Dispose();
			_map = null;
			if (_map1 != null) _map1.Dispose();
			_map1 = null;
			// Raised after both fields are cleared, with a null sender, so handlers that read map
			// or map1 get newly loaded instances.
			if (ResetConfig != null) ResetConfig(null, new EventArgs());
		}
	}
}
