/*
 * Runs the delivery order screens against the seeded Tower B orders as the manager, who creates
 * and updates orders, or as the main contractor, who receives orders and requests modules. Open
 * starts each test on the delivery order page of Tower B and then runs the test's first actions.
 * The static helpers read orders back through a fresh SaleOrderClient against the harness URL,
 * always for sales order 2, which they treat as Tower B. Order statuses are compared as integers:
 * 1 after a draft save, 2 after submission and 3 after the receiver closes.
 */
using System;
using System.Linq;
using System.Net.Http;
using GARVOLIX.Clients;
using Xunit;

namespace GARVOLIX.Tests.Jobs
{
    /// <summary>
    /// Delivery orders (J43-J50) on Tower B's seeded modules B-L4-01..04 (requested for delivery), the draft DO-8401
    /// (B-L4-03), the submitted DO-8402 (B-L4-04) and the closed DO-8001 (B-L3-01); B-L4-02 has an open checklist.
    /// </summary>
    public class DeliveryOrderTests
    {
        static SaleOrderClient Orders(JobHarness job) => new SaleOrderClient(new HttpClient()) { BaseUrl = job.Url };
        static DeliveryOrderModel Order(JobHarness job, int id) => Orders(job).GetDeliveryOrderByIdAsync(2, id, 12).Result.ResponseData;
        static DeliveryOrderModel[] OrdersOfTowerB(JobHarness job) => Orders(job).GetDeliveryOrdersBySalesOrderIdAsync(2, 12).Result.ResponseData.ToArray();
        /// <summary>
        /// Batch run ids of the attached modules, in the order the API returns them.
        /// </summary>
        static int?[] Modules(DeliveryOrderModel order) => order.AttachedBatchRuns.Select(m => m.BatchRunId).ToArray();

        /// <summary>
        /// The caller owns the returned harness and disposes it through using.
        /// </summary>
        static JobHarness Open(string user, params string[] actions)
        {
            var job = new JobHarness(user);
            job.Do("pick Select Project Tower B", "tap DELIVERY ORDER");
            job.Do(actions);
            return job;
        }

        [Fact]
        public void J43_a_manager_submits_a_new_order_only_with_a_receiver_and_modules_that_are_in_no_other_order()
        {
            using var job = Open("manager", "tap plus");
            Assert.Contains("!! Error: Please select a main contractor", job.Do("tap SUBMIT to Receiver", "answer Yes"));
            // The receiver is checked before the modules, so each error only appears once the
            // earlier field is filled.
            Assert.Contains("!! Error: Please attach at-least one module", job.Do("answer OK", "pick ATTN Ahmad Ismail", "tap SUBMIT to Receiver", "answer Yes"));
            var popup = job.Do("answer OK", "tap plus");
            // Line breaks are removed because the popup text can contain carriage returns.
            Assert.Contains("#1 B-L3-01 | DO-8001\n  #2 B-L4-01 | Requested Delivery Date :  01/03/2027", popup.Replace("\r", ""));
            Assert.Contains("#4 B-L4-03 | DO-8401", popup);
            var page = job.Do("item 1", "item 2", "item 3", "tap Save", "type Prime Mover No. XB9999"); // B-L3-01 is in DO-8001: not taken
            // The warning about the open checklist does not stop the submission that follows.
            Assert.Contains("B-L4-02 has incomplete defect/checklist", page);
            Assert.Contains("!! : Value updated successfully.", job.Do("tap SUBMIT to Receiver", "answer Yes"));
            Assert.Contains("#3 [DO-", job.Do("answer OK"));
            // The new order is taken as the last one of sales order 2.
            var order = OrdersOfTowerB(job).Last();
            Assert.Equal((2, 14, 12, "XB9999"), ((int)order.Status, order.AssignedPersonnelId, order.DeliveryIssuedById, order.PrimeMoverNumber));
            // 204 and 205 are the module ids for B-L4-01 and B-L4-02, the two selected modules
            // that are in no other order.
            Assert.Equal(new int?[] { 204, 205 }, Modules(order));
        }

        [Fact]
        public void J44_a_draft_is_continued_with_one_module_more_and_deleted_after_a_confirmation()
        {
            using var job = Open("manager", "tap DO-8401");
            Assert.Contains("DO-8401", job.Phone.Screen());
            // Adding item 2, which is B-L4-01, and saving keeps the order a draft, as status 1
            // shows.
            job.Do("tap plus", "item 2", "tap Save", "tap SAVE", "answer Yes", "answer OK");
            Assert.Equal(1, (int)Order(job, 8401).Status);
            // 206 is B-L4-03, which the draft held already, as the list line below shows.
            Assert.Equal(new int?[] { 204, 206 }, Modules(Order(job, 8401)));
            Assert.Contains("#1 [DO-8401] | [ic_delete] | [B-L4-01, B-L4-03]", job.Phone.Screen());
            Assert.Contains("Are you sure you want to delete this record?", job.Do("tap ic_delete"));
            Assert.Contains("#1 [DO-8401]", job.Do("answer Cancel"));
            Assert.DoesNotContain("DO-8401", job.Do("tap ic_delete", "answer OK"));
            Assert.DoesNotContain(OrdersOfTowerB(job), o => o.Id == 8401);
        }

        [Fact]
        public void J45_the_main_contractor_closes_an_order_only_with_the_receivers_name_and_signature()
        {
            using var job = Open("maincon", "tap DO-8402");
            Assert.Contains("Remarks: \"Received the above goods in good order & condition\"", job.Phone.Screen());
            // Received By is checked before the signature.
            Assert.Contains("!! Error: Please fill Received By field", job.Do("tap Submit", "answer Yes"));
            Assert.Contains("!! Error: Please sign before submitting", job.Do("answer OK", "type Received By Ali Hassan", "tap Submit", "answer Yes"));
            // The first Submit closes the signature pad, and the next Submit sends the form.
            job.Do("answer OK", "tap Sign", "sign", "tap Submit");
            Assert.Contains("!! : Value updated successfully.", job.Do("tap Submit", "answer Yes"));
            Assert.Contains("#2 [DO-8402]", job.Do("answer OK", "tap REVIEW"));
            var order = Order(job, 8402);
            Assert.Equal((3, "Ali Hassan"), ((int)order.Status, order.ReceivedBy));
            var received = Assert.Single(order.Content);
            // The default remark is stored as the order's single content, with update type 2.
            Assert.Equal(("Received the above goods in good order & condition", 2), (received.Notes, (int)received.ContentUpdateType));
            var request = Orders(job).GetDeliveryRequestsBySalesOrderIdAsync(2, 14).Result.ResponseData.Single(q => q.BatchRunId == 207);
            // Closing the order also marks the delivery request for its module 207 with status 3
            // and with the order's arrival time as the actual delivery date.
            Assert.Equal((3, order.TimeArrivedAtSite), ((int)request.DeliveryOrderStatus, request.ActualDeliveryDate));
        }

        [Fact]
        public void J46_J47_the_manager_updates_a_submitted_orders_date_and_details_and_checks_its_modules_checklists()
        {
            using var job = Open("manager", "tap DO-8402");
            var date = DateTime.Today.AddDays(20);
            // A date three days back is not taken: the field still shows today.
            Assert.Contains($"Delivery Date\n: {DateTime.Today:yyyy-MM-dd}", job.Do("type Delivery Date " + DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd")).Replace("\r", ""));
            job.Do("type Delivery Date " + date.ToString("yyyy-MM-dd"), "type Trailer No. TR88", "type Trailer Time Enter 07:30", "tap Save", "answer Yes", "answer OK");
            var order = Order(job, 8402);
            // The trailer time 07:30 is stored on the delivery date, so it equals the date plus
            // 7.5 hours.
            Assert.Equal((2, date, "TR88", date.AddHours(7.5)), ((int)order.Status, order.DeliveryDate.Value.Date, order.TrailerNumber, order.TrailerTimeEnter.Value.DateTime));

            var review = job.Do("tap DO-8402", "tap Checklist Status").Replace("\r", "");
            // The Checklist Status link opens the checklist overview, which is also shown for this
            // order.
            Assert.IsType<Views.Checklists.ChecklistOverviewPage>(job.Phone.Page);
            Assert.Contains("#1 B-L3-01 | 0 | 1\nTOTAL\n0\n1", review);
            Assert.Contains("#1 [B-L3-01 (1)]\n#2 [B-L4-02 (1)]", job.Do("tap MY ACTIONS").Replace("\r", ""));
        }

        [Fact]
        public void J48_a_closed_order_shows_its_receipt_and_opens_its_report()
        {
            using var job = Open("maincon", "tap REVIEW", "tap DO-8001");
            var page = job.Phone.Screen();
            Assert.Contains("ATTN: Ahmad Ismail", page);
            Assert.Contains("Received By: Ahmad Ismail", page);
            Assert.Contains("B-L3-01", page);
            job.Do("tap Download Report");
            var url = Assert.Single(job.Phone.Opened);
            // The report URL uses the project id and order number, unlike the defect report, which
            // passes names.
            Assert.Equal(job.Url + "/ReportViewer/Home?ReportID=34&Project=2&DO_No=8001&exporttopdf=true", url);
            Assert.Contains("DO-8001", new HttpClient().GetStringAsync(url).Result);
        }

        [Fact]
        public void J49_J50_the_main_contractor_requests_modules_not_yet_requested_and_the_summary_lists_them()
        {
            using var job = Open("maincon", "tap Request Module");
            // Add to Cart with nothing chosen fails.
            Assert.Contains("!! Error: Please select at-least one module to add to cart", job.Do("tap Add to Cart"));
            // Searching for l1 narrows the list to B-L1-01.
            Assert.Contains("#1 B-L1-01 | Ready\n[Add to Cart]", job.Do("answer OK", "type Search Module l1", "item 1").Replace("\r", ""));
            var date = DateTime.Today.AddDays(10);
            job.Do("type Search Module ", "item 2", "item 4", "type Delivery Date " + date.ToString("yyyy-MM-dd")); // B-L4-01 is requested already
            // B-L4-01 shows as Completed and has no delete icon, so it stays out of the request.
            Assert.Contains("#2 B-L2-01 | Ready | [ic_delete]\n#3 B-L1-01 | Ready | [ic_delete]\n#4 B-L4-01 | Completed\n", job.Do("tap Add to Cart").Replace("\r", ""));
            var cart = job.Do("tap Next");
            // The next page lists only the two new modules, each with the chosen delivery date.
            Assert.Contains($"#1 B-L2-01 |  {date:dd/MM/yyyy}\n#2 B-L1-01 |  {date:dd/MM/yyyy}\n[Back]", cart.Replace("\r", ""));
            Assert.Contains("Request has been sent successfully", job.Do("tap Submit to GARVOLIX", "answer Yes"));
            job.Do("answer OK");
            Assert.IsType<Views.DeliveryOrder.DeliveryOrderOverviewPage>(job.Phone.Page);
            var summary = job.Do("tap Request Summary").Replace("\r", "");
            // Each new request row shows the chosen date, today as its request date and the
            // requester.
            Assert.Contains($" B-L2-01 |  {date:dd/MM/yyyy} |  {DateTime.Today:dd/MM/yyyy} | Ahmad Ismail\n", summary);
            Assert.Contains($" B-L1-01 |  {date:dd/MM/yyyy} |  {DateTime.Today:dd/MM/yyyy} | Ahmad Ismail\n", summary);
            Assert.Contains("#7 B-L3-01 |  05/05/2025 |  30/04/2025 | Ahmad Ismail |  05/05/2025", summary);
        }
    }
}
