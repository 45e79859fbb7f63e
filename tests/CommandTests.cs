/*
 * Checks, through a Ui and a StandIn, how the settings commands reach the sensor: the change,
 * reset and default buttons, the LED box, auto calibration and the red marking of edited fields.
 * Each test opens both in using blocks, connects, acts on controls by name, and then reads what
 * the sensor logged in Lines or which message boxes the Ui recorded in Boxes. Tests wait with
 * Ui.Until for an expected line before asserting on it.
 */
using System.Linq;

namespace Serial_Comm.Tests {
	public class CommandTests {
		/// <summary>
		/// Order matters: SetSettings pairs these names with its values by index, and Settings
		/// appends the textBox_endrange text after these six.
		/// </summary>
		private static readonly string[] Fields = { "num_Installation_Height", "num_Window_time", "num_endrange1", "num_endrange2", "num_endrange3", "num_Radarid" };
		/// <summary>
		/// Same as Fields but without num_endrange3; only these five are checked for the red edit
		/// colour.
		/// </summary>
		private static readonly string[] Edited = { "num_Installation_Height", "num_Window_time", "num_endrange1", "num_endrange2", "num_Radarid" };

		private static string[] Settings(Ui ui) {
			return Fields.Select(name => ui.Get<global::System.Windows.Forms.NumericUpDown>(name).Text)
				.Concat(new[] { ui.Get<global::System.Windows.Forms.TextBox>("textBox_endrange").Text }).ToArray();
		}

		/// <summary>Sets the six fields as a user's arrows do.</summary>
		private static void SetSettings(Ui ui) {
			// Each value differs from what a connect loads (2.50, 3.00, 1.50, 3.00, 4.50, 7), so
			// every field is edited.
			var values = new[] { 2.6m, 3.5m, 1.6m, 3.1m, 4.6m, 8m };
			for (int i = 0; i < Fields.Length; i += 1) {
				ui.Get<global::System.Windows.Forms.NumericUpDown>(Fields[i]).Value = values[i];
			}
		}

		[global::Xunit.Fact]
		public void ChangeSendsTheFieldsAndRefusesText() {
			using (var sensor = new StandIn())
			using (var ui = new Ui()) {
				ui.Connect();
				SetSettings(ui);
				ui.Click("button_change");
				Ui.Until(() => sensor.Lines.Any(line => line.StartsWith("CHANGE")));
				// Numbers go out with two decimals, so radar ID 8 is sent as 8.00 although its
				// field shows 8.
				global::Xunit.Assert.Equal("CHANGE: height 2.60, window time 3.50, end range 1 1.60, end range 2 3.10, end range 3 4.60, radar ID 8.00", sensor.Lines.Last());
				// Types into the NumericUpDown's inner TextBox, because Value is a decimal and
				// cannot hold non-numeric input.
				ui.Get<global::System.Windows.Forms.NumericUpDown>("num_Window_time").Controls.OfType<global::System.Windows.Forms.TextBox>().Single().Text = "abc";
				ui.Click("button_change");
				global::Xunit.Assert.Equal("Please try once again!", ui.Boxes.Last());
				// Gives any stray send time to arrive, so a single CHANGE line proves the bad
				// input sent nothing.
				global::System.Threading.Thread.Sleep(300);
				global::Xunit.Assert.Single(sensor.Lines, line => line.StartsWith("CHANGE"));
			}
		}

		[global::Xunit.Fact]
		public void ResetAppliesChangeAndDefaultRestores() {
			using (var sensor = new StandIn())
			using (var ui = new Ui()) {
				ui.Connect();
				var defaults = Settings(ui);
				SetSettings(ui);
				ui.Click("button_change");
				// Reconnecting reads the values back from the sensor: change alone leaves the old
				// values, 2.50 rather than 2.60, until reset applies them.
				ui.Connect();
				global::Xunit.Assert.Equal(new[] { "2.50", "3.00", "1.50", "3.00", "4.50", "8", "End Range : 4.50" }, Settings(ui));
				ui.Click("button_reset");
				Ui.Until(() => sensor.Lines.Contains("RESET"));
				ui.Connect();
				global::Xunit.Assert.Equal(new[] { "2.60", "3.50", "1.60", "3.10", "4.60", "8", "End Range : 4.60" }, Settings(ui));
				ui.Click("button_Default");
				Ui.Until(() => sensor.Lines.Contains("DEFAULT"));
				ui.Connect();
				// Default brings back exactly the values read at the first connect.
				global::Xunit.Assert.Equal(defaults, Settings(ui));
			}
		}

		[global::Xunit.Fact]
		public void LedBoxSwitchesTheLedOnlyWhenTheUserClicks() {
			using (var sensor = new StandIn())
			using (var ui = new Ui()) {
				var led = ui.Get<global::System.Windows.Forms.CheckBox>("num_LED");
				ui.Connect();
				global::Xunit.Assert.True(led.Checked);
				// Setting Checked in code raises the same change as a click, and the box text
				// turns to OFF.
				led.Checked = false;
				Ui.Until(() => sensor.Lines.Contains("LED off"));
				global::Xunit.Assert.Equal("OFF", led.Text);
				ui.Connect();
				global::Xunit.Assert.False(led.Checked);
				led.Checked = true;
				Ui.Until(() => sensor.Lines.Contains("LED on"));
				ui.Connect();
				global::Xunit.Assert.True(led.Checked);
				// An LED state sent by the sensor unchecks the box without sending a command back,
				// so only the two user changes appear.
				sensor.Send("16 0");
				ui.RunUntil(popup => !led.Checked);
				global::Xunit.Assert.Equal(new[] { "LED off", "LED on" }, sensor.Lines.Where(line => line.StartsWith("LED")));
			}
		}

		[global::Xunit.Fact]
		public void AutoCalibrationSendsDelayAndShowsProgress() {
			using (var sensor = new StandIn())
			using (var ui = new Ui()) {
				var delay = ui.Get<global::System.Windows.Forms.TextBox>("txt_calibration_T");
				ui.Connect();
				// A non-numeric delay is refused with a message box before anything is sent.
				delay.Text = "soon";
				ui.Click("button_Autocalibration");
				global::Xunit.Assert.Equal("Please try once again!", ui.Boxes.Last());
				delay.Text = "1";
				ui.Click("button_Autocalibration");
				Ui.Until(() => sensor.Lines.Any(line => line.StartsWith("auto calibration")));
				global::Xunit.Assert.Equal(new[] { "auto calibration in 1 s" }, sensor.Lines.Where(line => line.StartsWith("auto calibration")));
				// After sending, the delay box is reset to 0.
				global::Xunit.Assert.Equal("0", delay.Text);
				var progress = new global::System.Collections.Generic.List<string>();
				// Collects each text the calibration label shows while it is visible, and stops
				// once it has shown and then hidden again.
				ui.RunUntil(popup => {
					if (popup.Calibration_Label_N.Visible) {
						progress.Add(popup.Calibration_Label_N.Text);
					}
					return progress.Count > 0 && !popup.Calibration_Label_N.Visible;
				});
				global::Xunit.Assert.All(progress, text => global::Xunit.Assert.Matches(@"^Auto Sensitivity Setting in progress : \d+%$", text));
				// The index reads 1.00 at connect and 2.00 after calibration.
				global::Xunit.Assert.Equal("Auto Sensitivity Index : 2.00", ui.Get<global::System.Windows.Forms.Label>("label_autosensitivity_idx").Text);
			}
		}

		[global::Xunit.Fact]
		public void EditedFieldsTurnRedUntilChange() {
			using (new StandIn())
			using (var ui = new Ui()) {
				ui.Connect();
				SetSettings(ui);
				// Setting the values turns the edited fields red; num_endrange3 is set as well but
				// is not checked.
				global::Xunit.Assert.All(Edited, name => global::Xunit.Assert.Equal(global::System.Drawing.Color.Red, ui.Get<global::System.Windows.Forms.Control>(name).ForeColor));
				ui.Click("button_change");
				global::Xunit.Assert.All(Edited, name => global::Xunit.Assert.Equal(global::System.Drawing.Color.Black, ui.Get<global::System.Windows.Forms.Control>(name).ForeColor));
				// Running until the popup shows a main number and then reconnecting must leave the
				// fields black.
				ui.RunUntil(popup => popup.label_Main_No.Text != "");
				ui.Connect();
				global::Xunit.Assert.All(Edited, name => global::Xunit.Assert.Equal(global::System.Drawing.Color.Black, ui.Get<global::System.Windows.Forms.Control>(name).ForeColor));
			}
		}
	}
}
