/*
 * Fills in and signs QA inspection items on the workstation page, then reads the results back from
 * the step API. WO 202's step 2021 has one parameter of each kind, and WO 203's step 2031 runs on
 * a jig. The helpers make a new BatchRunStepClient per call and block on Result; Parameter finds a
 * parameter by id inside its step's checklist, and Contents lists the step 2021 attachments of one
 * category. Some tests prepare values through BatchRunStepParameterClient first, so that only the
 * item under test is left to the UI.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using GARVOLIX.Clients;
using Xunit;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>QA / inspection steps (J18-J23), on the seeded inspections of WO 202 (a parameter of every kind) and WO 203 (on a jig).</summary>
    public class QaStepTests
    {
        static BatchRunStepClient Steps(JobHarness job) => new BatchRunStepClient(new HttpClient()) { BaseUrl = job.Url };
        /// <summary>
        /// The step comes from the id's hundreds: 4202 / 100 is 42, so step 2021; any other id such
        /// as 3101 maps to step 2031.
        /// </summary>
        static BatchRunStepParameterModel Parameter(JobHarness job, int id) =>
            Steps(job).GetBatchRunStepChecklist2Async(id / 100 == 42 ? 2021 : 2031).Result.BatchRunStepParameterList.Single(p => p.Id == id);
        static ContentModel[] Contents(JobHarness job, Category2 category) => Steps(job).GetBatchRunStepContentUrlAsync(2021, category).Result.ContentList.ToArray();
        static int Status(JobHarness job, int step) => (int)Steps(job).GetBatchRunStepByIdWithContentAsUrlAsync(step).Result.Status;

        [Fact]
        public void J18_values_and_notes_are_saved_for_every_parameter_kind_but_an_empty_value_is_not()
        {
            using var job = new JobHarness("worker");
            var page = job.Do("tap WORKSTATION", "type Enter WO 202");
            Assert.Contains("#1 Label colour | Expected Value | Blue | Actual Value | Enter actual value: \"\" | Comments: \"\"", page);
            // The numeric item starts at "0" while the text item starts empty.
            Assert.Contains("#2 Anchor bolts | Expected Value | 12 | Actual Value | Enter actual value: \"0\"", page);
            Assert.Contains("#4 Surface finish | Expected Value | Good | Actual Value | Select: <> of {Good, Rough}", page);
            Assert.Contains("#5 Fixings used | [Edit Data]", page);
            Assert.Contains("#6 Squareness (mm) | UpperBound  2 | LowerBound  -2 | Actual Value", page);
            Assert.Contains("#7 Supervisor verification | [Signatures] | [Submit]", page);
            // Saving an empty value shows no dialog at all, and nothing is stored.
            Assert.DoesNotContain("!!", job.Do("item 1 Save"));
            Assert.Contains("!! : Value updated successfully.", job.Do("type #1 Enter actual value blue", "type #1 Comments checked at gate", "item 1 Save"));
            job.Do("answer OK", "type #2 Enter actual value 12", "item 2 Save", "answer OK", "type #3 Enter actual value 2.8", "item 3 Save", "answer OK",
                "pick #4 Select Good", "item 4 Save", "answer OK", "type #6 Enter actual value 1.5", "item 6 Save", "answer OK");
            // The table item is edited on its own page, and its comment is saved along with the
            // added row.
            Assert.Contains("!! : Value updated successfully.", job.Do("item 5 Edit Data", "tap Add Row", "type Comments one row more", "tap Submit", "answer OK"));
            Assert.Contains("#1 Label colour | Expected Value | Blue | Actual Value | Enter actual value: \"blue\" | Comments: \"checked at gate\"", job.Do("answer OK"));
            Assert.Equal(new[] { "blue", "12", "2.8", "Good", "1.5" }, new[] { 4201, 4202, 4203, 4204, 4206 }.Select(id => Parameter(job, id).ActualValue));
            var table = Parameter(job, 4205);
            // The seeded rows plus the one added make three Record entries in the stored value,
            // and the table's comment is kept as its notes.
            Assert.Equal((3, "one row more"), (Regex.Matches(table.ActualValue, "<Record>").Count, table.TemplateNotes));
            Assert.Contains("<Record><Data>M12 anchor</Data><Data>12</Data></Record>", table.ActualValue);
        }

        [Fact]
        public void J19_J21_an_off_value_is_kept_only_with_a_signature_and_an_items_photos_and_signatures_are_listed()
        {
            using var job = new JobHarness("worker");
            job.Do("tap WORKSTATION", "type Enter WO 202", "type #2 Enter actual value 10", "type #2 Comments two missing");
            // 10 against the expected 12 asks for confirmation before anything is saved.
            Assert.Contains("!! : Actual and expected value does not match. Do you want to continue? [OK] [Cancel]", job.Do("item 2 Save"));
            Assert.Contains("signature pad: 0 strokes", job.Do("answer OK", "tap Submit"));
            // Submitting an empty signature pad keeps the value unsaved.
            Assert.Equal("", Parameter(job, 4202).ActualValue);
            job.Do("sign", "tap Submit");
            Assert.IsType<Views.Screen_11_QaQcChecklist>(job.Phone.Page);
            Assert.Equal(("10", "two missing"), (Parameter(job, 4202).ActualValue, Parameter(job, 4202).TemplateNotes));
            // The signed override is stored as one category _5 content tied to parameter 4202.
            Assert.Equal(4202, Assert.Single(Contents(job, Category2._5)).BatchRunStepParameterId);

            job.Do("item 2 Camera");
            // The camera with no photo queued uploads nothing.
            Assert.Empty(Contents(job, Category2._2));
            var photo = Path.Combine(job.Data, "photo.png");
            // Writes fixed image bytes into the data directory for the camera to return.
            File.WriteAllBytes(photo, System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4YWQEAALyAS2saifrAAAAAElFTkSuQmCC"));
            Assert.Contains("#1 [View] | [Download]", job.Do("photo " + photo, "item 2 Camera", "item 2 Pictures"));
            Assert.Contains("#1 [View] | [Download]", job.Do("back", "item 2 Signatures"));
            // Item 1 has no photos, so the lists are per item.
            Assert.DoesNotContain("#1", job.Do("back", "item 1 Pictures"));
            Assert.Equal(4202, Assert.Single(Contents(job, Category2._2)).BatchRunStepParameterId);
        }

        [Fact]
        public void J20_a_verification_is_declined_or_approved_only_with_a_signature()
        {
            using var job = new JobHarness("manager");
            Assert.Contains("[Approve]", job.Do("tap WORKSTATION", "type Enter WO 202", "item 7 Submit", "tap Decline"));
            // Declining with an empty pad records no decision.
            Assert.Null(Parameter(job, 4207).ApprovalInfo);
            job.Do("sign", "tap Decline");
            // A signed decline sets ApprovalInfo to 2 and leaves the value empty.
            Assert.Equal(("2", ""), (Parameter(job, 4207).ApprovalInfo.ToString(), Parameter(job, 4207).ActualValue));
            job.Do("item 7 Submit", "sign", "tap Approve");
            Assert.IsType<Views.Screen_11_QaQcChecklist>(job.Phone.Page);
            Assert.Equal(("1", "Approved"), (Parameter(job, 4207).ApprovalInfo.ToString(), Parameter(job, 4207).ActualValue));
            // Each signed decision, the decline and the approval, adds one category _4 signature
            // for 4207.
            Assert.Equal(2, Contents(job, Category2._4).Count(c => c.BatchRunStepParameterId == 4207));
        }

        [Fact]
        public void J22_the_step_is_signed_off_once_every_item_passes()
        {
            using var job = new JobHarness("manager");
            var parameters = new BatchRunStepParameterClient(new HttpClient()) { BaseUrl = job.Url };
            // Every item except 4202 is passed through the API, so the UI run only has to fix
            // 4202.
            foreach (var (id, value) in new[] { (4201, "Blue"), (4203, "2.8"), (4204, "Good"), (4206, "-1") })
                parameters.EditBatchRunStepParameterByIdAsync(id, new BatchRunStepParameterTransactionRequest { PersonnelId = 12, ParameterValue = value }).Wait();
            parameters.EditBatchRunStepParameterByIdAsync(4207, new BatchRunStepParameterTransactionRequest { PersonnelId = 12, ApprovalAction = BatchRunStepParameterTransactionRequestApprovalAction._1 }).Wait();

            // Submitting the step with no item changed in this session asks first, and OK returns
            // to the WO entry without signing off.
            Assert.Contains("!! : No QA/QC parameter updated. [OK] [Cancel]", job.Do("tap WORKSTATION", "type Enter WO 202", "tap #0 Submit"));
            Assert.Contains("Enter WO", job.Do("answer OK"));
            // Status stays 2 until the sign-off.
            Assert.Equal(2, Status(job, 2021));
            job.Do("type Enter WO 202", "type #2 Enter actual value 12", "item 2 Save", "answer OK");
            Assert.Contains("signature pad: 0 strokes", job.Do("tap #0 Submit", "tap Submit"));
            Assert.Contains("!! : The step is completed. [OK]", job.Do("sign", "tap Submit"));
            job.Do("answer OK");
            Assert.IsType<Views.HomeView>(job.Phone.Page);
            Assert.Equal(5, Status(job, 2021));
            // The step signature is the only category _4 content, and it has no parameter id: the
            // API approval of 4207 added none.
            Assert.Null(Assert.Single(Contents(job, Category2._4)).BatchRunStepParameterId);
        }

        [Fact]
        public void J23_a_QA_step_stops_from_the_step_page_once_every_item_passes()
        {
            using var job = new JobHarness("worker");
            // No skips the prompt shown for WO 203 and enters jig code JIG003 instead, and the
            // first Submit leaves the checklist.
            job.Do("tap WORKSTATION", "type Enter WO 203", "answer No", "type Enter jig code JIG003", "answer OK", "tap #0 Submit", "answer OK");
            Assert.Contains("Running", job.Do("tap step_start", "answer Yes", "back"));
            // Stopping is refused while any item is unpassed.
            Assert.Contains("!! Error: Cannot stop the QA/QC step until all items are passed.", job.Do("tap step_stop", "answer Yes"));
            job.Do("answer OK", "tap icon_checklist_1", "type #1 Enter actual value 12", "item 1 Save", "answer OK", "type #2 Enter actual value Blue", "item 2 Save", "answer OK", "tap Back");
            job.Do("tap step_stop", "answer Yes");
            Assert.IsType<Views.HomeView>(job.Phone.Page);
            // The stop completes the step with status 5, the same value a signed-off step gets in
            // J22.
            Assert.Equal(5, Status(job, 2031));
        }
    }
}
