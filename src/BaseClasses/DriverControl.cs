using System;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// The base of a driver's settings page: it holds the settings table that the host hands in
	/// and exchanges its values with the page's controls.
	/// </summary>
	public class DriverControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The settings that the host hands in: "[section],key" to value.
		/// </summary>
		public Hashtable m_api = new Hashtable();

		/// <summary>
		/// The title shown for each setting: "[section],key" to title.
		/// </summary>
		public Hashtable m_TitleTbl = new Hashtable();

		private string m_Group = "";

		/// <summary>
		/// The group of settings that the page edits; its defaults ship as the resource of that name.
		/// </summary>
		public string Group
		{
			get
			{
				return m_Group;
			}
			set
			{
				m_Group = value;
			}
		}

		/// <summary>
		/// Loads the page's controls from m_api, or saves them to it when bSave is true.
		/// </summary>
		public virtual UInt32 DoDataExchange(bool bSave)
		{
			return 0;
		}

		/// <summary>
		/// Exchanges the text of a control with the setting under key.
		/// </summary>
		protected void DDX_Text(bool bSave, Control ctl, string key)
		{
			if(bSave)
			{
				m_api[key] = ctl.Text;
			}
			else
			{
				ctl.Text = Convert.ToString(m_api[key]);
			}
		}

		/// <summary>
		/// Exchanges the page's radio button of that name with the setting under key: the button
		/// stands for value.
		/// </summary>
		protected void DDX_Radio(bool bSave, string name, string key, string value)
		{
			RadioButton rb = (RadioButton)Controls[name];
			if(bSave)
			{
				if(rb.Checked)
				{
					m_api[key] = value;
				}
			}
			else
			{
				rb.Checked = (Convert.ToString(m_api[key]) == value);
			}
		}

		/// <summary>
		/// Puts the defaults of the page's Group into m_api, and shows them when bUpdate is true.
		/// </summary>
		public void SetDefaultValue(bool bUpdate)
		{
			ResourceManager rm = new ResourceManager(GetType().Namespace + "." + Group, GetType().Assembly);
			foreach(DictionaryEntry entry in rm.GetResourceSet(CultureInfo.InvariantCulture, true, true))
			{
				m_api[entry.Key] = entry.Value;
			}
			if(bUpdate)
			{
				DoDataExchange(false);
			}
		}
	}
}
