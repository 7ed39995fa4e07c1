/*
 * Exercises the workstation through a JobHarness: opening a work order by entry or scan, picking a
 * step, starting, pausing and stopping labor, checklists, materials, photos and the manager's jig,
 * personnel and step tools. After the UI steps, each test reads the server back through
 * BatchRunStep clients via the Labor, Status, Value and Materials helpers and compares numeric
 * status codes and stored values. In these tests, labor status 4 goes with "Running", 6 with
 * "Waiting" and 7 with a stopped worker, while step status 6 goes with "Paused" and 5 with a
 * stopped step. Start102 and Open101 bundle navigation that several tests share, and PhotoFile
 * provides a file for the photo step.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using GARVOLIX.Clients;
using Xunit;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>The workstation (J5-J17) and the manager's step jobs (J24-J28), from the program's start against the API stand-in.</summary>
    public class WorkstationTests
    {
        /// <summary>
        /// Base64 text that PhotoFile decodes and writes as photo.png for the camera steps.
        /// </summary>
        const string Photo = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4YWQEAALyAS2saifrAAAAAElFTkSuQmCC";

        /// <summary>
        /// Each call builds a new client against job.Url.
        /// </summary>
        static BatchRunStepClient Steps(JobHarness job) => new BatchRunStepClient(new HttpClient()) { BaseUrl = job.Url };

        /// <summary>
        /// Single throws unless the step has exactly one labor row for that person.
        /// </summary>
        static BatchRunStepLaborModel Labor(JobHarness job, int step, int person) => Steps(job).GetBatchRunStepLaborsAsync(step).Result.ResponseData.Single(l => l.PersonnelId == person);

        /// <summary>
        /// Returns the step's status as its numeric code, for example 6 while paused and 5 once
        /// stopped.
        /// </summary>
        static int Status(JobHarness job, int step) => (int)Steps(job).GetBatchRunStepByIdWithContentAsUrlAsync(step).Result.Status;

        /// <summary>
        /// The actual value stays a string, so the tests compare its exact decimal format, such as
        /// "2.5".
        /// </summary>
        static string Value(JobHarness job, int step, int parameter) => Steps(job).GetBatchRunStepChecklist2Async(step).Result.BatchRunStepParameterList.Single(p => p.Id == parameter).ActualValue;

        static BatchRunStepResourceModel[] Materials(JobHarness job, int step) =>
            new BatchRunStepResourceClient(new HttpClient()) { BaseUrl = job.Url }.GetBatchRunStepResourcesByStepIdAsync(step).Result.ResponseData.ToArray();

        static string PhotoFile(JobHarness job)
        {
            var path = Path.Combine(job.Data, "photo.png");
            // WriteAllBytes overwrites any earlier photo.png.
            File.WriteAllBytes(path, System.Convert.FromBase64String(Photo));
            return path;
        }

        /// <summary>Worker on WO 102 (its step has no jig): assign a jig, start with it, record the planned materials.</summary>
        static void Start102(JobHarness job) => job.Do("tap WORKSTATION", "type Enter WO 102", "tap step_start", "answer No", "type JigCodeEntry JIG003", "answer OK", "tap Cancel", "tap OK");

        /// <summary>The user's Wall framing step of WO 101, picked among its steps.</summary>
        static string Open101(JobHarness job, params string[] then) =>
            job.Do(new[] { "tap WORKSTATION", "type Enter WO 101", "pick Select Step Wall framing", "tap Submit" }.Concat(then).ToArray());

        [Fact]
        public void J5_J15_J17_a_work_order_opens_its_steps_instructions_and_report_also_to_one_not_on_them()
        {
            using var job = new JobHarness("maincon"); // on no step: his status there is NothingSet
            // An unknown typed work order gives an error, and OK leads to the contact page.
            Assert.Contains("!! Error: Work order wo999 is not known.", job.Do("tap WORKSTATION", "type Enter WO 999"));
            // The tuple runs Do before reading Page, so the page is checked only after the dialog
            // is answered.
            Assert.IsType<Views.ContactUsPage>((job.Do("answer OK"), job.Phone.Page).Item2);
            var popup = job.Do("back", "tap Scan", "scan " + job.Code("101"));
            // Scanning WO 101 opens the step picker with both of its steps listed and none
            // selected.
            Assert.Contains("Select Step: <> of {Wall framing, Final inspection}", popup);
            var step = job.Do("pick Select Step Wall framing", "tap Submit");
            // Removing \r lets the multi-line check pass with either line ending.
            Assert.Contains("Wall framing\nA-L3-01\nReady", step.Replace("\r", ""));
            // The report opens as a web page whose query carries the work order id as brid.
            Assert.Contains($"web: {job.Url}/NonProductionReport/Reports?brid=101", job.Do("tap icon_report"));

            var list = job.Do("back", "back", "type Enter WO 102", "pick Select Step Wall framing", "tap Submit", "tap icon_instruction");
            Assert.Contains("#1 Fixing boards | [View] | [Download]", list);
            Assert.Contains("#2 Board guide | [View] | [Download]", list);
            // A PDF instruction opens as a web page at its content URL.
            Assert.Contains($"web: {job.Url}/content/6?name=guide.pdf", job.Do("item 2 View"));
            job.Do("back", "item 1 View");
            // A video instead plays in the page's MediaPlayerControl, with the content URL as its
            // source.
            Assert.Equal($"{job.Url}/content/5?name=fixing.mp4", ((InTheHand.Forms.MediaElement)job.Phone.Page.FindByName("MediaPlayerControl")).Source.ToString());
            Assert.Contains("!! : File downloaded successfully.", job.Do("back", "item 2 Download"));
            // The download lands in a folder under the harness data directory, and its text starts
            // with the PDF header.
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(job.Data, "TSConnect Downloads", "guide.pdf")));
            job.Do("answer OK", "back"); // the page lets go of the (process-wide) downloader
        }

        [Fact]
        public void J6_J7_J8_J10_J12_start_on_a_new_jig_pause_with_a_reason_resume_and_record_progress()
        {
            using var job = new JobHarness("worker");
            // WO 102's step has no jig, so after declining the prompt the worker is asked for a
            // jig code.
            Assert.Contains("* No Jig is assigned to this step", job.Do("tap WORKSTATION", "type Enter WO 102", "tap step_start", "answer No"));
            Assert.Contains("!! Error: Jig NOPE is not known.", job.Do("type JigCodeEntry NOPE"));
            Assert.Contains("Jig L2-1", job.Do("answer OK", "type JigCodeEntry JIG003", "answer OK"));
            // Cancel moves on to the planned materials before starting.
            Assert.Contains("#1 Gypsum board | 16 | pcs", job.Do("tap Cancel"));
            job.Do("tap gear", "type https://server.com:80/api http://127.0.0.1:9", "back", "answer OK"); // no server there
            // With no server at the address typed just before, submitting fails with an error.
            var failed = job.Do("tap OK");
            Assert.Contains("!! Error: ", failed);
            Assert.Contains("#1 Gypsum board | 16 | pcs", failed); // the materials stay to be submitted again
            job.Do("answer OK", "tap gear", "type https://server.com:80/api " + job.Url, "back");
            // With the address restored, the same submit succeeds.
            Assert.Contains("Running", job.Do("tap OK"));
            // The server now records labor status 4 and the 16 planned pieces as used.
            Assert.Equal((4, 16.0), ((int)Labor(job, 1011, 11).Status, Materials(job, 1011).Single().AmountUsed));

            // pausing: progress may not reach 100 %, the worker count stays within 20 and needs a comment when zero
            job.Do("tap step_pause", "tap Waiting for material", "answer OK");
            // In these tests the target is 8, so a slider at 8 means full completion, which a
            // pause refuses.
            Assert.Contains("!! Error: In the paused state the work cannot be fully completed.", job.Do("type stepSlider 8"));
            // A worker count of 25 is over the limit of 20, so the field shows 0 instead.
            Assert.Contains("Enter actual value: \"0\"", job.Do("answer OK", "type stepSlider 4", "type Enter actual value 25"));
            // A count of zero needs a comment before submitting.
            Assert.Contains("Enter a comment for an actual worker count of zero.", job.Do("tap OK", "tap Submit"));
            Assert.Contains("Waiting", job.Do("type Comments two are away", "tap Submit"));
            // The pause stores labor status 6, the reason as notes and slider value "4" for
            // parameter 4021.
            Assert.Equal((6, "Waiting for material", "4"), ((int)Labor(job, 1011, 11).Status, Labor(job, 1011, 11).Notes, Value(job, 1011, 4021)));

            // resuming needs no jig check; all work done without stopping
            Assert.Contains("Running", job.Do("tap step_start", "tap OK"));
            // Checking the first item brings it to its target of 8, so the app offers to stop the
            // step.
            Assert.Contains("!! : Should we stop the step as all the work is done?", job.Do("tap icon_checklist_1", "item 1 check_box_empty", "type Enter actual value 3", "tap OK"));
            // Cancel keeps the step running.
            Assert.Contains("Running", job.Do("answer Cancel"));
            Assert.Equal(("8", "3", 4), (Value(job, 1011, 4021), Value(job, 1011, 4022), (int)Labor(job, 1011, 11).Status));

            // a phone with a decimal comma reads and saves the server's decimal point
            new BatchRunStepParameterClient(new HttpClient()) { BaseUrl = job.Url }.EditBatchRunStepParameterByIdAsync(4021, new BatchRunStepParameterTransactionRequest { PersonnelId = 12, ParameterValue = "2.5" }).Wait();
            // The current culture is process-wide, so the finally block restores it for the other
            // tests.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // With the value at 2.5, the page shows 2.5 of 8 as 31,25% and the slider value
                // with a decimal comma.
                Assert.Contains("#1 Panels fixed | 31,25% | [check_box_empty] | stepSlider: 2,5", job.Do("tap icon_checklist_1", "wait", "wait"));
                job.Do("tap OK");
            }
            finally { CultureInfo.CurrentCulture = culture; }
            // Saving under de-DE still writes "2.5" with a point.
            Assert.Equal("2.5", Value(job, 1011, 4021));
        }

        /// <summary>
        /// "Yes" as last worker gives labor 7, step 5 and the typed comment; "No" after a pause
        /// gives labor 6, step 6 and the reason picked.
        /// </summary>
        [Theory]
        [InlineData("Yes", 7, 5, "boards short")]
        [InlineData("No", 6, 6, "Equipment breakdown")]
        public void J9_stopping_running_or_paused_with_work_left_asks_a_comment_and_whether_I_am_the_last_worker(string last, int labor, int step, string notes)
        {
            using var job = new JobHarness("worker");
            Start102(job);
            if (last == "No") job.Do("tap step_pause", "tap Waiting for material", "answer OK", "type Enter actual value 3", "tap OK"); // a paused worker stops too
            job.Do("tap step_stop", "type Enter actual value 3", "tap OK");
            // A value of 3 of 8 leaves work undone, so stopping asks for a comment.
            Assert.Contains("Enter a comment for the incomplete work.", job.Phone.Screen());
            Assert.Contains("!! : Are you the last worker of the step? [No] [Yes]", job.Do("type Comments boards short", "tap Stop Step"));
            job.Do("answer " + last);
            // Only the last worker is shown the materials to confirm.
            if (last == "Yes") Assert.Contains("#1 Gypsum board | 16 | pcs", job.Phone.Screen());
            job.Do(last == "Yes" ? "tap OK" : "tap Equipment breakdown");
            // Both paths end on the home page.
            Assert.IsType<Views.HomeView>(job.Phone.Page);
            Assert.Equal((labor, step, notes), ((int)Labor(job, 1011, 11).Status, Status(job, 1011), Labor(job, 1011, 11).Notes));
        }

        [Fact]
        public void J11_J16_work_and_support_photos_are_uploaded_listed_and_downloaded_and_the_supervisor_called()
        {
            using var job = new JobHarness("worker");
            var photo = PhotoFile(job);
            // The photo step supplies the file that the camera returns, and the taken picture
            // appears in the checklist's list.
            Assert.Contains("#1 [View] | [Download]", job.Do("tap WORKSTATION", "type Enter WO 102", "tap icon_checklist_1", "photo " + photo, "tap ic_camera", "tap Picture Taken"));
            Assert.Contains("!! : File downloaded successfully.", job.Do("item 1 Download"));
            // The download is saved as one file whose name starts with Checklist.
            Assert.Single(Directory.GetFiles(Path.Combine(job.Data, "TSConnect Downloads"), "Checklist*.png"));

            // The support list shows the supervisor with a phone number.
            Assert.Contains("#1 Mei  Lim | +6590000012", job.Do("answer OK", "back", "back", "tap icon_support"));
            job.Do("item 1");
            // Tapping the supervisor opens exactly one tel: URI.
            Assert.Equal("tel:+6590000012", Assert.Single(job.Phone.Opened));
            job.Do("tap Camera"); // no photo taken: nothing is sent
            // Category _3 on step 1011 holds no content yet.
            Assert.Empty(Steps(job).GetBatchRunStepContentUrlAsync(1011, Category2._3).Result.ContentList);
            Assert.Contains("#1 [View] | [Download]", job.Do("photo " + photo, "tap Camera", "tap Picture Taken"));
            // After a picture is taken, one entry is uploaded.
            Assert.Single(Steps(job).GetBatchRunStepContentUrlAsync(1011, Category2._3).Result.ContentList);
            job.Do("back");
        }

        [Fact]
        public void J13_J14_materials_are_adjusted_marked_not_used_with_a_reason_and_added()
        {
            using var job = new JobHarness("worker");
            Open101(job, "tap icon_inventory");
            Assert.Contains("Quantity: \"20\"", job.Do("item 1 Gypsum board"));
            // The first material is cut from 20 to 18, and the second is opened for Not Used.
            job.Do("type Quantity 18", "tap OK", "answer OK", "item 2 Drywall screws", "tap Not Used");
            // A blank reason is refused, so the prompt comes back.
            Assert.Contains("!! : Enter reason for Not Used Item", job.Do("prompt  ", "tap Not Used"));
            var list = job.Do("prompt spare box on site", "answer OK");
            Assert.Contains("#1 Gypsum board | 18 | pcs", list);
            Assert.Contains("#2 Drywall screws | 2 | box | Not Used: spare box on site", list);
            Assert.Contains("#1 Sealant", job.Do("tap Add", "type search item type name seal"));
            // The added item becomes row 3 with quantity 3.
            Assert.Contains("#3 Sealant | 3 | tube", job.Do("item 1", "tap Next", "type Quantity 3", "tap OK", "answer OK"));
            var rows = Materials(job, 1001);
            Assert.Equal(18, rows.Single(r => r.Id == 4501).AmountUsed);
            // Not Used is stored as IsUsed false, with the reason in Notes.
            Assert.Equal((false, "spare box on site"), (rows.Single(r => r.Id == 4502).AdditionalDetails.IsUsed, rows.Single(r => r.Id == 4502).AdditionalDetails.Notes));
            Assert.Equal(3, rows.Single(r => r.InventoryItemTypeName == "Sealant").AmountUsed);
        }

        [Fact]
        public void J24_J25_J26_J27_the_manager_reallocates_the_jig_and_starts_pauses_and_stops_a_worker()
        {
            using var job = new JobHarness("manager");
            Open101(job, "tap ManageIcon", "tap Jig Allocation");
            // An unknown jig code is refused with an error.
            Assert.Contains("!! Error: Jig JIG009 is not known.", job.Do("type JigCodeEntry JIG009"));
            Assert.Contains("[Manage Personnel]", job.Do("answer OK", "type JigCodeEntry JIG002", "answer OK"));
            // The step's facility asset now holds the newly assigned jig.
            Assert.Equal("Jig L3-2", Steps(job).GetBatchRunStepFacilityAssetsAsync(1001).Result.ResponseData.Single().FacilityAssetName);

            // Starting a worker first asks to confirm the jig.
            Assert.Contains("!! : Is Jig L3-2 the correct jig?", job.Do("tap Manage Personnel", "tap Wei Tan", "answer Start Step"));
            Assert.Contains("#1 Wei Tan | Running", job.Do("answer Yes", "tap OK"));
            // Cancel on the confirmation leaves the worker running, so Break is tapped again to
            // get the pause prompt.
            Assert.Contains("!! : Are you sure you want to pause the step?", job.Do("tap Wei Tan", "answer Pause Step", "tap Break", "answer Cancel", "tap Break"));
            Assert.Contains("#1 Wei Tan | Waiting", job.Do("answer OK"));
            Assert.Equal("Break", Labor(job, 1001, 11).Notes);

            // Checking the item and confirming asks whether this is the last worker.
            Assert.Contains("!! : Is this user the last worker of the step?", job.Do("tap Wei Tan", "answer Stop Step", "item 1 check_box_empty", "tap OK"));
            Assert.Contains("#1 Gypsum board | 20 | pcs", job.Do("answer Yes"));
            Assert.Contains("!! Error: The step is completed.", job.Do("tap OK"));
            var labor = Labor(job, 1001, 11);
            // RunBy holds 12, not the worker's 11, so the record names who acted; parameter 4001
            // ends at "10".
            Assert.Equal((7, 12, "10"), ((int)labor.Status, labor.RunBy, Value(job, 1001, 4001)));
        }

        [Fact]
        public void J27_the_manager_stops_a_worker_also_on_a_QA_step()
        {
            using var job = new JobHarness("manager");
            // WO 203 belongs to Tower B; its step takes a jig code and a submit before the manager
            // tools open.
            job.Do("pick Select Project Tower B", "tap WORKSTATION", "type Enter WO 203", "answer No", "type Enter jig code JIG003", "answer OK", "tap #0 Submit", "answer OK",
                "tap ManageIcon", "tap Manage Personnel", "tap Wei Tan", "answer Start Step", "answer Yes", "tap OK");
            Assert.Contains("!! : Is this user the last worker of the step?", job.Do("tap Wei Tan", "answer Stop Step"));
            job.Do("answer Yes");
            // The worker on the QA step ends with labor status 7.
            Assert.Equal(7, (int)Labor(job, 2031, 11).Status);
        }

        [Fact]
        public void J28_the_manager_starts_pauses_and_stops_the_whole_step()
        {
            using var job = new JobHarness("manager");
            Open101(job, "tap ManageIcon", "tap Update Job Step Status");
            Assert.Contains("Running", job.Do("tap step_start"));
            Assert.Contains("Paused", job.Do("tap step_pause", "tap Break", "answer OK"));
            // Answering No to the stop prompt leaves the step paused, with status 6.
            Assert.Contains("Paused", job.Do("tap step_stop", "answer No"));
            Assert.Equal(6, Status(job, 1001));
            job.Do("tap step_stop", "answer Yes");
            Assert.IsType<Views.HomeView>(job.Phone.Page);
            // Stopping sets step 1001 to 5 and moves step 1002 to status 2.
            Assert.Equal((5, 2), (Status(job, 1001), Status(job, 1002)));
        }
    }
}
