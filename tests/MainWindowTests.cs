/*
 * Tests the other tabs of Form1 and its popularity and colour fields. Each test opens the form,
 * points it at a fresh temp mod from Ui.Mod and calls a click handler through Ui.Press. It then
 * inspects the captions of the boxes, the files on disk and the state of the controls. The
 * download works on the message loop after the handler returns, so that test passes a done
 * predicate waiting for the tab control to be enabled again. Reflection reaches the private
 * download address.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace hoi4_deleteandloadcode.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The nine folders the Remove Files test expects to be deleted.
        /// </summary>
        static readonly string[] Bad = { "localisation", "events", "tutorial", "common/ai_strategy", "common/bookmarks", "common/decisions", "common/national_focus", "common/on_actions", "history/units" };
        static readonly string[] Actions = { "btnStart1", "btnStart2", "btnStart3", "btnStart4", "btnStart5", "btnCreate" };
        static readonly string[] Popularities = { "numDemocratic", "numCommunism", "numFacism", "numAuth" };

        [Fact]
        public void CancellingTheFolderPickerClearsTheFolderAndDisablesTheActions()
        {
            using (Form1 form = Ui.Open())
            {
                // Filling the labels and enabling every action first means the assertions pass
                // only if cancelling clears and disables them.
                form.Pick("somewhere");
                foreach (string action in Actions)
                {
                    form.Find<Button>(action).Enabled = true;
                }

                form.Press("button1_Click", DialogResult.Cancel);

                Assert.Equal("", form.Find<Label>("lblFolder1").Text);
                Assert.Equal("", form.Find<Label>("lblStateFolder").Text);
                Assert.Equal("", form.Find<Label>("lblCountryFolder").Text);
                Assert.All(Actions, action => Assert.False(form.Find<Button>(action).Enabled));
            }
        }

        [Fact]
        public void StateFixWritesManpowerAndCategoryKeyBeforeOneClosingBrace()
        {
            string mod = Ui.Mod("history/states");
            // The state starts with manpower 0, a line the fix must remove.
            Ui.State(mod, 3, "30 31", "\tmanpower=0");
            using (Form1 form = Ui.Open())
            {
                form.Pick(mod);
                form.Find<NumericUpDown>("numericUpDown1").Value = 5000;
                // Index 8 of the category list is expected to write city.
                form.Find<ComboBox>("cbCategory").SelectedIndex = 8;

                form.Press("btnStart1_Click");

                string[] lines = File.ReadAllLines(Path.Combine(mod, "history", "states", "3-State_3.txt"));
                Assert.DoesNotContain("\tmanpower=0", lines);
                // The new lines sit at the end with eight spaces of indent, just before the file's
                // closing brace.
                Assert.Equal(new[] { "        manpower=5000", "        state_category = city", "}" }, lines.Skip(lines.Length - 3));
                // Only one bare brace line, so the fix must not add a second closing brace.
                Assert.Single(lines, "}");
                Assert.True(form.Find<TabControl>("tabControl").Enabled);
            }
        }

        [Theory]
        [InlineData(false, "tiny", "Invalid Category")]
        [InlineData(true, "town (4 building slots)", "Directory Error")]
        public void StateFixStopsBeforeAnyFileOnAShortCategoryOrAMissingStatesFolder(bool statesMissing, string category, string error)
        {
            string mod = Ui.Mod("history/states");
            Ui.State(mod, 3, "30 31", "\tmanpower=0");
            string state = File.ReadAllText(Path.Combine(mod, "history", "states", "3-State_3.txt"));
            using (Form1 form = Ui.Open())
            {
                // When the states folder is missing, the labels point at a second mod that has
                // only history, while the file checked stays in the first.
                form.Pick(statesMissing ? Ui.Mod("history") : mod);
                // The text is typed rather than chosen, so it can be too short; the valid-looking
                // one lets the folder check fail instead.
                form.Find<ComboBox>("cbCategory").Text = category;

                // Exactly one box is expected, so the handler stops at its first check.
                Assert.Equal(new[] { error }, form.Press("btnStart1_Click"));
                Assert.Equal(state, File.ReadAllText(Path.Combine(mod, "history", "states", "3-State_3.txt")));
                // inProcess must be false and the tab control enabled again after the early stop.
                Assert.False(form.inProcess);
                Assert.True(form.Find<TabControl>("tabControl").Enabled);
            }
        }

        [Fact]
        public void CountryFilesReplacesTheHistoryFilesOnlyOnceTheArchiveHasArrived()
        {
            string mod = Ui.Mod("history/countries");
            string countries = Path.Combine(mod, "history", "countries");
            File.WriteAllText(Path.Combine(countries, "OLD - Oldland.txt"), "capital = 1");
            File.WriteAllText(Path.Combine(countries, "notes.md"), "kept");
            using (Form1 form = Ui.Open())
            {
                form.Pick(mod);
                // The download address is private, so reflection reads it and appends a folder the
                // test site does not serve, forcing a failed download.
                FieldInfo site = typeof(Form1).GetField("downloadSite", BindingFlags.NonPublic | BindingFlags.Instance);
                string served = (string)site.GetValue(form);
                site.SetValue(form, served + "missing/");

                // The download finishes later, so Press keeps pumping messages until the tab
                // control is enabled again, for at most 20 seconds.
                Assert.Equal(new[] { "Download Error" }, form.Press("btnStart2_Click", done: () => form.Find<TabControl>("tabControl").Enabled));
                // A failed download must leave the existing history files in place.
                Assert.Equal("capital = 1", File.ReadAllText(Path.Combine(countries, "OLD - Oldland.txt")));

                site.SetValue(form, served);
                form.Press("btnStart2_Click", done: () => form.Find<TabControl>("tabControl").Enabled);

                // OLD's file is replaced by the three served files while notes.md is kept.
                Assert.Equal(new[] { "AVA - Avaland.txt", "BOR - Borland.txt", "COR - Corvia.txt", "notes.md" },
                    Directory.GetFiles(countries).Select(Path.GetFileName).OrderBy(f => f));
            }
        }

        [Fact]
        public void RemoveFilesDeletesTheNineListedFoldersOnly()
        {
            // common/ideas and history/states sit beside the listed folders to show that
            // neighbours survive.
            string mod = Ui.Mod(Bad.Concat(new[] { "common/ideas", "history/states" }).ToArray());
            using (Form1 form = Ui.Open())
            {
                form.Pick(mod);

                var captions = form.Press("btnStart3_Click_1");

                Assert.All(Bad, folder => Assert.False(Directory.Exists(Path.Combine(mod, folder))));
                Assert.True(Directory.Exists(Path.Combine(mod, "common", "ideas")));
                Assert.True(Directory.Exists(Path.Combine(mod, "history", "states")));
                Assert.Equal(new[] { "Bad Files Removed" }, captions);
            }
        }

        [Fact]
        public void InfoButtonOpensTheInfoWindow()
        {
            using (Form1 form = Ui.Open())
            {
                // Press never answers an InfoForm, so this returns only if the window opens
                // without blocking; the test closes it itself.
                form.Press("button1_Click_1");

                InfoForm info = Application.OpenForms.OfType<InfoForm>().Single();
                Assert.True(info.Visible);
                info.Close();
            }
        }

        [Fact]
        public void AirportsAndRocketSitesGetOneLinePerStateWithOneOfItsProvinces()
        {
            string mod = Ui.Mod("history/states", "map");
            Ui.State(mod, 1, "10 11 12");
            Ui.State(mod, 12, "120 121 122");
            using (Form1 form = Ui.Open())
            {
                // A mod with a map folder but no states folder must fail before writing.
                form.Pick(Ui.Mod("map"));
                Assert.Equal(new[] { "Directory Error" }, form.Press("btnStart5_Click"));

                form.Pick(mod);
                form.Press("btnStart5_Click");

                foreach (string list in new[] { "rocketsites.txt", "airports.txt" })
                {
                    // Sorting by length puts state 1's line before state 12's, as the line order
                    // in the files is not checked.
                    string[] lines = File.ReadAllLines(Path.Combine(mod, "map", list)).OrderBy(l => l.Length).ToArray();
                    Assert.Equal(2, lines.Length);
                    // Each line pairs a state id with one of its own provinces, as in 1={11 }.
                    Assert.Matches("^1=\\{1[0-2] \\}$", lines[0]);
                    Assert.Matches("^12=\\{12[0-2] \\}$", lines[1]);
                }
            }
        }

        [Fact]
        public void GeneratedPopularitiesStayWithin100AndThePieShowsThem()
        {
            using (Form1 form = Ui.Open())
            {
                form.Press("btnGeneratePolitical_Click_1");

                decimal[] values = Popularities.Select(n => form.Find<NumericUpDown>(n).Value).ToArray();
                // The random values may sum to anything from 1 to 100; the pie must show the same
                // four values in the same order.
                Assert.InRange(values.Sum(), 1, 100);
                Assert.Equal(values.Select(v => (double)v), form.Find<Chart>("chart_politics").Series["Series1"].Points.Select(p => p.YValues[0]));
            }
        }

        [Fact]
        public void AllPopularitiesAtZeroComeBackAs25Each()
        {
            using (Form1 form = Ui.Open())
            {
                foreach (string name in Popularities)
                {
                    // No handler is pressed: the reset to 25 each is expected from the value
                    // changes alone.
                    form.Find<NumericUpDown>(name).Value = 0;
                }

                Assert.All(Popularities, n => Assert.Equal(25, form.Find<NumericUpDown>(n).Value));
                Assert.All(form.Find<Chart>("chart_politics").Series["Series1"].Points, p => Assert.Equal(25, p.YValues[0]));
            }
        }

        [Fact]
        public void CountryCreatorFieldsAreMappedToValidValues()
        {
            using (Form1 form = Ui.Open())
            {
                // Single letters typed into the up-down boxes are expected to become the full
                // option.
                form.Find<DomainUpDown>("updownRulingParty").Text = "c";
                form.Find<DomainUpDown>("updownElectionsAllowed").Text = "n";
                form.Find<TextBox>("tbLastElection").Text = "";
                form.Find<TextBox>("tbGreen").Text = "10";
                form.Find<TextBox>("tbBlue").Text = "20";
                // Red is set last and above 255, so the expected tbBlue colour shows the clamped
                // 255 with green 10 and blue 20.
                form.Find<TextBox>("tbRed").Text = "300";
                // Checking cbGRC enables only its own count box; numUpDownGRN stays disabled.
                form.Find<CheckBox>("cbGRC").Checked = true;

                Assert.Equal("communism", form.Find<DomainUpDown>("updownRulingParty").Text);
                Assert.Equal("No", form.Find<DomainUpDown>("updownElectionsAllowed").Text);
                Assert.Equal("1932.11.8", form.Find<TextBox>("tbLastElection").Text);
                Assert.Equal("255", form.Find<TextBox>("tbRed").Text);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 10, 20), form.Find<TextBox>("tbBlue").ForeColor);
                Assert.True(form.Find<NumericUpDown>("numUpDownGRC").Enabled);
                Assert.False(form.Find<NumericUpDown>("numUpDownGRN").Enabled);
            }
        }
    }
}
