/*
 * Calls DataAccess methods directly against the seeded test database and checks their results with
 * direct SQL through TestDb. The tests cover machine listings with their latest status and route
 * filter, routes, loading of machines, reports and components, and deletions. They also cover
 * kinematic rows, report text fallback, report insert and update, grease state, ratings, show-date
 * flags, attachments, status grading and per-date component entries. xUnit builds a new instance
 * for each test, so the constructor's TestDb.Use runs before every one. Tests that add rows delete
 * them in finally, and several put changed seed values back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using BrataVan.DataAccess;
using THOR_Offline_Monitor.Entities;
using Xunit;

namespace BrataVan.Tests
{
    /// <summary>
    /// The database jobs, through DataAccess as the program calls it, over a real SqlConnection to
    /// the SQL Server stand-in.
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// A fresh DataAccess for each test, because each test gets its own instance.
        /// </summary>
        private readonly DataAccess.DataAccess da = new DataAccess.DataAccess();

        public DataAccessTests()
        {
            TestDb.Use();
        }

        [Fact]
        public void MachineListShowsEachMachinesLatestStatusAndFiltersByRoute()
        {
            // Rows come ordered by machine name, each carrying the Status of that machine's latest
            // report.
            DataTable machines = da.GetMachinesWithStatus();
            var status = machines.Rows.Cast<DataRow>().ToDictionary(r => (Guid)r["MachineID"], r => r["Status"].ToString());
            Assert.Equal("Orange", status[TestDb.CoolingFan]);
            Assert.Equal("Green", status[TestDb.FeedPump]);
            Assert.Equal("Red", status[TestDb.Gearbox]);
            Assert.Equal(new[] { "Cooling Fan CF-101", "Feed Pump FP-202", "Gearbox GB-303" },
                machines.Rows.Cast<DataRow>().Select(r => r["MachineName"].ToString()).ToArray());

            // Only the North Route machines come back; they are sorted by id because the row order
            // is not checked.
            DataTable onRoute = da.GetMachinesWithStatus(Route: "North Route");
            Assert.Equal(new[] { TestDb.CoolingFan, TestDb.FeedPump }, onRoute.Rows.Cast<DataRow>().Select(r => (Guid)r["MachineID"]).OrderBy(g => g).ToArray());
        }

        [Fact]
        public void RouteIsStoredWithEachMachinesPlantSiteAndPosition()
        {
            try
            {
                // Positions follow list order, so the Gearbox gets 0 and the Cooling Fan 1, each
                // stored with its own plant and site.
                da.InsertRoute(new List<Machine> { da.GetMachine(TestDb.Gearbox), da.GetMachine(TestDb.CoolingFan) }, "Test Route");
                // CONVERT turns Position into text so it can be joined with the names.
                string sql = "SELECT PlantName + '|' + SiteName + '|' + CONVERT(nvarchar(10), Position) FROM RouteTable WHERE RouteName = 'Test Route' AND MachineID = @id";
                Assert.Equal("Pulp Plant|Riverside Mill|0", TestDb.Scalar<string>(sql, new { id = TestDb.Gearbox }));
                Assert.Equal("Pulp Plant|Riverside Mill|1", TestDb.Scalar<string>(sql, new { id = TestDb.CoolingFan }));
                Assert.Equal(2, da.GetMachinesWithStatus(Route: "Test Route").Rows.Count);
            }
            finally
            {
                // deleteRoute removes the route's rows even when an assert failed.
                da.deleteRoute("Test Route");
            }
        }

        [Fact]
        public void MachineLoadsWithItsReportsAndComponents()
        {
            Machine machine = da.GetMachine(TestDb.CoolingFan);
            Assert.Equal("CF-101", machine.MachineNumber);
            // InputSpeed comes back as a decimal, 1485.
            Assert.Equal(1485m, machine.InputSpeed);

            var reports = da.GetReportsFromMachine(TestDb.CoolingFan);
            // Reports come newest first.
            Assert.Equal(new[] { new DateTime(2026, 5, 10), new DateTime(2026, 3, 12) }, reports.Select(r => r.Date).ToArray());

            var components = da.GetComponentByOrder(TestDb.CoolingFan);
            // GetComponentByOrder keeps the stored order, Motor before Fan;
            // GetComponentsFromMachine is sorted here because its order is not checked.
            Assert.Equal(new[] { "Motor", "Fan" }, components.Select(c => c.ComponentName).ToArray());
            Assert.Equal(new[] { "Fan", "Motor" }, da.GetComponentsFromMachine(TestDb.CoolingFan).Select(c => c.ComponentName).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void DeletesRemoveThePlantTheMachineAndTheMeasurement()
        {
            // Fresh ids, with rows inserted straight into the tables, including a spectrum row for
            // the measurement.
            Guid plant = Guid.NewGuid(), machine = Guid.NewGuid(), measure = Guid.NewGuid();
            TestDb.Execute("INSERT INTO PlantTable (PlantID, PlantName, SiteName) VALUES (@plant, 'Test Plant', 'Riverside Mill')", new { plant });
            TestDb.Execute("INSERT INTO MachineTable (MachineID, MachineName, DepName) VALUES (@machine, 'Test Machine', 'Utilities')", new { machine });
            TestDb.Execute("INSERT INTO MeasureTable (MeasureID, MachineID, PointNumber, Dir) VALUES (@measure, @machine, 1, 0)", new { measure, machine });
            TestDb.Execute("INSERT INTO SpectrumTable (SpectrumID, MeasureID, Dir) VALUES (@id, @measure, 0)", new { id = Guid.NewGuid(), measure });
            try
            {
                // The plant is deleted by name, the machine and measurement by id; the last assert
                // shows deleteMeasurement also removes the measurement's spectrum rows.
                da.deletePlant("Test Plant");
                da.deleteMachine(machine);
                da.deleteMeasurement(measure);
                Assert.Equal(0, TestDb.Scalar<int>("SELECT COUNT(*) FROM PlantTable WHERE PlantID = @plant", new { plant }));
                Assert.Equal(0, TestDb.Scalar<int>("SELECT COUNT(*) FROM MachineTable WHERE MachineID = @machine", new { machine }));
                Assert.Equal(0, TestDb.Scalar<int>("SELECT COUNT(*) FROM MeasureTable WHERE MeasureID = @measure", new { measure }));
                Assert.Equal(0, TestDb.Scalar<int>("SELECT COUNT(*) FROM SpectrumTable WHERE MeasureID = @measure", new { measure }));
            }
            finally
            {
                // Removes anything a failed delete left behind.
                TestDb.Execute("DELETE FROM PlantTable WHERE PlantID = @plant; DELETE FROM MachineTable WHERE MachineID = @machine; DELETE FROM MeasureTable WHERE MeasureID = @measure; DELETE FROM SpectrumTable WHERE MeasureID = @measure", new { plant, machine, measure });
            }
        }

        [Fact]
        public void KinematicRowsAreWrittenForEveryPointAlsoWithoutAPulleyLength()
        {
            try
            {
                // No sample point has a pulley length (L 0).
                da.InsertKinematic(TestDb.CoolingFan, 24.75m, "test");
                // Each of the Cooling Fan's four points gets a row; the Units value 'test' marks
                // them for cleanup.
                Assert.Equal(4, TestDb.Scalar<int>("SELECT COUNT(*) FROM KinematicTable WHERE Units = 'test'"));
                // For the value 24.75 passed in, this point's BPFO1 is stored as 76.032.
                Assert.Equal(76.032m, TestDb.Scalar<decimal>("SELECT BPFO1 FROM KinematicTable WHERE Units = 'test' AND PointID = 'a0000000-0000-4000-8000-000000000103'"));
            }
            finally
            {
                TestDb.Execute("DELETE FROM KinematicTable WHERE Units = 'test'");
            }
        }

        [Fact]
        public void ReportTextsFallBackToThePreviousReportWhenEmpty()
        {
            Report report = da.GetReport(TestDb.FanReportMay);
            Assert.Equal("Fan unbalance confirmed.", report.Abstract);
            // Action is empty in May, so March's text shows; Recommendation never inherits.
            Assert.Equal("Clean the fan wheel.", report.Action);
            Assert.Equal("Balance within 2 weeks.", report.Recommendation);
        }

        [Fact]
        public void NewReportIsInsertedThenUpdated()
        {
            // A new Gearbox report with its site, plant and department ids and no ReportID yet.
            Report report = new Report()
            {
                MachineID = TestDb.Gearbox, MachineName = "Gearbox GB-303", Site = "Riverside Mill", Plant = "Pulp Plant", Department = "Utilities",
                SiteID = new Guid("51000000-0000-4000-8000-000000000001"), PlantID = new Guid("52000000-0000-4000-8000-000000000001"), DepID = new Guid("53000000-0000-4000-8000-000000000001"),
                Abstract = "a", Observation = "o", Diagnostic = "d", Recommendation = "r", Action = "x", Path = ""
            };
            try
            {
                // InsertReport returns the new row's id.
                report.ReportID = da.InsertReport(report);
                Assert.NotEqual(Guid.Empty, report.ReportID);
                // Reloaded so the update works on the stored report.
                report = da.GetReport(report.ReportID);
                report.Abstract = "Bearing replaced.";
                da.updateReport(report);

                Report stored = da.GetReport(report.ReportID);
                Assert.Equal("Bearing replaced.", stored.Abstract);
                Assert.Equal("Riverside Mill", stored.Site);
                // The new report's Status is stored as "-1".
                Assert.Equal("-1", stored.Status);
            }
            finally
            {
                TestDb.Execute("DELETE FROM Reports WHERE ReportId = @id", new { id = report.ReportID });
            }
        }

        [Fact]
        public void GreasePointStateIsStored()
        {
            Guid point = new Guid("a0000000-0000-4000-8000-000000000201");
            // Writes 1 and then 0, so the point ends with Grease 0.
            da.updatePointGrease(point, 1);
            Assert.Equal(1, da.GetPointFromMachineOrder(TestDb.FeedPump).Single(p => p.PointID == point).Grease);
            da.updatePointGrease(point, 0);
            Assert.Equal(0, da.GetPointFromMachineOrder(TestDb.FeedPump).Single(p => p.PointID == point).Grease);
        }

        [Fact]
        public void EntryRatingIsStoredAndTheReportRatingFollows()
        {
            // The single entry of that report.
            ReportComponents entry = da.GetSubReportsFromReport(new Guid("2e000000-0000-4000-8000-000000000031")).Single();
            entry.Rating = "Orange";
            // Each rating update rewrites the report's Rating too, so it follows Orange and then
            // Red.
            da.updateReportComponentRating(entry);
            Assert.Equal("Orange", TestDb.Scalar<string>("SELECT Rating FROM ReportComponents WHERE ReportComponentId = @id", new { id = entry.ReportComponentId }));
            Assert.Equal("Orange", da.GetReport(entry.ReportID).Rating);
            entry.Rating = "Red";
            da.updateReportComponentRating(entry);
            Assert.Equal("Red", da.GetReport(entry.ReportID).Rating);
        }

        [Fact]
        public void ShowDateIsSetForEveryEntryOfThatDate()
        {
            Guid motorEntry = new Guid("3c000000-0000-4000-8000-000000002221");
            // Turning off one Motor entry leaves the other Motor entry shown.
            da.updateReportComponentShowDate(motorEntry, false);
            Assert.False(TestDb.Scalar<bool>("SELECT ShowDate FROM ReportComponents WHERE ReportComponentId = @id", new { id = motorEntry }));
            Assert.True(TestDb.Scalar<bool>("SELECT ShowDate FROM ReportComponents WHERE ReportComponentId = @id", new { id = new Guid("3c000000-0000-4000-8000-000000002222") }));
            // Puts the flag back on.
            da.updateReportComponentShowDate(motorEntry, true);
            Assert.True(TestDb.Scalar<bool>("SELECT ShowDate FROM ReportComponents WHERE ReportComponentId = @id", new { id = motorEntry }));
        }

        [Fact]
        public void AttachmentIsInsertedThenUpdatedInPlace()
        {
            var attachment = new ReportComponentAttachements()
            {
                ReportComponentAttachmentId = Guid.NewGuid(), ReportComponentId = TestDb.FanEntryMay, Name = "Fan NDE", Point = "Fan NDE", Dir = 1,
                Type = "Waveform", TypeDetails = "Acceleration", Annotation = "first", Picture = new byte[] { 1, 2, 3 }, ShowImageReport = true, OrderImage = 2
            };
            try
            {
                // The first call inserts the new id; the second updates the same row, so the May
                // entry ends with two attachments counting the seed.
                da.updateReportAttahement(attachment);
                attachment.Annotation = "second";
                attachment.OrderImage = 0;
                attachment.ShowImageReport = false;
                da.updateReportAttahement(attachment);

                var stored = da.GetSubReportAttachementByReportComponentAttachmentId(attachment.ReportComponentAttachmentId).Single();
                Assert.Equal("second", stored.Annotation);
                Assert.Equal(0, stored.OrderImage);
                Assert.False(stored.ShowImageReport);
                // The picture bytes are kept through the update.
                Assert.Equal(new byte[] { 1, 2, 3 }, stored.Picture);
                Assert.Equal(2, da.GetSubReportsAttachements(TestDb.FanEntryMay).Count);
            }
            finally
            {
                // Removed through DataAccess even when an assert failed.
                da.deleteReportComponentAttachment(attachment);
            }
        }

        [Fact]
        public void CalcStatusGradesTheWorstMeasurementAgainstItsAlarms()
        {
            // The time of day does not keep that day's measurements from being found.
            DateTime may = new DateTime(2026, 5, 10, 9, 30, 0);
            Assert.Equal(1, da.calcStatus(TestDb.CoolingFan, 0, 1, may));   // all below pre-alarm
            Assert.Equal(3, da.calcStatus(TestDb.CoolingFan, 0, 3, may));   // OVELO 5.2 between alarm and danger
            Assert.Equal(-1, da.calcStatus(TestDb.CoolingFan, 0, 1, may.AddDays(1)));   // nothing measured that day
        }

        [Fact]
        public void DayFirstCultureFindsTheDaysMeasurementsGradesThemAndStoresTheirSpeeds()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A day-first culture; the results must match those under the default culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal(3, da.calcStatus(TestDb.CoolingFan, 0, 3, new DateTime(2026, 5, 10, 9, 30, 0)));
                Assert.Equal(3, da.GetMeasurmentsOfTheDay(TestDb.CoolingFan, new DateTime(2026, 5, 10)).Count);
                // Gearbox input turns at 0.33 times the machine speed.
                da.updateMeasurementSpeed(TestDb.Gearbox, 1780m, new DateTime(2026, 5, 11));
                // 1780 × 0.33 = 587.4 is stored as the Gearbox measurement's speed.
                Assert.Equal(587.4m, TestDb.Scalar<decimal>("SELECT Speed FROM MeasureTable WHERE MachineID = @id", new { id = TestDb.Gearbox }));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                // Puts the culture and the seeded speed of 590 back.
                TestDb.Execute("UPDATE MeasureTable SET Speed = 590 WHERE MachineID = @id", new { id = TestDb.Gearbox });
            }
        }

        [Fact]
        public void ComponentEntriesComeOnePerDateNewestFirst()
        {
            Guid duplicate = Guid.NewGuid();
            // A second Fan entry on the May date, with an UpdatedOn one day later than now.
            TestDb.Execute("INSERT INTO ReportComponents (ReportComponentId, ReportID, CompID, CompName, Status, Rating, Observation, Date, ShowDate, UpdatedOn) VALUES (@id, @report, @comp, 'Fan', 'Red', 'Red', 'later', @date, 1, @updated)",
                new { id = duplicate, report = TestDb.FanReportMay, comp = TestDb.FanComponent, date = new DateTime(2026, 5, 10), updated = DateTime.Now.AddDays(1) });
            try
            {
                // Up to five entries, one per date: for the May date the entry with the later
                // UpdatedOn is returned.
                var entries = da.GetSubReportsFromComp(TestDb.FanComponent, 5);
                Assert.Equal(new[] { new DateTime(2026, 5, 10), new DateTime(2026, 3, 12) }, entries.Select(e => e.Date).ToArray());
                Assert.Equal(duplicate, entries[0].ReportComponentId);
                // A limit of 1 returns only the newest date.
                Assert.Single(da.GetSubReportsFromComp(TestDb.FanComponent, 1));
            }
            finally
            {
                TestDb.Execute("DELETE FROM ReportComponents WHERE ReportComponentId = @id", new { id = duplicate });
            }
        }
    }
}
