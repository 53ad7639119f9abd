/*
 * Checks the dialogs the main form opens: the web error when the API is unreachable, and the
 * registration dialog in three cases. It may be saved with a new station, closed unsaved, or saved
 * with a station ID that is not a number. Station.Answer is handed each box the form shows.
 * Returning true means the test filled and closed that box, and returning false leaves any other
 * box alone.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RemoteScan.Tests
{
    public class DialogTests
    {
        [Fact]
        public void WebErrorShownWhenApiIsDown()
        {
            using (Station station = new Station(serverUp: false))
            {
                station.Open();
                // The error constant need only appear somewhere within the shown text.
                Assert.Contains(station.Shown, text => text.Contains(ConstantsErrors.WEBSERVICE_ERROR));
            }
        }

        [Fact]
        public void RegisteringAnotherStationKeepsItsIdAndLoadsItsClients()
        {
            using (Station station = new Station(1001))
            {
                station.Open();
                // prefilled records what the dialog opens with, to check that it starts from the
                // current registration.
                string prefilled = null;
                station.Answer = box =>
                {
                    Form_Registration registration = box as Form_Registration;
                    if (registration == null)
                    {
                        return false;
                    }
                    prefilled = registration.textBox_StationID.Text + " " + registration.textBox_Name.Text;
                    registration.textBox_StationID.Text = "1002";
                    registration.textBox_Name.Text = "Front Desk";
                    registration.textBox_Phone.Text = "555-0199";
                    registration.textBox_Email.Text = "desk@clinic.example";
                    registration.textBox_Location.Text = "Lobby";
                    ((Button)registration.AcceptButton).PerformClick();
                    return true;
                };
                station.Click("button_Registration");

                Assert.Equal("1001 North Clinic Scanning", prefilled);
                Assert.Equal(new[] { "1002", "Front Desk", "555-0199", "desk@clinic.example", "Lobby" },
                    new[] { "L_StationID", "L_Name", "L_Phone", "L_Email", "L_Location" }.Select(l => station.Get<Label>(l).Text));
                // The client list is reloaded for the new ID and now holds only CL300, the client
                // the server lists for 1002.
                Assert.Equal(new[] { "CL300" }, station.Get<ComboBox>("comboBox_ClientID").Items.Cast<string>());
                // A fresh AppSettings reads the stored file again, which shows the new ID was
                // saved and not just displayed.
                AppSettings saved = new AppSettings();
                saved.Load();
                Assert.Equal(1002, saved.StationID);
            }
        }

        [Fact]
        public void RegistrationClosedUnsavedOrWithBadIdChangesNothing()
        {
            using (Station station = new Station(1001))
            {
                station.Open();
                station.Click("button_Registration");
                // No Answer is set, so the dialog closes unsaved, and the dialog alone counts as
                // one shown entry.
                Assert.Single(station.Shown);

                station.Answer = box =>
                {
                    Form_Registration registration = box as Form_Registration;
                    if (registration == null)
                    {
                        return false;
                    }
                    // 10O2 holds a letter O where a zero would be, so it does not parse as a
                    // number.
                    registration.textBox_StationID.Text = "10O2";
                    registration.textBox_Name.Text = "Front Desk";
                    ((Button)registration.AcceptButton).PerformClick();
                    return true;
                };
                station.Click("button_Registration");
                // There are three entries: the first dialog, this dialog, and the format error it
                // caused.
                Assert.Equal(3, station.Shown.Count);
                Assert.Contains("format", station.Shown.Last());

                // The labels, the clients and the stored ID all keep the 1001 registration.
                Assert.Equal("1001", station.Get<Label>("L_StationID").Text);
                Assert.Equal("North Clinic Scanning", station.Get<Label>("L_Name").Text);
                Assert.Equal(new[] { "CL100", "CL200" }, station.Get<ComboBox>("comboBox_ClientID").Items.Cast<string>());
                AppSettings saved = new AppSettings();
                saved.Load();
                Assert.Equal(1001, saved.StationID);
            }
        }
    }
}
