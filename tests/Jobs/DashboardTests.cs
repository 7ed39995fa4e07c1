/*
 * Runs the four dashboard boards on a simulated phone for seeded project data and checks the
 * screen text, which the helper reduces to newline-only form. One test logs out and back in as
 * another role to compare what each sees. Another reads the native Android grid to check cell
 * colours that the text does not show.
 */
using System.Linq;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Host;
using Xamarin.Forms;
using Xunit;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>
    /// The dashboard jobs (J51-J54) on the seeded project Tower C (6 modules: level 1 not started, level 2 done with one
    /// received on site, level 3 in progress; 8 defects shown, 1 draft left out; materials on 3 modules), from the program's start.
    /// </summary>
    public class DashboardTests
    {
        /// <summary>
        /// Carriage returns are stripped so the expected strings can use \n alone.
        /// </summary>
        static string Dashboard(JobHarness job, string board) => job.Do("pick Select Project Tower C", "tap DASHBOARD", "tap " + board).Replace("\r", "");

        [Fact]
        public void J51_production_status_by_jig_shows_a_worker_his_own_rows_a_manager_all_and_drills_into_a_modules_activity()
        {
            using var job = new JobHarness("worker");
            // The worker sees only his own jig row; the manager's module does not appear.
            Assert.Contains("#1 Jig L3-1 | A-L3-01\n#2 Ready", Dashboard(job, "Real Time Production Status")); // the manager's C-L3-02 is not his
            var noJig = job.Do("tap No Jig"); // the first tap changes the segment
            Assert.Contains("C-L2-01", noJig);
            Assert.Contains("C-L1-01", noJig);
            Assert.DoesNotContain("C-L2-02", noJig); // the manager's
            Assert.DoesNotContain("C-L1-02", noJig); // nobody's
            // The first tap on a module opens its steps, and a second tap opens its activity page
            // at the module's web URL.
            Assert.Contains("#1 [C-L2-01] | Assembly\n#2 Ready", job.Do("tap C-L2-01").Replace("\r", ""));
            var activity = job.Do("tap C-L2-01");
            Assert.Contains($"web: {job.Url}/NonProductionReport/Reports/GetActivityStatusonmobile/303", activity);
            Assert.Contains("Assembly | Done | Wei Tan", activity);
            Assert.DoesNotContain("(busy)", activity);

            // Four backs return to the home screen before logging out, so the manager starts
            // clean.
            job.Do("back", "back", "back", "back", "tap gear", "tap Logout", "answer OK");
            job.LogIn("manager");
            // The manager sees both jig rows, including the one the worker could not see.
            Assert.Contains("#1 Jig L3-1 | A-L3-01\n#2 Jig L3-1 | C-L3-02\n#3 Ready", Dashboard(job, "Real Time Production Status"));
            Assert.Contains("#1 [C-L3-02] | Wall framing\n#2 Ready", job.Do("item 2").Replace("\r", ""));
        }

        [Fact]
        public void J52_production_summary_pie_chart_and_table_by_level_with_totals_and_completed_levels_marked()
        {
            using var job = new JobHarness("manager");
            var chart = Dashboard(job, "Production Summary Update");
            Assert.Contains("Total Modules : 6", chart);
            Assert.Contains("NOT STARTED 2, IN PROGRESS 2, STORED AT GARVOLIX 1, SITE RECEIVED 1", chart);
            var table = job.Do("tap Summary Table").Replace("\r", "");
            Assert.Contains("Total Modules : 6", table);
            // The grand-total row sums the three level rows column by column.
            Assert.Contains("= Grand Total | 2 | 2 | 2 | 1 | 1", table);
            Assert.Contains("#1 1 | 2 | 0 | 0 | 0 | 0\n#2 2 | 0 | 0 | 2 | 1 | 1\n#3 3 | 0 | 2 | 0 | 0 | 0", table);
            // the cumulative cells of a level whose modules are all completed are green
            var grid = job.Phone.Page.Descendants().OfType<DataGridView>().Single();
            // Each native cell is drawn as green or -, based on the background colour of its Forms
            // element.
            var colours = AndroidGrid.NativeGrid(grid).Draw(v => ((RendererContainer)v).Renderer.Element.BackgroundColor == Color.Green ? "green" : "-");
            // Skip(1) drops the header row, and Take(3) keeps the three level rows; only level 2
            // has its cumulative columns green.
            Assert.Equal(new[] { "1 | 2 | 0 | - | 0 | -", "2 | 0 | 0 | green | 1 | green", "3 | 0 | 2 | - | 0 | -" }, colours.Skip(1).Take(3));
        }

        [Fact]
        public void J53_defect_summary_counts_defects_by_type_and_state_without_drafts()
        {
            using var job = new JobHarness("manager");
            // Opening the dashboard with no project chosen shows a prompt that has to be dismissed
            // first.
            Assert.Contains("!! : Please select a project to continue [OK]", job.Do("tap DASHBOARD"));
            job.Do("answer OK");
            var grid = Dashboard(job, "Defect Summary");
            // The totals count 8 defects, so the draft is left out.
            Assert.Contains("DEFECT TYPE | WIP | COMPLETED | CLOSED | TOTAL = Total | 3 | 2 | 3 | 8", grid);
            Assert.Contains("#1 Crack | 2 | 1 | 1 | 4\n#2 Misalignment | 0 | 1 | 2 | 3\n#3 Water leak | 1 | 0 | 0 | 1", grid);
        }

        [Fact]
        public void J54_inventory_summary_overall_by_trade_and_by_module_grouped_by_project()
        {
            using var job = new JobHarness("worker");
            var overall = Dashboard(job, "Inventory Summary");
            Assert.Contains("#1 Wall framing | 22 | 13 | 9\n#2 Assembly | 56 | 54 | 2", overall);
            var modules = job.Do("tap MODULE").Replace("\r", "");
            // The module view groups its rows under a project header row.
            Assert.Contains("#1 > PROJECT: Tower C\n#2 Tower C | C-L3-01 | Wall framing | 22 | 13 | 9\n#3 Tower C | C-L2-01 | Assembly | 16 | 16 | 0\n#4 Tower C | C-L2-02 | Assembly | 40 | 38 | 2", modules);
        }
    }
}
