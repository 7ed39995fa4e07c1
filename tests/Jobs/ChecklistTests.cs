/*
 * Runs the checklist jobs through a JobHarness session that types, taps, picks and scans on a
 * simulated phone and returns the resulting screen text. After the UI steps, each test reads the
 * checklist values and statuses back through the API client to check what was stored. Each harness
 * is disposed at the end of its test.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using GARVOLIX.Clients;
using Xunit;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>Module checklists (J29-J34), on the seeded checklists of A-L3-01 (WO 101, Tower A) and the delivered B-L3-01 (WO 201, Tower B).</summary>
    public class ChecklistTests
    {
        /// <summary>
        /// Each call makes a new client pointed at the harness's URL.
        /// </summary>
        static ChecklistClient Checklists(JobHarness job) => new ChecklistClient(new HttpClient()) { BaseUrl = job.Url };
        /// <summary>
        /// Each item becomes value/comment, so an item with neither reads as "/". .Result blocks on
        /// the async call.
        /// </summary>
        static string[] Values(JobHarness job, int checklist, int relation) =>
            Checklists(job).GetGARVOLIXChecklistItemsWithValuesAsync(checklist, relation).Result.ResponseData.Select(i => i.ChecklistValue + "/" + i.ChecklistValueComments).ToArray();
        /// <summary>
        /// The instance's status is found among batch run run's checklists, fetched with relation
        /// type argument 1, by matching its relation id.
        /// </summary>
        static int Status(JobHarness job, int run, int relation) =>
            (int)Checklists(job).GetChecklistsByRelationTypeAsync(run, 1).Result.ResponseData.Single(c => c.ChecklistRelationId == relation).Status;

        /// <summary>
        /// Logs in as inspector, picks the project and opens the checklist list for the typed work
        /// order. The caller owns the returned harness and has to dispose it.
        /// </summary>
        static JobHarness Inspector(string wo)
        {
            var job = new JobHarness("inspector");
            job.Do("pick Select Project Tower A", "tap CHECKLIST", "type Enter WO " + wo);
            return job;
        }

        [Fact]
        public void J29_J30_a_modules_checklists_and_defects_open_by_work_order_typed_or_scanned_and_by_status()
        {
            using var job = new JobHarness("inspector");
            // Opening checklists before a project is chosen shows a prompt instead of a list.
            Assert.Contains("!! : Please select a project to continue", job.Do("tap CHECKLIST"));
            Assert.Contains("!! Error: Work order wo999 is not known.", job.Do("answer OK", "pick Select Project Tower A", "tap CHECKLIST", "type Enter WO 999"));
            var page = job.Do("answer OK", "type Enter WO 101");
            Assert.Contains("A-L3-01", page);
            // Work order 101 starts with both seeded checklists open and none in progress or
            // closed.
            Assert.Contains("OPEN(2)\nWIP(0)\nCLOSED(0)\n#1 [Module QA checklist]\n#2 [Pre-delivery checklist]", page);
            Assert.Contains("#1 DEFECT #1 | Defect Type: Crack near door", job.Do("tap DEFECTS", "tap WIP(1)"));
            Assert.Contains("#1 DEFECT #2 | Defect Type: Frame out of line", job.Do("tap COMPLETED(1)"));
            // Scanning the harness code for 102 opens a different module, with one open checklist.
            Assert.Contains("A-L2-01\nDEFECTS\nCHECKLISTS\nOPEN(1)", job.Do("back", "tap Scan", "scan " + job.Code("102")));

            // Saving that module's checklist puts it in review, and the review list then shows it
            // in progress.
            job.Do("tap Module QA checklist", "tap SAVE", "answer Yes", "answer OK", "back");
            Assert.Contains("MY ACTIONS\nREVIEW\n#1 [A-L3-01 (2)]\n", job.Do("tap Review"));
            Assert.Contains("#1 A-L2-01 | 1 | 0\nTOTAL\n1\n0", job.Do("tap REVIEW"));
            Assert.Contains("A-L2-01\nDEFECTS\nCHECKLISTS\nOPEN(0)\nWIP(1)", job.Do("item 1"));
        }

        [Fact]
        public void J31_J32_a_checklist_is_filled_in_with_a_defect_for_a_failed_item_saved_and_cleared()
        {
            using var job = Inspector("101");
            // Marking item 2 as Fail and answering Yes opens the defect form for that item.
            job.Do("tap Module QA checklist", "tap Module QA checklist", "type Remarks north wall checked", "item 2 Fail", "answer Yes");
            job.Do("pick Defect Type Crack", "pick Defect Type Description Hairline crack", "pick Assign to Wei Tan", "type Comment tape lifting", "tap Submit", "answer Yes");
            var page = job.Do("answer OK");
            // After the defect is submitted, the failed item's comment refers to the new defect.
            Assert.Contains("#2 Joints taped | [Pass] | [Fail] | [N/A] | enter comment: \"Kindly refer Defect Track: ", page);
            // Answering No to the save prompt stores nothing, as the next read shows.
            job.Do("item 3 N/A", "type #1 enter comment plumb within 2 mm", "tap SAVE", "answer No");
            Assert.All(Values(job, 51, 501), v => Assert.Equal("/", v));
            Assert.Contains("WIP(1)", job.Do("tap SAVE", "answer Yes", "answer OK"));
            var values = Values(job, 51, 501);
            // Index 1 is left out because its comment holds the defect number, which is only known
            // at run time.
            Assert.Equal(new[] { "Pass/plumb within 2 mm", "N/A/", "/" }, new[] { values[0], values[2], values[3] });
            Assert.StartsWith("Fail/Kindly refer Defect Track: ", values[1]);
            Assert.Equal(3, Status(job, 101, 501));
            // The defect number is the text after ": " in the failed item's comment.
            var number = values[1].Split(": ")[1];
            Assert.Contains("DEFECT #" + number + " | Defect Type: Crack", job.Do("tap DEFECTS", "tap WIP(2)"));

            page = job.Do("tap CHECKLISTS", "tap WIP(1)", "tap Module QA checklist", "tap Module QA checklist");
            Assert.Contains("Remarks\n: \"north wall checked\"", page);
            Assert.Contains("#1 Walls plumb | [Pass] | [Fail] | [N/A] | enter comment: \"plumb within 2 mm\"", page);
            // Clearing all returns the checklist to open and erases every stored value.
            Assert.Contains("OPEN(2)", job.Do("tap CLEAR ALL", "answer Yes", "answer OK"));
            Assert.All(Values(job, 51, 501), v => Assert.Equal("/", v));
        }

        [Fact]
        public void J31_a_delivered_modules_checklist_is_not_changed()
        {
            using var job = new JobHarness("manager");
            // The manager opens a checklist of a module that has already been delivered.
            job.Do("pick Select Project Tower B", "tap CHECKLIST", "type Enter WO 201", "tap Module QA checklist", "item 1 Fail", "answer No");
            foreach (var button in new[] { "SAVE", "SUBMIT", "CLEAR ALL" })
                Assert.Contains("!! Error: The Selected module is already delivered [OK]", job.Do("tap " + button));
            Assert.All(Values(job, 51, 505), v => Assert.Equal("/", v));
            // The stored status stays at 2, so the earlier Fail mark was never saved.
            Assert.Equal(2, Status(job, 201, 505));
        }

        [Fact]
        public void J33_checklist_photos_are_kept_and_shown()
        {
            using var job = Inspector("101");
            var attachments = Checklists(job);
            job.Do("tap Pre-delivery checklist", "tap Pre-delivery checklist", "tap icon_camera1");
            Assert.Empty(attachments.GetChecklistRelationshipAttachmentAsync(52, 502).Result.ResponseData);
            var photo = Path.Combine(job.Data, "photo.png");
            // The photo file is written from embedded Base64 bytes into the harness data folder.
            File.WriteAllBytes(photo, System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGM4YWQEAALyAS2saifrAAAAAElFTkSuQmCC"));
            Assert.Contains("!! : Value updated successfully.", job.Do("photo " + photo, "tap icon_camera1"));
            var saved = Assert.Single(attachments.GetChecklistRelationshipAttachmentAsync(52, 502).Result.ResponseData);
            // The stored attachment has type _2, and its value is the file's bytes in Base64.
            Assert.Equal((ChecklistRelationshipAttachmentModelType._2, System.Convert.ToBase64String(File.ReadAllBytes(photo))), (saved.Type, saved.Value));
            Assert.Contains("#1 ", job.Do("answer OK", "tap icon_picture1"));
            job.Do("item 1");
            Assert.IsType<Views.ImageViewer>(job.Phone.Page);
        }

        [Fact]
        public void J34_a_submitted_checklist_is_closed_with_a_signature_shown_and_reported()
        {
            using var job = Inspector("101");
            var page = job.Do("tap Module QA checklist", "item 2 N/A", "tap SUBMIT", "answer Yes", "answer OK");
            // Submitting with item 2 set to N/A shows a read-only summary of the items and the
            // submitter.
            Assert.Contains("#1 Walls plumb | Comment :   | Pass\n#2 Joints taped | Comment :   | N/A\n#3 No visible cracks | Comment :   | Pass\nSubmitted by: Raj Kumar", page);
            // Submitting the sign-off with an empty signature pad keeps the checklist at status 3.
            Assert.Contains("signature pad: 0 strokes", job.Do("tap Click to Sign Off", "tap Submit"));
            Assert.Equal(3, Status(job, 101, 501));
            // Only after drawing a signature does the submit close the checklist, moving it from 3
            // to 5.
            Assert.Contains("!! : Value updated successfully.", job.Do("sign", "tap Submit"));
            Assert.Equal(5, Status(job, 101, 501));
            Assert.StartsWith("iVBOR", Values(job, 51, 501).Last()); // the sign-off item holds the signature (PNG)

            page = job.Do("answer OK", "tap CLOSED(1)", "tap Module QA checklist", "tap Module QA checklist");
            Assert.Contains("QAQC Cert: 1", page);
            // The submitted date is compared with today's date in dd/MM/yyyy form.
            Assert.Contains("Submitted On: " + System.DateTime.Now.ToString("dd/MM/yyyy"), page);
            Assert.Contains("[Signature(Image)]", page);
            job.Do("tap Signature(Image)");
            Assert.IsType<Views.ImageViewer>(job.Phone.Page);
            job.Do("back", "tap ic_download");
            // The download button opens exactly one URL: the report viewer's PDF export for this
            // module and certificate number.
            Assert.Equal(job.Url + "/ReportViewer/Home?ReportID=31&Project=Tower A&Module=A-L3-01&QAQC_Number=1&exporttopdf=true", Assert.Single(job.Phone.Opened));
        }
    }
}
