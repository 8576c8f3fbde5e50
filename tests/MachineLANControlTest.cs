/*
 * Exercises the machine LAN settings page the way a host does: each test gets a fresh page, often
 * fills its m_api table, loads the controls with DoDataExchange(false), acts on them, then saves
 * with DoDataExchange(true) or reads the controls back. Show and Field carry most of the traffic
 * between a test and the page, and AssertSingleMode checks which address fields the chosen system
 * enables. Addresses come back zero-padded because IPControl pads each octet to three digits.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.IXRIFEN_UETH.Tests
{
	/// <summary>
	/// The jobs of the machine LAN page, run as a host runs them.
	/// </summary>
	[TestFixture]
	public class MachineLANControlTest
	{
		/// <summary>
		/// Four empty IPControl boxes read back as this, since each empty octet pads to "000".
		/// </summary>
		private const string ZERO = "000.000.000.000";
		private MachineLANControl m_Page;

		[SetUp]
		public void SetUp()
		{
			// A new page per test keeps one test's m_api and control state out of the next.
			m_Page = new MachineLANControl();
		}

		[TearDown]
		public void TearDown()
		{
			m_Page.Dispose();
		}

		private Control Field(string name)
		{
			return m_Page.Controls[name];
		}

		/// <summary>
		/// Writes the three settings the page exchanges, then loads them into the controls; in
		/// these tests DuplexSys "1" means duplex and "0" means single.
		/// </summary>
		private void Show(string duplexSys, string ipaddress, string slaveIP)
		{
			m_Page.m_api["[node],DuplexSys"] = duplexSys;
			m_Page.m_api["[node],ipaddress"] = ipaddress;
			m_Page.m_api["[node],SlaveIP"] = slaveIP;
			m_Page.DoDataExchange(false);
		}

		/// <summary>
		/// In single mode only the single address and its label are expected to be enabled; in
		/// duplex mode only the master and slave ones.
		/// </summary>
		private void AssertSingleMode(bool bSingle)
		{
			Assert.AreEqual(bSingle, Field("ipControlSingle").Enabled);
			Assert.AreEqual(bSingle, Field("lbDestIpAddressS").Enabled);
			Assert.AreEqual(!bSingle, Field("ipControlMaster").Enabled);
			Assert.AreEqual(!bSingle, Field("lbDestIpAddressMaster").Enabled);
			Assert.AreEqual(!bSingle, Field("ipControlSlave").Enabled);
			Assert.AreEqual(!bSingle, Field("lbDestIpAddressSlave").Enabled);
		}

		[Test]
		public void OpenThePage()
		{
			Assert.AreEqual("guimachinelan", m_Page.Group);
			Assert.AreEqual("Single system", Field("rbSingle").Text);
			Assert.AreEqual("Duplex system", Field("rbDuplex").Text);
			Assert.IsInstanceOf(typeof(IPControl), Field("ipControlMaster"));
			Assert.AreEqual("System", m_Page.m_TitleTbl["[node],DuplexSys"]);
			Assert.AreEqual("Slave IP address", m_Page.m_TitleTbl["[node],SlaveIP"]);
			Control bnDefault = Field("bnDefault");
			Assert.AreEqual("Default", bnDefault.Text);
			// The Default button is expected to sit flush with the page's bottom-right corner.
			Assert.AreEqual(m_Page.Width, bnDefault.Right);
			Assert.AreEqual(m_Page.Height, bnDefault.Bottom);
		}

		[Test]
		public void ShowDuplexSettings()
		{
			Show("1", "127.0.0.1", "127.0.0.2");
			Assert.IsTrue(((RadioButton)Field("rbDuplex")).Checked);
			Assert.IsFalse(((RadioButton)Field("rbSingle")).Checked);
			AssertSingleMode(false);
			Assert.AreEqual("127.000.000.001", Field("ipControlMaster").Text);
			Assert.AreEqual("127.000.000.002", Field("ipControlSlave").Text);
			Assert.AreEqual(ZERO, Field("ipControlSingle").Text);
		}

		[Test]
		public void ShowSingleSettings()
		{
			Show("0", "127.0.0.1", "127.0.0.2");
			Assert.IsTrue(((RadioButton)Field("rbSingle")).Checked);
			AssertSingleMode(true);
			Assert.AreEqual("127.000.000.001", Field("ipControlSingle").Text);
			Assert.AreEqual(ZERO, Field("ipControlMaster").Text);
			Assert.AreEqual(ZERO, Field("ipControlSlave").Text);
		}

		[Test]
		public void OtherSystemValueChecksNoRadioAndExchangesNoAddress()
		{
			// "2" matches neither radio value, so neither is checked. On save, DDX_Radio writes
			// only for a checked button, so "2" survives. The address keeps its unpadded text,
			// which shows it was not saved.
			Show("2", "127.0.0.1", "127.0.0.2");
			Assert.IsFalse(((RadioButton)Field("rbSingle")).Checked);
			Assert.IsFalse(((RadioButton)Field("rbDuplex")).Checked);
			Assert.AreEqual(ZERO, Field("ipControlSingle").Text);
			Assert.AreEqual(ZERO, Field("ipControlMaster").Text);

			m_Page.DoDataExchange(true);
			Assert.AreEqual("2", m_Page.m_api["[node],DuplexSys"]);
			Assert.AreEqual("127.0.0.1", m_Page.m_api["[node],ipaddress"]);
		}

		[Test]
		public void SaveDuplexSettings()
		{
			// Starts in single mode so that checking rbDuplex is a real switch.
			Show("0", ZERO, ZERO);
			((RadioButton)Field("rbDuplex")).Checked = true;
			Field("ipControlMaster").Text = "127.0.0.1";
			Field("ipControlSlave").Text = "127.0.0.2";
			m_Page.DoDataExchange(true);
			Assert.AreEqual("1", m_Page.m_api["[node],DuplexSys"]);
			Assert.AreEqual("127.000.000.001", m_Page.m_api["[node],ipaddress"]);
			Assert.AreEqual("127.000.000.002", m_Page.m_api["[node],SlaveIP"]);
			Assert.AreEqual("Master IP address", m_Page.m_TitleTbl["[node],ipaddress"]);
		}

		[Test]
		public void SaveSingleSettings()
		{
			Show("1", "127.0.0.1", "127.0.0.2");
			((RadioButton)Field("rbSingle")).Checked = true;
			Field("ipControlSingle").Text = "127.0.0.3";
			m_Page.DoDataExchange(true);
			Assert.AreEqual("0", m_Page.m_api["[node],DuplexSys"]);
			Assert.AreEqual("127.000.000.003", m_Page.m_api["[node],ipaddress"]);
			// Single mode leaves SlaveIP untouched, still unpadded, while the address title
			// follows the mode.
			Assert.AreEqual("127.0.0.2", m_Page.m_api["[node],SlaveIP"]);
			Assert.AreEqual("Destination IP address", m_Page.m_TitleTbl["[node],ipaddress"]);
		}

		[Test]
		public void SwitchTheSystem()
		{
			Show("1", "127.0.0.1", "127.0.0.2");
			((RadioButton)Field("rbSingle")).PerformClick();
			AssertSingleMode(true);
			Assert.AreEqual(ZERO, Field("ipControlMaster").Text);
			Assert.AreEqual(ZERO, Field("ipControlSlave").Text);

			Field("ipControlSingle").Text = "127.0.0.3";
			((RadioButton)Field("rbDuplex")).PerformClick();
			AssertSingleMode(false);
			Assert.AreEqual(ZERO, Field("ipControlSingle").Text);
		}

		[Test]
		public void RestoreTheDefaults()
		{
			Show("1", "127.0.0.1", "127.0.0.2");
			((Button)Field("bnDefault")).PerformClick();
			Assert.AreEqual("0", m_Page.m_api["[node],DuplexSys"]);
			Assert.AreEqual(ZERO, m_Page.m_api["[node],ipaddress"]);
			Assert.AreEqual(ZERO, m_Page.m_api["[node],SlaveIP"]);
			Assert.IsTrue(((RadioButton)Field("rbSingle")).Checked);
			AssertSingleMode(true);
			Assert.AreEqual(ZERO, Field("ipControlSingle").Text);
		}

		[Test]
		public void EnterAnIPAddress()
		{
			Show("0", "", ZERO);
			Control ipControl = Field("ipControlSingle");
			Assert.AreEqual(ZERO, ipControl.Text);
			// Four boxes plus three dot labels; the boxes are added first, so Controls[0] to
			// Controls[3] are the boxes.
			Assert.AreEqual(7, ipControl.Controls.Count);
			string[] octets = new string[] { "127", "", "0", "1" };
			for(int i = 0; i < 4; i++)
			{
				TextBox box = (TextBox)ipControl.Controls[i];
				Assert.AreEqual(3, box.MaxLength);
				box.Text = octets[i];
			}
			m_Page.DoDataExchange(true);
			// Traced through IPControl.Text: "127", "", "0" and "1" pad to 127, 000, 000 and 001.
			Assert.AreEqual("127.000.000.001", m_Page.m_api["[node],ipaddress"]);
		}
	}
}
