/*
 * Checks what a connect reads from the sensor, how a failed connect blocks starting, and how the
 * popup follows regions reported by the sensor until it stops. AssertColour requires the seven
 * settings controls to share one foreground colour: black after a good connect and yellow after a
 * failed one. Sensor words are fed in with Send, and the popup is driven through Ui.RunUntil,
 * which hands each check the popup_W.
 */
using System.Linq;

namespace Serial_Comm.Tests {
	public class SensorTests {
		private static void AssertColour(Ui ui, global::System.Drawing.Color colour) {
			foreach (var name in new[] { "num_Installation_Height", "num_Window_time", "num_endrange1", "num_endrange2", "num_endrange3", "num_Radarid", "num_LED" }) {
				global::Xunit.Assert.Equal(colour, ui.Get<global::System.Windows.Forms.Control>(name).ForeColor);
			}
		}

		[global::Xunit.Fact]
		public void ConnectFillsFieldsFromSensor() {
			using (var sensor = new StandIn())
			using (var ui = new Ui()) {
				ui.Connect();
				// Exactly one message box appears, and it is the confirmation.
				global::Xunit.Assert.Equal(new[] { "Sensor is Connected" }, ui.Boxes);
				// The StandIn logs that the firmware was asked for, and the same name appears
				// after VER in label_version.
				global::Xunit.Assert.Contains("firmware asked: ZONEWARNING-STUB 1.0", sensor.Lines);
				global::Xunit.Assert.Equal("VER : ZONEWARNING-STUB 1.0", ui.Get<global::System.Windows.Forms.Label>("label_version").Text);
				global::Xunit.Assert.Equal("SER : 123456-654321", ui.Get<global::System.Windows.Forms.Label>("label_serial").Text);
				global::Xunit.Assert.Equal("2.50", ui.Get<global::System.Windows.Forms.NumericUpDown>("num_Installation_Height").Text);
				global::Xunit.Assert.Equal("3.00", ui.Get<global::System.Windows.Forms.NumericUpDown>("num_Window_time").Text);
				global::Xunit.Assert.Equal("1.50", ui.Get<global::System.Windows.Forms.NumericUpDown>("num_endrange1").Text);
				global::Xunit.Assert.Equal("3.00", ui.Get<global::System.Windows.Forms.NumericUpDown>("num_endrange2").Text);
				global::Xunit.Assert.Equal("4.50", ui.Get<global::System.Windows.Forms.NumericUpDown>("num_endrange3").Text);
				global::Xunit.Assert.Equal("End Range : 4.50", ui.Get<global::System.Windows.Forms.TextBox>("textBox_endrange").Text);
				global::Xunit.Assert.Equal("7", ui.Get<global::System.Windows.Forms.NumericUpDown>("num_Radarid").Text);
				global::Xunit.Assert.True(ui.Get<global::System.Windows.Forms.CheckBox>("num_LED").Checked);
				global::Xunit.Assert.Equal("Auto Sensitivity Index : 1.00", ui.Get<global::System.Windows.Forms.Label>("label_autosensitivity_idx").Text);
				// The progress bar stands at 100 once the connect finishes.
				global::Xunit.Assert.Equal(100, ui.Get<global::System.Windows.Forms.ProgressBar>("progressBar1").Value);
				AssertColour(ui, global::System.Drawing.Color.Black);
			}
		}

		[global::Xunit.Fact]
		public void FailedConnectMarksFieldsAndStartRefuses() {
			// With a different firmware name, the connect fails: a retry message appears, progress
			// stays at 0 and the fields turn yellow.
			using (new StandIn("OTHERWARE 1.0"))
			using (var ui = new Ui()) {
				ui.Connect();
				global::Xunit.Assert.Equal(new[] { "Please try once again!" }, ui.Boxes);
				global::Xunit.Assert.Equal(0, ui.Get<global::System.Windows.Forms.ProgressBar>("progressBar1").Value);
				AssertColour(ui, global::System.Drawing.Color.Yellow);
				// Start after a failed connect shows a message and opens no popup.
				ui.Click("button_start");
				global::Xunit.Assert.Equal("Please select another port", ui.Boxes.Last());
				global::Xunit.Assert.Null(ui.Popup);
			}
		}

		[global::Xunit.Fact]
		public void StartFollowsRegionsAndStopCloses() {
			using (var sensor = new StandIn())
			using (var ui = new Ui()) {
				// Sent before connecting; the expected rows show 11 from 53 and 5 from 57 in every
				// region, and 21, 22 and 23 from 54 to 56 for regions 1 to 3.
				foreach (var word in new[] { "53 11", "54 21", "55 22", "56 23", "57 5" }) {
					sensor.Send(word);
				}
				ui.Connect();
				var regions = new[] { "1", "2", "3", "0", "7" };
				var seen = new global::System.Collections.Generic.List<string>();
				var sequence = ui.Get<global::System.Windows.Forms.Label>("label_DataCursor");
				string firstSequence = null;
				int next = 0;
				ui.RunUntil(popup => {
					// Waits until the popup first shows a main number.
					if (popup.label_Main_No.Text == "") {
						return false;
					}
					// Keeps the first label_DataCursor text to compare against at the end.
					firstSequence = firstSequence ?? sequence.Text;
					// Records a row only once the popup shows the region sent last.
					if (next > 0 && popup.label_Main_No.Text == regions[next - 1]) {
						seen.Add(string.Join(" ", popup.label_Main_No.Text, popup.label_detecteddwelltime.Text, popup.label_localdwelltime.Text, popup.label_vacantduration.Text,
							popup.label_detecteddwelltime.ForeColor.G, popup.label_localdwelltime.ForeColor.G, popup.label_vacantduration.ForeColor.G));
					}
					// Sends the next region only after the previous one was recorded, so each row
					// belongs to its own region.
					if (next == seen.Count && next < regions.Length) {
						sensor.Send("52 " + regions[next++]);
					}
					return seen.Count == regions.Length;
				});
				// The green parts of the three colours, 192 or 224, swap for region 0, and region
				// 7 shows NULL with all three at 224.
				global::Xunit.Assert.Equal(new[] {
					"1 11 21 5 192 192 224",
					"2 11 22 5 192 192 224",
					"3 11 23 5 192 192 224",
					"0 11 0 5 224 224 192",
					"7 NULL NULL NULL 224 224 224",
				}, seen);
				// The number after the colon must have grown while the popup ran.
				global::Xunit.Assert.True(float.Parse(sequence.Text.Split(':')[1]) > float.Parse(firstSequence.Split(':')[1]));
				// RunUntil leaves no popup open, and the port can be connected again afterwards.
				global::Xunit.Assert.Null(ui.Popup);
				ui.Connect();
				global::Xunit.Assert.Equal("Sensor is Connected", ui.Boxes.Last());
			}
		}
	}
}
