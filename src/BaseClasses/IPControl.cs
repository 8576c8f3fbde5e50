using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// An IPv4 address field: four boxes of up to three digits with dots between them.
	/// </summary>
	public class IPControl : System.Windows.Forms.UserControl
	{
		private TextBox[] m_Boxes = new TextBox[4];
		private Label[] m_Dots = new Label[3];

		public IPControl()
		{
			this.SuspendLayout();
			for(int i = 0; i < 4; i++)
			{
				m_Boxes[i] = new TextBox();
				m_Boxes[i].MaxLength = 3;
				m_Boxes[i].KeyPress += new KeyPressEventHandler(Box_KeyPress);
				this.Controls.Add(m_Boxes[i]);
			}
			for(int i = 0; i < 3; i++)
			{
				m_Dots[i] = new Label();
				m_Dots[i].Text = ".";
				m_Dots[i].TextAlign = ContentAlignment.MiddleCenter;
				this.Controls.Add(m_Dots[i]);
			}
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The address as four zero-padded octets, "127.000.000.001"; setting it splits it at the dots.
		/// </summary>
		public override string Text
		{
			get
			{
				string[] octets = new string[4];
				for(int i = 0; i < 4; i++)
				{
					octets[i] = m_Boxes[i].Text.PadLeft(3, '0');
				}
				return String.Join(".", octets);
			}
			set
			{
				string[] octets = value.Split('.');
				for(int i = 0; i < 4; i++)
				{
					m_Boxes[i].Text = (i < octets.Length) ? octets[i] : "";
				}
			}
		}

		/// <summary>
		/// Spreads the four boxes and their dots over the whole control.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int dotWidth = 8;
			int boxWidth = (this.ClientSize.Width - 3 * dotWidth) / 4;
			for(int i = 0; i < 4; i++)
			{
				m_Boxes[i].SetBounds(i * (boxWidth + dotWidth), 0, boxWidth, this.ClientSize.Height);
			}
			for(int i = 0; i < 3; i++)
			{
				m_Dots[i].SetBounds(i * (boxWidth + dotWidth) + boxWidth, 0, dotWidth, this.ClientSize.Height);
			}
		}

		private void Box_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A box takes digits alone; editing keys such as Backspace pass.
			e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
		}
	}
}
