/*
 * Drives the app through a JobHarness with scripted steps such as tap, type, answer, pick, scan,
 * push and quit, then checks the rendered screen text, the app object's stored state and server
 * data read back through generated API clients. Each test builds its own harness in a using block,
 * so nothing carries over between tests. A harness built with a user name goes straight to screens
 * behind the login, while a bare one taps through the login screen or calls LogIn. Rows reduces a
 * screen to its list labels, and Notifications queries the server for a person's notifications.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using GARVOLIX.Clients;
using GARVOLIX.Resources;
using Plugin.Multilingual;
using Xunit;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>Sign-in and settings jobs (J1-J4, J55-J60, J63, J64) from the program's start against the API stand-in.</summary>
    public class SignInAndSettingsTests
    {
        /// <summary>
        /// With Multiline, ^ and $ match per line, so each line starting with "#&lt;digits&gt; "
        /// gives the text up to the first " | ", trimmed; for example "#1 Gypsum board | 16 | pcs"
        /// yields "Gypsum board". Trim also strips a trailing \r left by Windows line endings.
        /// </summary>
        static string[] Rows(string screen) => Regex.Matches(screen, @"^#\d+ (.*)$", RegexOptions.Multiline).Select(m => m.Groups[1].Value.Split(" | ")[0].Trim()).ToArray();

        /// <summary>
        /// Uses a fresh PersonnelClient against job.Url to read the first page of up to 50
        /// notifications, blocking on Result so the caller sees the server state after its UI
        /// steps.
        /// </summary>
        static GARVOLIX.NotificationMessageModel[] Notifications(JobHarness job, int personnelId) =>
            new PersonnelClient(new HttpClient()) { BaseUrl = job.Url }.GetPersonnelNotificationsByIdAsync(
                new NotificationMessageRequest { PersonnelId = personnelId, PageNumber = 1, PageSize = 50 }).Result.ResponseData.ToArray();

        [Fact]
        public void J1_login_refuses_an_empty_user_name_and_a_wrong_password_then_opens_home()
        {
            using var job = new JobHarness();
            // Tapping Login with nothing typed gives the empty user name error, and each error
            // dialog must be answered before the next input is taken.
            Assert.Contains("!! Error: Username must not be empty.", job.Do("tap Login"));
            // The password is one character short, so the next tap reaches the credential check
            // rather than the empty-field check.
            job.Do("answer OK", "type Username worker", "type Password worker12");
            Assert.Contains("!! Error: The user name or password is incorrect.", job.Do("tap Login"));
            Assert.Contains("== Wei Tan ==", job.Do("answer OK", "type Password worker123", "tap Login"));
            // The login stores the user id and the user type on the app object as strings.
            Assert.Equal(("11", "1"), (job.App.UserId, job.App.UserType));
        }

        [Fact]
        public void J2_badge_login_refuses_an_unknown_code_and_accepts_a_seeded_badge()
        {
            using var job = new JobHarness();
            // A code that matches no personnel is refused with an error dialog.
            Assert.Contains("!! Error: This personnel code is not known.", job.Do("tap Scan to Login", "scan " + job.Code("P-9999")));
            // A seeded badge logs in without typing credentials and sets user type 4.
            Assert.Contains("== Ahmad Ismail ==", job.Do("answer OK", "tap Scan to Login", "scan " + job.Code("P-0014")));
            Assert.Equal("4", job.App.UserType);
        }

        [Fact]
        public void J3_J4_a_restart_keeps_the_login_and_the_chosen_project()
        {
            using var job = new JobHarness("worker");
            // Module tiles stay closed until a project is chosen.
            Assert.Contains("!! : Please select a project to continue", job.Do("tap DEFECT TRACK"));
            job.Do("answer OK", "pick Select Project Tower B", "quit");
            // Start relaunches after quit on the same harness, so the login and the project pick
            // must have been persisted rather than held only in memory.
            var home = job.Start();
            Assert.Contains("== Wei Tan ==", home);
            Assert.Contains("Select Project: <Tower B>", home);
            Assert.Equal("Tower B", job.App.SelectedProject.Name);
        }

        /// <summary>
        /// Each row gives the role, the expected tile order, the project choices and whether
        /// settings shows the manager's buttons.
        /// </summary>
        [Theory]
        [InlineData("worker", "WORKSTATION, DEFECT TRACK, DASHBOARD", "Tower A, Tower B, Tower C", false)]
        [InlineData("manager", "WORKSTATION, CHECKLIST, DEFECT TRACK, DASHBOARD, DELIVERY ORDER", "Tower A, Tower B, Tower C", true)]
        [InlineData("inspector", "CHECKLIST, DASHBOARD", "Tower A", false)]
        [InlineData("maincon", "WORKSTATION, CHECKLIST, DEFECT TRACK, DASHBOARD, DELIVERY ORDER", "Tower A, Tower B", true)]
        public void Home_shows_the_modules_and_projects_of_the_role_and_settings_the_managers_buttons(string user, string tiles, string projects, bool manager)
        {
            using var job = new JobHarness();
            var home = job.LogIn(user);
            // Equal on the joined labels checks the tile order as well as the set.
            Assert.Equal(tiles, string.Join(", ", Rows(home)));
            // The project picker renders its choices as "of {...}".
            Assert.Contains("of {" + projects + "}", home);
            // Only manager roles show the defect type management button in settings.
            Assert.Equal(manager, job.Do("tap gear").Contains("[DEFECT TYPE MANAGEMENT]"));
        }

        [Fact]
        public void J55_notifications_list_newest_first_mark_read_on_tap_and_reload_on_pull()
        {
            using var job = new JobHarness("worker");
            // Newest first puts "Defect assigned" above "Step completed".
            Assert.Equal(new[] { "Defect assigned", "Step completed" }, Rows(job.Do("tap bell")));
            job.Do("item 1");
            // Opening the first item marks notification 9002 read on the server for personnel 11,
            // the worker's id.
            Assert.True(Notifications(job, 11).Single(n => n.ID == 9002).IS_READ);
            Assert.Equal(2, Rows(job.Do("pull")).Length); // a pull reloads the first page; the empty next page adds nothing
        }

        [Fact]
        public void J56_J63_a_push_shows_as_an_alert_while_logged_in_and_logout_asks_first()
        {
            using var job = new JobHarness("worker");
            // While logged in, a push appears as a dialog with its title, message and an OK
            // button.
            Assert.Contains("!! Step completed: Wall framing is done. [OK]", job.Do("push Step completed|Wall framing is done."));
            job.Do("answer OK", "tap gear", "tap Logout");
            // Cancel on the logout confirmation keeps the settings page.
            Assert.Contains("== Settings ==", job.Do("answer Cancel"));
            var login = job.Do("tap Logout", "answer OK");
            Assert.Contains("[Scan to Login]", login);
            // Confirming logout clears the stored token.
            Assert.Null(job.App.UserToken);
            Assert.Empty(job.Phone.Dialogs);
            job.Do("push Step completed|Nobody sees this.");
            // After logout a push opens no dialog.
            Assert.Empty(job.Phone.Dialogs);
        }

        [Fact]
        public void J57_ending_a_step_notifies_the_next_steps_personnel_through_the_notification_address_in_settings()
        {
            using var job = new JobHarness("worker");
            job.Do("tap WORKSTATION", "type Enter WO 301", "tap step_start", "tap OK", "tap step_stop", "tap OK", "answer Yes");
            // The notification arrives asynchronously, so this polls up to 50 times at 100 ms,
            // about five seconds, for personnel 13 before asserting.
            for (var i = 0; i < 50 && Notifications(job, 13).Length == 0; i++) Thread.Sleep(100);
            Assert.Equal("Wall framing", Notifications(job, 13).Single().CURRENT_STEP_NAME);
        }

        [Fact]
        public void J58_J59_an_empty_server_address_stops_the_login_and_reset_restores_the_default_addresses()
        {
            using var job = new JobHarness();
            // The label is followed only by a space, so an empty server address is typed and the
            // login has nowhere to go.
            job.Do("tap gear", "type https://server.com:80/api ", "back", "type Username worker", "type Password worker123");
            Assert.Contains("!! Cannot reach the server.", job.Do("tap Login"));
            job.Do("answer OK", "tap gear", "type https://server.com:80/api " + job.Url, "back");
            job.LogIn("worker");
            // The report viewer base is derived from the server address: job.Url plus
            // "/ReportViewer/Home".
            Assert.Equal(job.Url + "/ReportViewer/Home", job.App.ReportViewerBaseUrl);
            var settings = job.Do("tap gear", "tap Reset to Default");
            Assert.Contains("\"https://203.0.113.10/MobileWebApi\"", settings);
            // Reset also puts the notification address back to the helper's default.
            Assert.Equal(Helpers.NotificationUrls.AlarmApiBaseUrl, job.App.NotificationBaseUrl);
        }

        [Fact]
        public void J60_a_language_change_takes_that_culture_goes_home_and_falls_back_to_english()
        {
            using var job = new JobHarness("worker");
            // Picking Malay shows a confirmation, and OK returns to home.
            Assert.Contains("!! Language changed:", job.Do("tap gear", "pick Select Language Malay"));
            Assert.Contains("== Wei Tan ==", job.Do("answer OK"));
            Assert.Equal("ms", CrossMultilingual.Current.CurrentCultureInfo.Name);
            job.Do("quit");
            job.Start();
            // The culture is still "ms" after a restart, so the choice is persisted.
            Assert.Equal("ms", AppResources.Culture.Name);
            // The Logout label still reads in English, so texts without a Malay entry fall back to
            // English.
            Assert.Contains("[Logout]", job.Do("tap gear"));
        }

        [Fact]
        public void J64_a_failed_work_order_scan_leads_to_phone_support()
        {
            using var job = new JobHarness("worker");
            Assert.Contains("!! Error: Work order wo999 is not known.", job.Do("tap WORKSTATION", "tap Scan", "scan " + job.Code("999")));
            // Answering the work order error opens the Contact Us page.
            Assert.Contains("== Contact Us ==", job.Do("answer OK"));
            job.Do("tap +65 5550 0100");
            // Tapping the number opens a tel: URI, which the phone records in Opened.
            Assert.Equal(new[] { "tel:+65 5550 0100" }, job.Phone.Opened);
        }
    }
}
