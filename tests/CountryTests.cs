/*
 * Tests the country creator and country states tabs of Form1 end to end. Helpers build a throwaway
 * mod folder under the temp path, fill controls by name and press a handler through Ui. The tests
 * then compare the captions of the boxes that opened and the files left in the mod. Creator and
 * States give a complete valid input that a test breaks in one field. Ui.Files is shared: the
 * random leader test deletes it to force a download, and StatesMod recreates it with its own
 * cities.txt.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace hoi4_deleteandloadcode.Tests
{
    public class CountryTests
    {
        /// <summary>
        /// Four levels above the test executable's folder; holds the copies of the name lists that
        /// the download is expected to reproduce byte for byte.
        /// </summary>
        static readonly string Site = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "..", "..", "..", "..", "stubs", "site", "uploads");
        static readonly string[] NameLists = { "names.txt", "names_sur.txt", "leaders.txt", "commanders.txt", "naval.txt", "cities.txt" };

        /// <summary>
        /// Every required field gets a valid value, so a test that clears or zeroes one field shows
        /// that this field alone stops creation.
        /// </summary>
        static Form1 Creator(string mod)
        {
            Form1 form = Ui.Open();
            form.Pick(mod);
            form.Find<TextBox>("InputTag").Text = "TST";
            form.Find<TextBox>("InputName").Text = "Testland";
            form.Find<TextBox>("InputCapital").Text = "5";
            form.Find<NumericUpDown>("InputResearch").Value = 3;
            form.Find<NumericUpDown>("InputStability").Value = 0.5m;
            form.Find<NumericUpDown>("InputWarSupport").Value = 0.25m;
            form.Find<TextBox>("tbRed").Text = "100";
            form.Find<TextBox>("tbGreen").Text = "20";
            form.Find<TextBox>("tbBlue").Text = "200";
            return form;
        }

        static string CreatorMod()
        {
            string mod = Ui.Mod("history/countries", "common/countries", "common/country_tags", "localisation");
            // The localisation file starts as a bare header so the checks can find the new entries
            // after it.
            File.WriteAllText(Path.Combine(mod, "localisation", "countries_l_english.yml"), "l_english:\n");
            return mod;
        }

        [Fact]
        public void ACompleteFormWritesTheCountryAndItsEntries()
        {
            string mod = CreatorMod();
            using (Form1 form = Creator(mod))
            {
                var captions = form.Press("btnCreate_Click");

                Assert.Equal(new[] { "Country Created" }, captions);
                // Values the test never set are expected as zero political power and convoys, 25
                // for each popularity, and democratic rule with the shown election settings.
                Assert.Equal("capital = 5\n\nset_research_slots = 3\n\nset_stability = 0.5\n\nset_war_support = 0.25\n\nadd_political_power = 0\n\nset_convoys = 0\n\n" +
                    "set_popularities = {\n\tdemocratic = 25\n\tcommunism = 25\n\tfascism = 25\n\tneutrality = 25\n}\n\n" +
                    "set_politics = {\n\truling_party = democratic\n\tlast_election = \"1932.11.8\"\n\telection_frequency = 48\n\telections_allowed = Yes\n}\n\n",
                    File.ReadAllText(Path.Combine(mod, "history", "countries", "TST - Testland.txt")));
                // The whole file is one entry with its leading newline, as the folder starts
                // empty; color_ui is each channel lowered by 30 and held at 0, so 100 20 200 gives
                // 70 0 170.
                Assert.Equal("\nTST = {\n\tcolor = rgb { 100 20 200 }\n\tcolor_ui  = rgb { 70 0 170 }\n}", File.ReadAllText(Path.Combine(mod, "common", "countries", "colors.txt")));
                Assert.EndsWith("color = { 100  20  200 }", File.ReadAllText(Path.Combine(mod, "common", "countries", "Testland.txt")));
                Assert.Equal("\nTST = \"countries/Testland.txt\"", File.ReadAllText(Path.Combine(mod, "common", "country_tags", "template_countries.txt")));
                // The TST and TST_DEF entries carry placeholder texts rather than the name typed
                // in.
                Assert.Contains("\n TST:0 \"COUNTRY_NAME\"\n TST_DEF:0 \"COUNTRY_DEF\"", File.ReadAllText(Path.Combine(mod, "localisation", "countries_l_english.yml")));
            }
        }

        [Fact]
        public void AMissingFieldWritesNothingAndSaysWhy()
        {
            string mod = CreatorMod();
            using (Form1 form = Creator(mod))
            {
                form.Find<NumericUpDown>("InputResearch").Value = 0;

                var captions = form.Press("btnCreate_Click");

                // The specific box comes first, then a general one; Press answers both with OK.
                Assert.Equal(new[] { "Missing Research Slots", "Missing Required Field" }, captions);
                Assert.Empty(Directory.GetFiles(Path.Combine(mod, "history", "countries")));
                Assert.Empty(Directory.GetFiles(Path.Combine(mod, "common", "countries")));
                // The tab control must be enabled again after a refusal, or the user could not
                // correct the field.
                Assert.True(form.Find<TabControl>("tabControl").Enabled);
            }
        }

        [Fact]
        public void RandomLeadersDownloadTheMissingNameListsThenDrawFromThem()
        {
            // Deleting the shared files folder makes every name list missing, so the first press
            // must offer the download.
            if (Directory.Exists(Ui.Files))
            {
                Directory.Delete(Ui.Files, true);
            }
            string mod = CreatorMod();
            using (Form1 form = Creator(mod))
            {
                form.Find<CheckBox>("cbGRL").Checked = true;
                form.Find<CheckBox>("cbGRC").Checked = true;
                form.Find<NumericUpDown>("numUpDownGRC").Value = 2;
                form.Find<CheckBox>("cbCRNL").Checked = true;

                // Yes accepts the download offer; this press still ends with the missing field box
                // and writes no history file, so a second press is needed.
                var captions = form.Press("btnCreate_Click", DialogResult.Yes);

                Assert.Equal(new[] { "Missing Files", "Missing Required Field" }, captions);
                Assert.All(NameLists, f => Assert.Equal(File.ReadAllText(Path.Combine(Site, f)), File.ReadAllText(Path.Combine(Ui.Files, f))));
                Assert.Empty(Directory.GetFiles(Path.Combine(mod, "history", "countries")));

                form.Press("btnCreate_Click");

                string history = File.ReadAllText(Path.Combine(mod, "history", "countries", "TST - Testland.txt"));
                string[] names = File.ReadAllLines(Path.Combine(Ui.Files, "names.txt"));
                // Captures each leader's first name; only first names are checked against
                // names.txt.
                MatchCollection leaders = Regex.Matches(history, "create_country_leader = \\{\n\tname = \"(\\w+) \\w+\"");
                // Four country leaders are expected, two corps commanders matching numUpDownGRC,
                // and one navy leader.
                Assert.Equal(4, leaders.Count);
                Assert.All(leaders.Cast<Match>(), m => Assert.Contains(m.Groups[1].Value, names));
                Assert.Equal(2, Regex.Matches(history, "create_corps_commander = \\{\n\tname = \"\\w+ \\w+\"\n\tportrait_path = \"gfx/leaders/").Count);
                Assert.Single(Regex.Matches(history, "create_navy_leader = \\{\n\tname = \"\\w+ \\w+\"\n\tportrait_path = \"gfx/").Cast<Match>());
            }
        }

        static string StatesMod()
        {
            // State 1 holds provinces 10 to 12 and state 12 holds 120 to 122, so province 121,
            // used as capital, lies only in state 12.
            string mod = Ui.Mod("history/states", "localisation");
            Ui.State(mod, 1, "10 11 12");
            Ui.State(mod, 12, "120 121 122");
            File.WriteAllText(Path.Combine(mod, "localisation", "victory_points_l_english.yml"), "l_english:\n");
            // Recreated because the random leader test may have deleted the folder; a single name
            // in cities.txt makes the victory point name predictable.
            Directory.CreateDirectory(Ui.Files);
            File.WriteAllText(Path.Combine(Ui.Files, "cities.txt"), "Testcity\n");
            return mod;
        }

        static Form1 States(string mod, string tag, string states, string capital)
        {
            Form1 form = Ui.Open();
            form.Pick(mod);
            form.Find<TextBox>("tbCountryTag4").Text = tag;
            form.Find<TextBox>("tbStates4").Text = states;
            form.Find<TextBox>("tbCapitalID").Text = capital;
            form.Find<TextBox>("tbCapitalStateID").Text = "12";
            return form;
        }

        static string Read(string mod, params string[] path)
        {
            return File.ReadAllText(Path.Combine(new[] { mod }.Concat(path).ToArray()));
        }

        /// <summary>
        /// Each row breaks one input: a digit in the tag, state 7 with no file, a double space, a
        /// non-number, an empty capital.
        /// </summary>
        [Theory]
        [InlineData("T1T", "1 12", "121", "Invalid Country Tag")]
        [InlineData("TST", "1 7", "121", "Missing State")]
        [InlineData("TST", "1  12", "121", "Invalid Spacing")]
        [InlineData("TST", "1 x", "121", "Invalid Int")]
        [InlineData("TST", "1 12", "", "Capital Error")]
        public void CountryStatesRejectsBadInputAndChangesNothing(string tag, string states, string capital, string error)
        {
            string mod = StatesMod();
            string state12 = Read(mod, "history", "states", "12-State_12.txt");
            using (Form1 form = States(mod, tag, states, capital))
            {
                var captions = form.Press("btnStart4_Click");

                // The specific error box opens first and a summary box titled Errors last; neither
                // file may change.
                Assert.Equal(error, captions.First());
                Assert.Equal("Errors", captions.Last());
                Assert.Equal(state12, Read(mod, "history", "states", "12-State_12.txt"));
                Assert.Equal("l_english:\n", Read(mod, "localisation", "victory_points_l_english.yml"));
            }
        }

        [Fact]
        public void CountryStatesGivesTheStatesToTheCountryWithTheCapital()
        {
            string mod = StatesMod();
            // State 5 already has a history block with an owner and no manpower line; the test
            // expects this file to stay unchanged even though 5 is listed.
            string state5 = "state={\n\tid=5\n\tname=\"STATE_5\"\n\thistory={\n\t\towner = OLD\n\t}\n\tprovinces={\n\t\t50 51 \n\t}\n}\n";
            File.WriteAllText(Path.Combine(mod, "history", "states", "5-State_5.txt"), state5);
            using (Form1 form = States(mod, "TST", "5 1 12", "121"))
            {
                form.Press("btnStart4_Click");

                string state1 = Read(mod, "history", "states", "1-State_1.txt");
                string state12 = Read(mod, "history", "states", "12-State_12.txt");
                // The history block goes right after the name line, giving ownership and a core to
                // TST and a victory point in one of state 1's provinces.
                Assert.Contains("\tname=\"STATE_1\"\n\thistory = {\n\t\towner = TST\n\t\tadd_core_of = TST\n\t\tvictory_points = {\n\t\t\t1", state1);
                // The capital's victory point, valued 30 to 39, belongs only in state 12.
                Assert.DoesNotMatch("\t\t\t121 3\\d\n", state1);
                Assert.Matches("\t\tvictory_points = {\n\t\t\t121 3\\d\n\t\t}\n\t}\n", state12);
                Assert.Contains("\tmanpower=1000\n\tstate_category = town\n", state12);
                Assert.Equal(state5, Read(mod, "history", "states", "5-State_5.txt"));
                // The capital province gets a localisation key named after it, with the only city
                // in cities.txt.
                Assert.StartsWith("l_english:\n\n VICTORY_POINTS_121:0 \"Testcity\"", Read(mod, "localisation", "victory_points_l_english.yml"));
            }
        }

        [Fact]
        public void RandomisedManpowerGetsTheCategoryOfItsBand()
        {
            string mod = StatesMod();
            using (Form1 form = States(mod, "TST", "1 12", "121"))
            {
                form.Find<CheckBox>("cbRandomizeMPSC").Checked = true;
                // 300000 over two states averages 150000 each; the accepted range 130730 to 169270
                // is that average plus or minus 19270.
                form.Find<NumericUpDown>("numUpDownTotalPop").Value = 300000;

                form.Press("btnStart4_Click");

                foreach (string state in new[] { "1-State_1.txt", "12-State_12.txt" })
                {
                    // Both states must land in the band the test expects to be named large_town.
                    Match manpower = Regex.Match(Read(mod, "history", "states", state), "\tmanpower=(\\d+)\n\tstate_category = large_town\n");
                    Assert.True(manpower.Success);
                    Assert.InRange(int.Parse(manpower.Groups[1].Value), 130730, 169270);
                }
            }
        }
    }
}
