-- Sample data for the SQL Server stand-in (stubs/SqlServer): a small data set for BrataVan, in T-SQL.
-- Run it after database/schema.sql on an empty database.
--   1 site (Riverside Mill) > 1 plant (Pulp Plant) > 1 department (Utilities) > 3 machines.
--   First machine: 'Cooling Fan CF-101', MachineID 4d000000-0000-4000-8000-000000000001. It is
--   first by name (the default sort, MachineName), first by MachineID (TOP 1 fallback), and
--   the one to put on line 7 of database.txt.
--   Machine list colours come from each machine's latest report Status:
--     CF-101 Orange (older report Yellow), FP-202 Green (older report Gray), GB-303 Red.
--   Status / Rating values are the colour names 'Gray', 'Green', 'Yellow', 'Orange', 'Red'.
--   Report and sub-report dates are at midnight. GetSubReportsFromComp cuts Date to a date,
--   and the program then matches ReportComponents.Date against that value exactly (the
--   paperclip count on the date tiles, and the highlighted tile). Measurements are at 09:30
--   on the report day, and calcStatus compares by day.
--   Every measurement has all 11 values and an OAAlarmsTable row (a NULL or a missing row grades 4 = Red).
--   calcStatus (Dir 0 = RH): CF-101 on 2026-05-10 gives Motor NDE 1 (Green), Fan DE 3 (Orange),
--   Fan NDE 2 (Yellow); Fan DE on 2026-03-12 gives 2 (Yellow); FP-202 gives 1 (Green); GB-303 on 2026-05-11 gives 4 (Red).
--   The bit columns (VisibleInReport, ShowDate, ShowImageReport) are written as 1/0.

INSERT INTO dbo.SiteTable ([SiteID], [SiteName], [SiteAdress]) VALUES ('51000000-0000-4000-8000-000000000001', N'Riverside Mill', N'12 Quay Road, Riverside');
INSERT INTO dbo.PlantTable ([PlantID], [PlantName], [SiteName]) VALUES ('52000000-0000-4000-8000-000000000001', N'Pulp Plant', N'Riverside Mill');
INSERT INTO dbo.DepTable ([DepID], [DepName], [PlantName]) VALUES ('53000000-0000-4000-8000-000000000001', N'Utilities', N'Pulp Plant');

INSERT INTO dbo.MachineTable ([MachineID], [MachineName], [DepName], [DepID], [Power], [PowerUnit], [InstallationDate], [Info], [InputSpeed], [SpeedUnit], [MachineNumber], [type], [IsoCat], [alarmState]) VALUES
  ('4d000000-0000-4000-8000-000000000001', N'Cooling Fan CF-101', N'Utilities', '53000000-0000-4000-8000-000000000001', 55.00, N'Kw', '2019-06-01 00:00:00', N'Induced draft fan, belt driven', 1485.00, N'CPM', N'CF-101', N'Fan', 2, 0),
  ('4d000000-0000-4000-8000-000000000002', N'Feed Pump FP-202', N'Utilities', '53000000-0000-4000-8000-000000000001', 30.00, N'Kw', '2020-02-15 00:00:00', N'Boiler feed pump', 2960.00, N'CPM', N'FP-202', N'Pump', 2, 0),
  ('4d000000-0000-4000-8000-000000000003', N'Gearbox GB-303', N'Utilities', '53000000-0000-4000-8000-000000000001', 75.00, N'HP', '2018-09-20 00:00:00', N'Conveyor reduction gearbox', 1780.00, N'CPM', N'GB-303', N'Gearbox', 3, 0);

-- Courant = tab position of the component (0 = first tab).
INSERT INTO dbo.ComponentTable ([ComponentID], [ComponentName], [ComponentNbPoints], [MachineName], [MachineID], [Courant], [InstallationDate], [ComponentClass], [ComponentNumber], [VisibleInReport]) VALUES
  ('c0000000-0000-4000-8000-000000000011', N'Motor', 2, N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', 0, '2019-06-01 00:00:00', 1, N'CF-101-M', 1),
  ('c0000000-0000-4000-8000-000000000012', N'Fan', 2, N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', 1, '2019-06-01 00:00:00', 1, N'CF-101-F', 1),
  ('c0000000-0000-4000-8000-000000000021', N'Motor', 1, N'Feed Pump FP-202', '4d000000-0000-4000-8000-000000000002', 0, '2019-06-01 00:00:00', 1, N'FP-202-M', 1),
  ('c0000000-0000-4000-8000-000000000022', N'Pump', 1, N'Feed Pump FP-202', '4d000000-0000-4000-8000-000000000002', 1, '2019-06-01 00:00:00', 1, N'FP-202-P', 1),
  ('c0000000-0000-4000-8000-000000000031', N'Gearbox', 1, N'Gearbox GB-303', '4d000000-0000-4000-8000-000000000003', 0, '2019-06-01 00:00:00', 1, N'GB-303-G', 1);

-- Grease: 0 = greased (green button), 1 = to grease (red button). Motor DE of CF-101 and Gearbox input of GB-303 are due.
INSERT INTO dbo.PointTable ([PointID], [PointName], [PointNumber], [MachineName], [MachineID], [ComponentID], [SpeedRatio], [PointsOrder], [Visibility], [Grease]) VALUES
  ('a0000000-0000-4000-8000-000000000101', N'Motor NDE', 1, N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', 'c0000000-0000-4000-8000-000000000011', 1.0000, 1, 1, 0),
  ('a0000000-0000-4000-8000-000000000102', N'Motor DE', 2, N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', 'c0000000-0000-4000-8000-000000000011', 1.0000, 2, 1, 1),
  ('a0000000-0000-4000-8000-000000000103', N'Fan DE', 3, N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', 'c0000000-0000-4000-8000-000000000012', 1.0000, 3, 1, 0),
  ('a0000000-0000-4000-8000-000000000104', N'Fan NDE', 4, N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', 'c0000000-0000-4000-8000-000000000012', 1.0000, 4, 1, 0),
  ('a0000000-0000-4000-8000-000000000201', N'Motor DE', 1, N'Feed Pump FP-202', '4d000000-0000-4000-8000-000000000002', 'c0000000-0000-4000-8000-000000000021', 1.0000, 1, 1, 0),
  ('a0000000-0000-4000-8000-000000000202', N'Pump DE', 2, N'Feed Pump FP-202', '4d000000-0000-4000-8000-000000000002', 'c0000000-0000-4000-8000-000000000022', 1.0000, 2, 1, 0),
  ('a0000000-0000-4000-8000-000000000301', N'Gearbox input', 1, N'Gearbox GB-303', '4d000000-0000-4000-8000-000000000003', 'c0000000-0000-4000-8000-000000000031', 0.3300, 1, 1, 1);

INSERT INTO dbo.BearingTable ([BearingID], [PointID], [Bear1], [BPFO1], [BPFI1], [BSF1], [FTF1], [Bear2], [BPFO2], [BPFI2], [BSF2], [FTF2], [F0]) VALUES
  ('b0000000-0000-4000-8000-000000000001', 'a0000000-0000-4000-8000-000000000103', N'SKF 6312', 3.0720, 4.9280, 2.0060, 0.3840, NULL, NULL, NULL, NULL, NULL, 24.7500);
INSERT INTO dbo.KinematicTable ([KinID], [MachineName], [MachineID], [PointID], [F0], [Bear1], [BPFO1], [BPFI1], [BSF1], [FTF1], [Units]) VALUES
  ('4b000000-0000-4000-8000-000000000001', N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', 'a0000000-0000-4000-8000-000000000103', 24.7500, N'SKF 6312', 76.0320, 121.9680, 49.6485, 9.5040, N'Hz');

-- Thresholds: value < PrAl -> 1 Green, < Al -> 2 Yellow, < Dg -> 3 Orange, else 4 Red. Dir 0 = RH, 1 = RV, 2 = AX.
INSERT INTO dbo.OAAlarmsTable ([MachineID], [PointNumber], [Dir], [PrAlPEAK], [AlPEAK], [DgPEAK], [PrAlRMS], [AlRMS], [DgRMS], [PrAlOVELO], [AlOVELO], [DgOVELO], [PrAlKU], [AlKU], [DgKU], [PrAlCF], [AlCF], [DgCF], [PrAlB1], [AlB1], [DgB1], [PrAlB2], [AlB2], [DgB2], [PrAlB3], [AlB3], [DgB3], [PrAlB4], [AlB4], [DgB4], [PrAlB5], [AlB5], [DgB5], [PrAlB6], [AlB6], [DgB6]) VALUES
  ('4d000000-0000-4000-8000-000000000001', 1, 0, 2, 4, 6, 1, 2, 3, 2.8, 4.5, 7.1, 3, 4, 5, 3, 4, 5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5),
  ('4d000000-0000-4000-8000-000000000001', 3, 0, 2, 4, 6, 1, 2, 3, 2.8, 4.5, 7.1, 3, 4, 5, 3, 4, 5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5),
  ('4d000000-0000-4000-8000-000000000001', 4, 0, 2, 4, 6, 1, 2, 3, 2.8, 4.5, 7.1, 3, 4, 5, 3, 4, 5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5),
  ('4d000000-0000-4000-8000-000000000002', 1, 0, 2, 4, 6, 1, 2, 3, 2.8, 4.5, 7.1, 3, 4, 5, 3, 4, 5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5),
  ('4d000000-0000-4000-8000-000000000002', 2, 0, 2, 4, 6, 1, 2, 3, 2.8, 4.5, 7.1, 3, 4, 5, 3, 4, 5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5),
  ('4d000000-0000-4000-8000-000000000003', 1, 0, 2, 4, 6, 1, 2, 3, 2.8, 4.5, 7.1, 3, 4, 5, 3, 4, 5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5, 0.5, 1, 1.5);

INSERT INTO dbo.MeasureTable ([MeasureID], [Dir], [PointNumber], [MachineID], [MeasDate], [PointID], [Speed], [PEAK], [RMS], [OVELO], [KU], [CF], [B1], [B2], [B3], [B4], [B5], [B6]) VALUES
  ('6e000000-0000-4000-8000-000000000001', 0, 3, '4d000000-0000-4000-8000-000000000001', '2026-03-12 09:30:00', 'a0000000-0000-4000-8000-000000000103', 1485, 2.5, 1.1, 3.1, 2.8, 2.3, 0.3, 0.2, 0.1, 0.1, 0.1, 0.1),
  ('6e000000-0000-4000-8000-000000000002', 0, 1, '4d000000-0000-4000-8000-000000000001', '2026-05-10 09:30:00', 'a0000000-0000-4000-8000-000000000101', 1485, 1.2, 0.6, 1.5, 2.6, 2.0, 0.2, 0.2, 0.1, 0.1, 0.1, 0.1),
  ('6e000000-0000-4000-8000-000000000003', 0, 3, '4d000000-0000-4000-8000-000000000001', '2026-05-10 09:30:00', 'a0000000-0000-4000-8000-000000000103', 1485, 3.9, 1.4, 5.2, 3.2, 2.8, 1.2, 0.4, 0.2, 0.1, 0.1, 0.1),
  ('6e000000-0000-4000-8000-000000000004', 0, 4, '4d000000-0000-4000-8000-000000000001', '2026-05-10 09:30:00', 'a0000000-0000-4000-8000-000000000104', 1485, 2.4, 1.4, 3.3, 2.5, 1.7, 0.3, 0.2, 0.1, 0.1, 0.1, 0.1),
  ('6e000000-0000-4000-8000-000000000005', 0, 1, '4d000000-0000-4000-8000-000000000002', '2026-05-10 09:30:00', 'a0000000-0000-4000-8000-000000000201', 2960, 1.2, 0.6, 1.5, 2.6, 2.0, 0.2, 0.2, 0.1, 0.1, 0.1, 0.1),
  ('6e000000-0000-4000-8000-000000000006', 0, 2, '4d000000-0000-4000-8000-000000000002', '2026-05-10 09:30:00', 'a0000000-0000-4000-8000-000000000202', 2960, 1.0, 0.5, 1.2, 2.9, 2.0, 0.1, 0.1, 0.1, 0.1, 0.1, 0.1),
  ('6e000000-0000-4000-8000-000000000007', 0, 1, '4d000000-0000-4000-8000-000000000003', '2026-05-11 09:30:00', 'a0000000-0000-4000-8000-000000000301', 590, 7.5, 3.4, 8.2, 4.4, 2.2, 1.6, 0.6, 0.3, 0.2, 0.1, 0.1);

-- Machines in a route. Position is the order inside the route.
INSERT INTO dbo.RouteTable ([RouteID], [RouteName], [MachineID], [Position]) VALUES
  ('70000000-0000-4000-8000-000000000001', N'North Route', '4d000000-0000-4000-8000-000000000001', 1),
  ('70000000-0000-4000-8000-000000000002', N'North Route', '4d000000-0000-4000-8000-000000000002', 2);

-- CF-101's newest report has an empty Action, so GetReport shows the Action of the older report instead.
INSERT INTO dbo.Reports ([ReportId], [MachineName], [MachineID], [Site], [Plant], [Department], [Status], [Rating], [Abstract], [Observation], [Diagnostic], [Recommendation], [Action], [Date], [UpdatedBy], [UpdatedOn]) VALUES
  ('2e000000-0000-4000-8000-000000000011', N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', N'Riverside Mill', N'Pulp Plant', N'Utilities', N'Yellow', N'Yellow', N'Fan vibration rising.', N'Fan DE above pre-alarm.', N'Early unbalance.', N'Check at next stop.', N'Clean the fan wheel.', '2026-03-12 00:00:00', N'analyst', '2026-03-12 16:00:00'),
  ('2e000000-0000-4000-8000-000000000012', N'Cooling Fan CF-101', '4d000000-0000-4000-8000-000000000001', N'Riverside Mill', N'Pulp Plant', N'Utilities', N'Orange', N'Orange', N'Fan unbalance confirmed.', N'Fan DE 5.2 mm/s, 1x.', N'Unbalance.', N'Balance within 2 weeks.', N'', '2026-05-10 00:00:00', N'analyst', '2026-05-10 16:00:00'),
  ('2e000000-0000-4000-8000-000000000021', N'Feed Pump FP-202', '4d000000-0000-4000-8000-000000000002', N'Riverside Mill', N'Pulp Plant', N'Utilities', N'Gray', N'Gray', N'Not measured (machine stopped).', N'', N'', N'', N'', '2026-03-12 00:00:00', N'analyst', '2026-03-12 16:00:00'),
  ('2e000000-0000-4000-8000-000000000022', N'Feed Pump FP-202', '4d000000-0000-4000-8000-000000000002', N'Riverside Mill', N'Pulp Plant', N'Utilities', N'Green', N'Green', N'Machine in good condition.', N'All levels below pre-alarm.', N'No defect.', N'Continue monthly route.', N'None.', '2026-05-10 00:00:00', N'analyst', '2026-05-10 16:00:00'),
  ('2e000000-0000-4000-8000-000000000031', N'Gearbox GB-303', '4d000000-0000-4000-8000-000000000003', N'Riverside Mill', N'Pulp Plant', N'Utilities', N'Red', N'Red', N'Input bearing damaged.', N'8.2 mm/s, bearing tones.', N'Outer race defect.', N'Replace bearing urgently.', N'Replace the bearing.', '2026-05-11 00:00:00', N'analyst', '2026-05-11 16:00:00');

-- One entry per component and report. UpdatedOn takes its default (getdate()). The Fan entry of the newest CF-101 report has a picture and an attachment.
INSERT INTO dbo.ReportComponents ([ReportComponentId], [ReportID], [CompID], [CompName], [Status], [Rating], [Observation], [Date], [Picture], [ShowDate]) VALUES
  ('3c000000-0000-4000-8000-000000001111', '2e000000-0000-4000-8000-000000000011', 'c0000000-0000-4000-8000-000000000011', N'Motor', N'Green', N'Green', N'Motor levels normal.', '2026-03-12 00:00:00', NULL, 1),
  ('3c000000-0000-4000-8000-000000001112', '2e000000-0000-4000-8000-000000000011', 'c0000000-0000-4000-8000-000000000012', N'Fan', N'Yellow', N'Yellow', N'Fan DE velocity above pre-alarm.', '2026-03-12 00:00:00', NULL, 1),
  ('3c000000-0000-4000-8000-000000001211', '2e000000-0000-4000-8000-000000000012', 'c0000000-0000-4000-8000-000000000011', N'Motor', N'Green', N'Green', N'Motor levels normal.', '2026-05-10 00:00:00', NULL, 1),
  ('3c000000-0000-4000-8000-000000001212', '2e000000-0000-4000-8000-000000000012', 'c0000000-0000-4000-8000-000000000012', N'Fan', N'Orange', N'Orange', N'1x at fan speed, 5.2 mm/s RH.', '2026-05-10 00:00:00', 0x89504E470D0A1A0A0000000D494844520000000400000004080200000026930929000000114944415478DA63F83C47088E1888E30000B4021A11EFB16AD30000000049454E44AE426082, 1),
  ('3c000000-0000-4000-8000-000000002121', '2e000000-0000-4000-8000-000000000021', 'c0000000-0000-4000-8000-000000000021', N'Motor', N'Gray', N'Gray', N'Not measured.', '2026-03-12 00:00:00', NULL, 1),
  ('3c000000-0000-4000-8000-000000002122', '2e000000-0000-4000-8000-000000000021', 'c0000000-0000-4000-8000-000000000022', N'Pump', N'Gray', N'Gray', N'Not measured.', '2026-03-12 00:00:00', NULL, 1),
  ('3c000000-0000-4000-8000-000000002221', '2e000000-0000-4000-8000-000000000022', 'c0000000-0000-4000-8000-000000000021', N'Motor', N'Green', N'Green', N'Motor levels normal.', '2026-05-10 00:00:00', NULL, 1),
  ('3c000000-0000-4000-8000-000000002222', '2e000000-0000-4000-8000-000000000022', 'c0000000-0000-4000-8000-000000000022', N'Pump', N'Green', N'Green', N'Pump levels normal.', '2026-05-10 00:00:00', NULL, 1),
  ('3c000000-0000-4000-8000-000000003131', '2e000000-0000-4000-8000-000000000031', 'c0000000-0000-4000-8000-000000000031', N'Gearbox', N'Red', N'Red', N'Outer race tones on input bearing.', '2026-05-11 00:00:00', NULL, 1);

-- A 4x4 orange PNG attached to the Fan entry of CF-101's 2026-05-10 report.
INSERT INTO dbo.ReportComponentAttachments ([ReportComponentAttachmentId], [ReportComponentId], [Name], [Point], [Dir], [Type], [TypeDetails], [Picture], [Annotation], [ShowImageReport], [OrderImage]) VALUES
  ('3a000000-0000-4000-8000-000000000001', '3c000000-0000-4000-8000-000000001212', N'Fan DE', N'Fan DE', 0, N'Spectrum', N'Velocity', 0x89504E470D0A1A0A0000000D494844520000000400000004080200000026930929000000114944415478DA63F83C47088E1888E30000B4021A11EFB16AD30000000049454E44AE426082, N'1x peak at fan speed', 1, 1);

-- 'wo' = work order (work history), 'ref' = corrective action.
INSERT INTO dbo.InterventionTable ([ID], [ComponentID], [DateOpened], [DateClosed], [InterventionType], [Responsible], [Details], [Summary]) VALUES
  ('1e000000-0000-4000-8000-000000000001', 'c0000000-0000-4000-8000-000000000012', '2026-04-02 08:00:00', '2026-04-03 16:30:00', N'wo', N'J. Martin', N'Fan wheel cleaned, check balance after restart.', N'WO-4711 clean fan wheel'),
  ('1e000000-0000-4000-8000-000000000002', 'c0000000-0000-4000-8000-000000000012', '2026-05-12 08:00:00', NULL, N'ref', N'J. Martin', N'Balance the fan wheel in two planes.', N'Balance fan wheel');
