/*
 * Settings base class that stores a form's size, location and window state per user through the
 * .NET application settings system.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.sets
{
	internal abstract class DataForm : ApplicationSettingsBase
	{
		/// <summary>
		/// The "0,0" default gives an empty size; each indexer key must match its property name for
		/// the value to load and save.
		/// </summary>
		[UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValueAttribute("0,0")]
		public Size size
		{
			get { return (Size)this["size"]; }
			set { this["size"] = value; }
		}

		[UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValueAttribute("0,0")]
		public Point location
		{
			get { return (Point)this["location"]; }
			set { this["location"] = value; }
		}

		[UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValueAttribute("Normal")]
		public FormWindowState windowState
		{
			get { return (FormWindowState)this["windowState"]; }
			set { this["windowState"] = value; }
		}
	}
}
