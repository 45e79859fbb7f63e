/*
 * Checks the main window as it opens (its title, icon, picture and port list) and that clicking
 * the picture rebuilds the port list. The port names must match SerialPort.GetPortNames in the
 * same order.
 */
using System.Linq;

namespace Serial_Comm.Tests {
	public class WindowTests {
		[global::Xunit.Fact]
		public void StartShowsTitleAndPortList() {
			using (new StandIn())
			using (var ui = new Ui()) {
				global::Xunit.Assert.Equal("XK_UIProgram_3Stage_Warning_V.1.0.2", ui.Form.Text);
				global::Xunit.Assert.NotNull(ui.Form.Icon);
				global::Xunit.Assert.NotNull(ui.Get<global::System.Windows.Forms.PictureBox>("pictureBox2").BackgroundImage);
				var ports = ui.Get<global::System.Windows.Forms.ComboBox>("comboBox1").Items.Cast<string>().ToArray();
				global::Xunit.Assert.Contains(StandIn.Link, ports);
				global::Xunit.Assert.Equal(global::System.IO.Ports.SerialPort.GetPortNames(), ports);
			}
		}

		[global::Xunit.Fact]
		public void RefreshReplacesPortList() {
			using (new StandIn())
			using (var ui = new Ui()) {
				var picture = ui.Get<global::System.Windows.Forms.PictureBox>("pictureBox2");
				// OnClick is protected, so reflection raises the click. Two clicks with no
				// repeated name show that the list is replaced, not appended to.
				var click = typeof(global::System.Windows.Forms.Control).GetMethod("OnClick", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
				click.Invoke(picture, new object[] { global::System.EventArgs.Empty });
				click.Invoke(picture, new object[] { global::System.EventArgs.Empty });
				var ports = ui.Get<global::System.Windows.Forms.ComboBox>("comboBox1").Items.Cast<string>().ToArray();
				global::Xunit.Assert.Equal(global::System.IO.Ports.SerialPort.GetPortNames(), ports);
				global::Xunit.Assert.Equal(ports.Distinct().Count(), ports.Length);
			}
		}
	}
}
