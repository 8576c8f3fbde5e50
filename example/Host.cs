using System;
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.Drivers.IXRIFEN_UETH.Example
{
	/// <summary>
	/// A short host that does a driver editor's part: it seeds the page with the driver's defaults,
	/// applies its "key=value" arguments over them, shows the page, and on OK prints what was saved.
	/// </summary>
	public class Host
	{
		[STAThread]
		public static void Main(string[] args)
		{
			MachineLANControl page = new MachineLANControl();
			page.SetDefaultValue(false);
			foreach(string arg in args)
			{
				int iEqual = arg.IndexOf('=');
				page.m_api[arg.Substring(0, iEqual)] = arg.Substring(iEqual + 1);
			}
			page.DoDataExchange(false);

			Button bnOK = new Button();
			bnOK.Text = "OK";
			bnOK.DialogResult = DialogResult.OK;
			bnOK.Location = new System.Drawing.Point(page.Width - bnOK.Width, page.Height + 8);

			Form form = new Form();
			form.Text = page.Group;
			form.ClientSize = new System.Drawing.Size(page.Width, bnOK.Bottom + 8);
			form.Controls.Add(page);
			form.Controls.Add(bnOK);
			form.AcceptButton = bnOK;

			if(form.ShowDialog() == DialogResult.OK)
			{
				page.DoDataExchange(true);
				foreach(DictionaryEntry entry in page.m_TitleTbl)
				{
					Console.WriteLine("{0}: {1} = {2}", entry.Value, entry.Key, page.m_api[entry.Key]);
				}
			}
		}
	}
}
