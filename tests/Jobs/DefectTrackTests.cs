/*
 * Drives the defect screens end to end through scripted phone actions and checks two things: the
 * text each screen shows and what the in-process API then holds. Each test builds its own harness
 * and disposes it through using, so every test starts from the same fresh seed. The static helpers
 * make a new IssueClient against the harness URL on every call and block on Result, so a read
 * always reflects what the preceding UI actions stored. Draft seeds a draft through the API
 * instead of the UI, for tests that only need an existing draft.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using GARVOLIX.Clients;
using Xunit;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>Defect track (J35-J42) and defect types (J61-J62), on the seeded defects of Tower A
    /// (A-L3-01: #1 assigned to Wei Tan, #2 resolved, both reported by Mei Lim) and Tower C (defects of every status; C-L2-01 delivered).</summary>
    public class DefectTrackTests
    {
        static IssueClient Issues(JobHarness job) => new IssueClient(new HttpClient()) { BaseUrl = job.Url };
        /// <summary>
        /// Issue and Logs make the same GetIssueById2Async call and keep different parts of the
        /// response, so a test that needs both asks the API twice.
        /// </summary>
        static IssueModel Issue(JobHarness job, int id) => Issues(job).GetIssueById2Async(id, 12).Result.ResponseData.IssueDetails;
        static IssueLogModel[] Logs(JobHarness job, int id) => Issues(job).GetIssueById2Async(id, 12).Result.ResponseData.Logs.ToArray();
        static IssueModel[] OnModule(JobHarness job, int run) => Issues(job).GetIssuesByBatchRunIdAsync(run, 12, false, 2).Result.ResponseData.ToArray();
        /// <summary>
        /// Downloads the attachment by joining the harness URL with the log's relative content URL
        /// and encodes it as Base64, so it compares directly with Bytes of the local file the phone
        /// uploaded.
        /// </summary>
        static string Content(JobHarness job, IssueLogModel log) => Convert.ToBase64String(new HttpClient().GetByteArrayAsync(job.Url + log.ContentDetail.ContentUrl).Result);
        static string Bytes(string file) => Convert.ToBase64String(File.ReadAllBytes(file));
        /// <summary>
        /// Returns the project's type names, adding "+" to those whose IsSelected is true; a null
        /// flag counts as unselected. For example, Tower A after J62 yields Crack+, Misalignment,
        /// Water leak+.
        /// </summary>
        static string[] Types(JobHarness job, int project) => Issues(job).GetIssueTypesAsync(project).Result.ResponseData.Select(t => t.Name + (t.IsSelected == true ? "+" : "")).ToArray();

        /// <summary>
        /// Creates the defect directly with status _6, which the tests treat as the draft status
        /// because DRAFT counts and the draft filter both use it, and returns its new id for the
        /// later assertions.
        /// </summary>
        static int Draft(JobHarness job, int run, string notes) => Issues(job).AddIssueAsync(new IssueRequest
        {
            Name = "Crack", Notes = notes, IssueTypeId = 1, IssueTypeDescriptionId = 11, TargetItemId = run, AssignedPersonnelId = 11, CreatedById = 12, Status = IssueRequestStatus._6
        }).Result.ResponseData.Id.Value;

        [Fact]
        public void J35_a_defect_is_recorded_with_a_photo_as_a_draft_or_submitted_but_not_without_a_type()
        {
            using var job = new JobHarness("manager");
            job.Do("pick Select Project Tower A", "tap DEFECT TRACK", "tap Add Defect");
            // Saving before any type is chosen raises the error dialog, and the dialog's OK must
            // be answered before the form can be filled in.
            Assert.Contains("!! Error: Please select a defect type [OK]", job.Do("tap Save", "answer Yes"));
            var photo = job.Code("photo");
            job.Do("answer OK", "pick Defect Type Crack", "pick Defect Type Description Wide crack", "pick Module A-L3-01", "wait", "pick Assign to Wei Tan",
                "type Comment crack over window", "photo " + photo, "tap plus", "answer Take New Image");
            // The photo goes through the plus button and the Take New Image choice, so Save
            // uploads it with the draft.
            Assert.Contains("!! : Value updated successfully.", job.Do("tap Save", "answer Yes"));
            Assert.Contains("[Add Defect]", job.Do("answer OK"));
            // Single relies on the seed having no draft on WO 101, whose page is A-L3-01, so the
            // only _6 defect there is the one just saved.
            var draft = OnModule(job, 101).Single(i => i.IssueStatus == IssueModelIssueStatus._6);
            var type = Issues(job).GetIssueById2Async(draft.Id.Value, 12).Result.ResponseData.IssueTypeDetails;
            Assert.Equal(("crack over window", "Crack", "Wide crack", 11), (draft.Description, type.Name, type.IssueTypeDescription, draft.AssignedPersonnelId));
            // The photo is found as the only log with a ContentDetail, and its downloaded bytes
            // must equal the file's bytes.
            Assert.Equal(Bytes(photo), Content(job, Logs(job, draft.Id.Value).Single(l => l.ContentDetail != null)));

            // Submit on a new defect skips the draft state entirely, which the next lines check
            // from the screen and from the API.
            job.Do("type Enter WO 102", "tap plus", "wait", "pick Defect Type Misalignment", "pick Defect Type Description Door frame out of line", "pick Assign to Wei Tan", "tap Submit", "answer Yes");
            Assert.Contains("A-L2-01\nDRAFT(0)\nWIP(1)", job.Do("answer OK"));
            // _3 is the status that the WIP count reflects, and 11 is the same assignee id the
            // Assign-to choice produced above.
            Assert.Equal((IssueModelIssueStatus._3, "Misalignment", 11), OnModule(job, 102).Select(i => (i.IssueStatus.Value, i.Name, i.AssignedPersonnelId.Value)).Single());
        }

        [Fact]
        public void J36_a_draft_is_continued_and_submitted_or_deleted_after_a_confirmation()
        {
            using var job = new JobHarness("manager");
            var kept = Draft(job, 101, "left of the door");
            var dropped = Draft(job, 101, "right of the door");
            job.Do("pick Select Project Tower A", "tap DEFECT TRACK", "type Enter WO 101");
            // Item 1 in the DRAFT(2) list is the first draft created, the one with the note left
            // of the door.
            var form = job.Do("tap DRAFT(2)", "item 1", "wait");
            // The form comes back with the type and description that the API draft was created
            // with, each shown as the current selection of its picker.
            Assert.Contains("Select: <Crack> of {Crack, Misalignment}\nDefect Type Description\nSelect: <Hairline crack>", form);
            Assert.Contains("Comment\n: \"left of the door\"\nAssign to\nSelect: <Wei Tan>", form);
            job.Do("type Comment left of the door, 2 mm", "tap Submit", "answer Yes", "answer OK");
            // Editing the comment before submitting is saved together with the move from draft to
            // status _3.
            Assert.Equal((IssueModelIssueStatus._3, "left of the door, 2 mm"), (Issue(job, kept).IssueStatus.Value, Issue(job, kept).Description));

            Assert.Contains("!! : Are you sure you want to delete this record?", job.Do("tap DRAFT(1)", "item 1 ic_delete"));
            Assert.Contains("DRAFT(1)", job.Do("answer Cancel"));
            // After the delete, WIP(2) counts the seeded WIP defect plus the draft submitted
            // above.
            Assert.Contains("DRAFT(0)\nWIP(2)", job.Do("item 1 ic_delete", "answer OK"));
            Assert.DoesNotContain(OnModule(job, 101), i => i.Id == dropped);
        }

        [Fact]
        public void J37_a_modules_defects_open_by_work_order_typed_or_scanned_when_it_is_of_the_project()
        {
            using var job = new JobHarness("manager");
            job.Do("pick Select Project Tower A", "quit");
            // Start reuses the data directory without picking a project, so the page depends on
            // the login and project saved before the restart.
            job.Start(); // opened again later: the saved login and project
            job.Do("tap DEFECT TRACK");
            // The code holds a module name rather than a work order number, so the scan is
            // rejected before any project check.
            Assert.Contains("!! Error: Scanned value should be numeric", job.Do("tap Scan", "scan " + job.Code("A-L3-01")));
            // WO 201 is numeric but belongs to another project, which a typed entry must also
            // fail.
            Assert.Contains("!! Error: Scanned Work Order does not belong to selected project", job.Do("answer OK", "type Enter WO 201"));
            var page = job.Do("answer OK", "tap Scan", "scan " + job.Code("101"));
            Assert.Contains("A-L3-01\nDRAFT(0)\nWIP(1)\nCOMPLETED(1)\nCLOSED(0)", page);
            Assert.Contains("#1 DEFECT #2 | Defect Type: Frame out of line", job.Do("tap COMPLETED(1)"));
        }

        [Fact]
        public void J38_defects_are_reviewed_by_status_wip_age_and_module()
        {
            using var job = new JobHarness("manager");
            // Defect track refuses to open until a project is picked.
            Assert.Contains("!! : Please select a project to continue", job.Do("tap DEFECT TRACK"));
            job.Do("answer OK", "pick Select Project Tower C", "tap DEFECT TRACK");
            Assert.Contains("[DRAFT (1)]\n[WIP (3)]\n[COMPLETED (2)]\n[CLOSED (3)]", job.Do("tap Review Defect Track (8)"));
            Assert.Contains("WIP\n#1 [C-L3-01 (3)]", job.Do("tap WIP (3)"));
            Assert.Contains("C-L3-01\nDRAFT(0)\nWIP(3)\nCOMPLETED(0)\nCLOSED(0)\n#1 DEFECT #1 | Defect Type: Crack\n#2 DEFECT #2 | Defect Type: Crack\n#3 DEFECT #3 | Defect Type: Water leak", job.Do("tap C-L3-01 (3)"));
            // The age buckets filter the WIP list: C-L3-01's three defects fall in the
            // over-30-days bucket, and the under-7-days bucket has none.
            Assert.Contains("WIP (>30 Days)\n#1 [C-L3-01 (3)]", job.Do("back", "back", "tap > 30 DAYS"));
            Assert.DoesNotContain("#1", job.Do("back", "tap < 7 DAYS"));
            // The module view lists each module with its defect count across statuses.
            Assert.Contains("#1 [C-L3-01 (3)]\n#2 [C-L2-01 (2)]\n#3 [C-L2-02 (2)]\n#4 [C-L3-02 (1)]", job.Do("back", "tap MODULE"));
            Assert.Contains("C-L2-02\nDRAFT(0)\nWIP(0)\nCOMPLETED(0)\nCLOSED(2)", job.Do("tap C-L2-02 (2)"));
        }

        [Fact]
        public void J39_my_defects_are_those_i_must_solve_or_approve()
        {
            using var job = new JobHarness("worker");
            job.Do("pick Select Project Tower A");
            // The worker, as assignee, sees the WIP defect as their own action and the completed
            // one as well.
            Assert.Contains("[WIP [My Action] (1)]\n[COMPLETED (1)]", job.Do("tap DEFECT TRACK"));
            Assert.DoesNotContain("#1", job.Do("tap < 7 DAYS"));
            Assert.Contains("WIP (>30 Days)\n#1 [A-L3-01 (1)]", job.Do("back", "tap > 30 DAYS"));
            Assert.Contains("#1 [A-L3-01 (1)]", job.Do("back", "tap MODULE"));
            Assert.Contains("WIP(1)\nCOMPLETED(1)\nCLOSED(0)\n#1 DEFECT #1 | Defect Type: Crack near door", job.Do("tap A-L3-01 (1)"));

            // Logging out and back in as the manager on the same phone shows the manager's view of
            // the same seed.
            job.Do("tap gear", "tap Logout", "answer OK");
            job.LogIn("manager");
            Assert.Contains("[My Actions (1)]", job.Do("pick Select Project Tower A", "tap DEFECT TRACK"));
            // For the manager the only pending action is approving the completed defect, so WIP is
            // 0.
            Assert.Contains("[WIP (0)]\n[COMPLETED (1)]", job.Do("tap My Actions (1)"));
            // The heading is matched exactly as the page spells it.
            Assert.Contains("COMPELETED\n#1 [A-L3-01 (1)]", job.Do("tap COMPLETED (1)"));
            Assert.Contains("#1 DEFECT #2 | Defect Type: Frame out of line", job.Do("tap A-L3-01 (1)"));
        }

        [Fact]
        public void J40_the_assignee_submits_a_solution_with_a_photo_and_a_comment_once_confirmed()
        {
            using var job = new JobHarness("worker");
            job.Do("pick Select Project Tower A", "tap DEFECT TRACK", "tap WIP [My Action] (1)", "tap A-L3-01 (1)");
            var photo = job.Code("solution");
            var page = job.Do("item 1", "photo " + photo, "tap plus", "answer Take New Image", "type Comment filled and sanded");
            Assert.Contains("DEFECT #1\nModule: A-L3-01", page);
            Assert.Contains("Assigned to: Wei Tan\nAttach Images\n#1", page);
            Assert.Contains("!! : Are you sure you want to submit?", job.Do("tap Submit"));
            // Answering No leaves the defect in WIP, which the API read confirms.
            job.Do("answer No");
            Assert.Equal(IssueModelIssueStatus._3, Issue(job, 7001).IssueStatus);
            Assert.Contains("WIP(0)\nCOMPLETED(2)", job.Do("tap Submit", "answer Yes", "answer OK"));
            Assert.Equal(IssueModelIssueStatus._4, Issue(job, 7001).IssueStatus);
            var logs = Logs(job, 7001);
            // Among the defect's logs exactly one has no attachment; it carries the typed comment
            // and the assignee id 11.
            Assert.Equal(("filled and sanded", 11), logs.Where(l => l.ContentDetail == null).Select(l => (l.Notes, l.PersonnelId.Value)).Single());
            Assert.Equal(Bytes(photo), Content(job, logs.Single(l => l.ContentDetail != null)));
        }

        [Fact]
        public void J41_J42_a_solution_is_rejected_or_approved_with_a_signature_and_the_closed_defects_report_and_log_images_open()
        {
            using var job = new JobHarness("manager");
            job.Do("pick Select Project Tower A", "tap DEFECT TRACK", "type Enter WO 101", "tap COMPLETED(1)");
            // Opening the completed defect shows the assignee's completion record with its
            // comment.
            Assert.Contains("#1 Completed on 02/06/2025 03:00:00 PM | Completed By Wei Tan | Comment | Frame refixed\n", job.Do("item 1"));
            // Reject followed by Submit opens the signature pad rather than saving, and an empty
            // pad keeps the defect completed.
            Assert.Contains("signature pad: 0 strokes", job.Do("type Comment still 3 mm out", "tap REJECT", "answer Yes", "tap Submit"));
            Assert.Equal(IssueModelIssueStatus._4, Issue(job, 7002).IssueStatus);
            Assert.Contains("WIP(2)\nCOMPLETED(0)", job.Do("sign", "tap Submit", "answer OK"));
            // A signed rejection writes logs of update type _8: the first holds the reject comment
            // and the second holds the signature image.
            var rejection = Logs(job, 7002).Where(l => l.IssueLogUpdateType == IssueLogModelIssueLogUpdateType._8).ToArray();
            Assert.Equal((IssueModelIssueStatus._3, "still 3 mm out"), (Issue(job, 7002).IssueStatus.Value, rejection[0].Notes));
            Assert.StartsWith("iVBOR", Content(job, rejection[1]));

            job.Do("back", "back", "pick Select Project Tower C", "tap DEFECT TRACK", "type Enter WO 303", "tap COMPLETED(1)", "item 1");
            // A module that is already delivered blocks approval of its defect.
            Assert.Contains("!! Error: The Selected module is already delivered", job.Do("tap APPROVE"));
            job.Do("answer OK", "back", "back", "type Enter WO 302", "tap COMPLETED(1)", "item 1", "tap APPROVE", "answer Yes", "sign", "tap Submit");
            Assert.Contains("COMPLETED(0)\nCLOSED(1)", job.Do("answer OK"));
            Assert.Equal(IssueModelIssueStatus._5, Issue(job, 7305).IssueStatus);

            // The download icon does not fetch anything itself; it opens a report URL that the
            // next assertion reads back from the screen.
            var closed = job.Do("tap CLOSED(1)", "item 1", "tap ic_download");
            Assert.Contains("#1 Approved on ", closed);
            // The address is built from the ReportViewer setting that the harness writes at login,
            // with the project and module names passed as query values.
            Assert.Contains($"opened: {job.Url}/ReportViewer/Home?ReportID=38&Project=Tower C&Module=C-L3-02&Issue_ID=1&exporttopdf=true", closed);
            Assert.Contains("-- popup --\n  Defect Images\n  #2", job.Do("item 1 Images"));
            // The image popup's view model is read from the popup stack to compare its URL, which
            // the screen text does not show.
            var image = ((ViewModels.DefectTrack.DefectLogImagesViewModel)Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Single().BindingContext).Images.Single();
            Assert.Equal(job.Url + Logs(job, 7305).Single(l => l.ContentDetail != null).ContentDetail.ContentUrl, image.ImageUrl);
        }

        [Fact]
        public void J61_defect_types_and_their_descriptions_are_added_renamed_and_deleted_but_not_unnamed()
        {
            using var job = new JobHarness("manager");
            // A prompt of only spaces adds no type, as the unchanged list shows.
            job.Do("tap gear", "tap DEFECT TYPE MANAGEMENT", "tap plus", "prompt  ");
            Assert.Equal(new[] { "Crack", "Misalignment", "Water leak" }, Types(job, 0));
            // The new type becomes item 4 and is renamed at once through its edit icon.
            job.Do("tap plus", "prompt Spalling", "answer OK", "item 4 icon_edit1", "type FieldEntry Concrete spalling", "tap Submit");
            Assert.Contains("#4 Concrete spalling | [icon_edit1] | [ic_delete]", job.Do("answer OK"));
            // Item 1 opens Crack's descriptions: one is added, and the first is renamed.
            job.Do("item 1", "tap plus", "prompt Diagonal crack", "answer OK", "item 1 icon_edit1", "type FieldEntry Hairline crack < 1 mm", "tap Submit", "answer OK");
            // Answering No to the delete keeps all three descriptions.
            Assert.Contains("#1 Hairline crack < 1 mm | [icon_edit1] | [ic_delete]\n#2 Wide crack | [icon_edit1] | [ic_delete]\n#3 Diagonal crack", job.Do("item 2 ic_delete", "answer No"));
            Assert.DoesNotContain("Wide crack", job.Do("item 2 ic_delete", "answer Yes"));
            Assert.Equal(new[] { "Hairline crack < 1 mm", "Diagonal crack" }, Issues(job).GetIssueTypeDescriptionsAsync(1).Result.ResponseData.Select(d => d.Name));
            // Back returns to the type list, where item 3 is Water leak.
            job.Do("back", "item 3 ic_delete", "answer Yes");
            // Project 0 lists every type with no "+", so the list reflects only the add, rename
            // and delete above.
            Assert.Equal(new[] { "Crack", "Misalignment", "Concrete spalling" }, Types(job, 0));
        }

        [Fact]
        public void J62_defect_types_are_mapped_to_a_chosen_project_one_by_one_or_all()
        {
            using var job = new JobHarness("manager");
            // Submitting before a project is picked fails with an error.
            Assert.Contains("!! Error: Please select a project", job.Do("tap gear", "tap PROJECT DEFECT TYPE", "tap Submit"));
            var page = job.Do("answer OK", "pick Select Tower A");
            // Tower A starts with Crack and Misalignment mapped and Select All unticked.
            Assert.Contains("Select All\n[ ] \n#1 [x]  | Crack\n#2 [x]  | Misalignment\n#3 [ ]  | Water leak", page);
            // Each toggle flips one row, so Water leak is added and Misalignment removed.
            job.Do("toggle Water leak", "toggle Misalignment", "tap Submit", "answer OK");
            Assert.Equal(new[] { "Crack+", "Misalignment", "Water leak+" }, Types(job, 1));
            // Select All ticks every row for Tower B, and the Submit below maps all three types.
            Assert.Contains("[x] \n#1 [x]  | Crack\n#2 [x]  | Misalignment\n#3 [x]  | Water leak", job.Do("pick Select Tower B", "toggle Select All"));
            job.Do("tap Submit", "answer OK");
            Assert.Equal(new[] { "Crack+", "Misalignment+", "Water leak+" }, Types(job, 2));
        }
    }
}
