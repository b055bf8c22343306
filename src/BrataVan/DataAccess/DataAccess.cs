/*
 * Reads and writes a SQL Server database of sites, plants, departments, machines, points,
 * components, measurements, routes, kinematic frequencies, interventions, reports and their
 * per-component sub-reports and attachments. Most methods use Dapper; a few use SqlCommand and
 * SqlDataAdapter directly. Each method opens its own connection from DBName.connectionString
 * inside a using block, runs one or a few statements and closes it on exit, so calls share no
 * state and no method wraps its statements in a transaction. The hierarchy is linked by name: a
 * machine's DepName leads to its department, the department's PlantName to its plant, and the
 * plant's SiteName to its site. Several queries rank the status words Gray, Green, Yellow, Orange
 * and Red as 0 to 4 so the worst one can be picked.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using THOR_Offline_Monitor.Entities;
using BrataVan;
using BrataVan.Entities;

namespace BrataVan.DataAccess
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of callers. Some methods catch errors,
    /// show them in a MessageBox and return a default value. The others let exceptions from Dapper
    /// or SqlClient reach the caller, so check each method before relying on either behaviour.
    /// </summary>
    public class DataAccess
    {


        #region Get data from SQL

        public List<Site> GetSites()
        {
            // The connection is created here but not opened: Dapper opens it for the query and
            // closes it afterwards, and the using block disposes it. Most methods below follow
            // this same pattern.
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Every row of SiteTable is mapped onto Site by column name; an empty table gives
                // an empty list, not null.
                List<Site> Sites = connection.Query<Site>("SELECT * FROM SiteTable").ToList();
                return Sites;
            }
        }

        public Site GetSiteFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Follows the name chain from the machine to its department, then its plant, then
                // its site, using nested scalar subqueries. Each subquery compared with = must
                // return at most one row, so a DepName, PlantName or SiteName shared by two rows
                // makes the server raise an error. An unknown MachineID makes the innermost
                // subquery NULL, no site matches, and QueryFirst throws.
                Site Sites = connection.QueryFirst<Site>($"SELECT * FROM SiteTable WHERE SiteName = " +
                                                          $"(SELECT SiteName FROM PlantTable WHERE PlantName = " +
                                                          $"(SELECT PlantName FROM DepTable WHERE DepName = " +
                                                          $"(SELECT DepName FROM MachineTable WHERE MachineID = '{MachineID}')))");
                return Sites;
            }
        }

        public List<Plant> GetPlants()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Every plant, whatever its site, in no set order.
                List<Plant> Plants = connection.Query<Plant>("SELECT * FROM PlantTable").ToList();
                return Plants;
            }
        }

        public List<Plant> GetPlantsFromSite(string SiteName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // SiteName is sent as a parameter and matched exactly. A null name matches no row,
                // because = NULL is never true in SQL.
                List<Plant> Plants = connection.Query<Plant>("SELECT * FROM PlantTable WHERE SiteName = @SiteName", new { SiteName = SiteName }).ToList();
                return Plants;
            }
        }

        public Plant GetPlantFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Uses the same name chain as GetSiteFromMachine, one level shorter: the machine's
                // DepName selects the department, whose PlantName picks the plant. QueryFirst
                // throws when the chain ends in no plant, for example for an unknown MachineID.
                Plant Plants = connection.QueryFirst<Plant>($"SELECT * FROM PlantTable WHERE PlantName = " +
                                                          $"(SELECT PlantName FROM DepTable WHERE DepName = " +
                                                          $"(SELECT DepName FROM MachineTable WHERE MachineID = '{MachineID}'))");

                return Plants;
            }
        }

        public List<Department> GetDepartments()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Every department, whatever its plant, in no set order.
                List<Department> Deps = connection.Query<Department>("SELECT * FROM DepTable").ToList();
                return Deps;
            }
        }

        public List<Department> GetDepartmentsFromPlant(string PlantName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Matched exactly on PlantName; a plant with no departments gives an empty list.
                List<Department> Deps = connection.Query<Department>("SELECT * FROM DepTable WHERE PlantName = @PlantName", new { PlantName = PlantName }).ToList();
                return Deps;
            }
        }

        /// <summary>
        /// QueryFirst throws when no department matches.
        /// </summary>
        public Department GetDepFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // The department is found through the machine's DepName. If that name matches
                // several DepTable rows, QueryFirst returns whichever row the server yields first.
                Department Deps = connection.QueryFirst<Department>($"SELECT * FROM DepTable WHERE DepName = " +
                                                          $"(SELECT DepName FROM MachineTable WHERE MachineID = '{MachineID}')");

                return Deps;
            }
        }

        public List<Machine> GetMachine()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Every machine, unordered; the overload below looks one up by ID.
                List<Machine> Machines = connection.Query<Machine>("SELECT * FROM MachineTable").ToList();
                return Machines;
            }
        }


        /// <summary>
        /// Loads a machine by ID. A Guid is never null, so the "is null" branch never matches and
        /// the lookup is always by ID. On other failures it falls back to the first machine in the
        /// table, or null when the table is empty.
        /// </summary>
        public Machine GetMachine(Guid MachineID)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    // With a Guid argument the condition reduces to MachineID = @MachineID. An
                    // unknown ID does not give null: QueryFirst throws InvalidOperationException,
                    // and the second catch then answers with some other machine.
                    Machine machine = connection.QueryFirst<Machine>("SELECT * FROM MachineTable WHERE (MachineID = @MachineID or @MachineID is null)", new { MachineID = MachineID });
                    return machine;
                }
            }
            catch (SqlException ex)
            {
                // Error numbers 233 and 4060 end the whole process once the message box is closed.
                // Environment.Exit does not return, so the return null below is never reached.
                if (ex.Number == 233 || ex.Number == 4060)
                {
                    MessageBox.Show("The Database Name is Incorrect", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Environment.Exit(1);
                    return null;
                }
                else
                {
                    // This fallback uses QueryFirst. If MachineTable is empty, or the server fails
                    // again, the new exception leaves the method from inside the catch block.
                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                    {
                        // TOP 1 has no ORDER BY, so which machine comes back is up to the server.
                        Machine machine = connection.QueryFirst<Machine>("SELECT TOP 1 * FROM MachineTable");
                        return machine;
                    }
                }
            }
            catch (Exception ex)
            {
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    // QueryFirstOrDefault returns null for an empty table. A second failure here,
                    // such as an unreachable server, is not caught.
                    Machine machine = connection.QueryFirstOrDefault<Machine>("SELECT TOP 1 * FROM MachineTable");
                    return machine;
                }
            }
        }

        /// <summary>
        /// Same lookup and error handling as GetMachine(Guid), except that the last fallback also
        /// uses QueryFirst, so an empty MachineTable throws here instead of returning null.
        /// </summary>
        public Machine GetMachineByID(Guid MachineID)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    Machine machine = connection.QueryFirst<Machine>("SELECT * FROM MachineTable WHERE (MachineID = @MachineID or @MachineID is null)", new { MachineID = MachineID });
                    return machine;
                }
            }
            catch (SqlException ex)
            {
                if (ex.Number == 233 || ex.Number == 4060)
                {
                    MessageBox.Show("The Database Name is Incorrect", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Environment.Exit(1);
                    return null;
                }
                else
                {
                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                    {
                        Machine machine = connection.QueryFirst<Machine>("SELECT TOP 1 * FROM MachineTable");
                        return machine;
                    }
                }
            }
            catch (Exception ex)
            {
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    Machine machine = connection.QueryFirst<Machine>("SELECT TOP 1 * FROM MachineTable");
                    return machine;
                }
            }
        }

        public List<Machine> GetMachineFromDep(string DepName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Machines of one department, matched on MachineTable.DepName; no order is set.
                List<Machine> Machines = connection.Query<Machine>("SELECT * FROM MachineTable WHERE DepName = @DepName", new { DepName = DepName }).ToList();
                return Machines;
            }
        }

        public List<Component> GetComponent()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // The whole ComponentTable, unordered.
                List<Component> Comps = connection.Query<Component>("SELECT * FROM ComponentTable").ToList();
                return Comps;
            }
        }
        /// <summary>
        /// Builds a machine's component list from its points rather than from
        /// ComponentTable.MachineID. Only components that have at least one PointTable row for this
        /// machine appear.
        /// </summary>
        public List<Component> GetComponentByOrder(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // The INNER JOIN repeats a component once per point, and the LEFT JOIN to
                // ReportComponents repeats it once per sub-report. The GROUP BY over every
                // selected column folds these copies back to one row. Rows are sorted by Courant,
                // the position written by UpdatePositionComponent, with NULL treated as 0.
                // Example: Courant values NULL, 2, 1 come out as NULL, 1, 2.
                List<Component> Comps = connection.Query<Component>(@"SELECT ComponentTable.ComponentID, 
	                                                           ComponentTable.ComponentName, 
	                                                           ComponentTable.ComponentNbPoints, 
	                                                           ComponentTable.MachineName,
                                                               ComponentTable.MachineID, 
	                                                           ComponentTable.Picture, 
	                                                           ComponentTable.Courant, 
	                                                           ComponentTable.InstallationDate, 
	                                                           ComponentTable.ComponentClass, 
	                                                           ComponentTable.x, 
	                                                           ComponentTable.y, 
	                                                           ComponentTable.z, 
	                                                           ComponentTable.ComponentNumber,
                                                               ComponentTable.VisibleInReport
                                                        FROM ComponentTable 
                                                        INNER JOIN PointTable ON ComponentTable.ComponentID = PointTable.ComponentID
                                                        LEFT JOIN ReportComponents ON  ReportComponents.CompID = ComponentTable.ComponentID
                                                        WHERE PointTable.MachineID = @MachineID
                                                        GROUP BY ComponentTable.ComponentID, 
	                                                           ComponentTable.ComponentName, 
	                                                           ComponentTable.ComponentNbPoints, 
	                                                           ComponentTable.MachineName, 
                                                               ComponentTable.MachineID, 
	                                                           ComponentTable.Picture, 
	                                                           ComponentTable.Courant, 
	                                                           ComponentTable.InstallationDate, 
	                                                           ComponentTable.ComponentClass, 
	                                                           ComponentTable.x, 
	                                                           ComponentTable.y, 
	                                                           ComponentTable.z, 
	                                                           ComponentTable.ComponentNumber,
                                                               ComponentTable.VisibleInReport
                                                        ORDER BY ISNUll(ComponentTable.Courant,0);", new { MachineID = MachineID }).ToList();
                // Keeps one component per ComponentName. LINQ GroupBy yields groups in order of
                // first appearance, and First takes each group's earliest element, so the Courant
                // order survives. Example: A (Courant 0), B (1), A (2) becomes A (0), B (1); the
                // second A is dropped even though its ComponentID differs.
                Comps = Comps.GroupBy(p => p.ComponentName).Select(g => g.First()).ToList();
                return Comps;
            }
        }

        public List<Component> GetComponentFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Filters on ComponentTable.MachineID directly, so unlike GetComponentByOrder it
                // includes components that have no points. No order is set.
                List<Component> Comps = connection.Query<Component>($"SELECT * FROM ComponentTable WHERE MachineID = '{MachineID}'").ToList();

                return Comps;
            }
        }

        public Point GetPointByID(Guid PointID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // QueryFirst throws when no point has this ID. Inside updateMeasurementSpeed, that
                // method's own try block catches the exception.
                Point Points = connection.QueryFirst<Point>($"SELECT * FROM PointTable WHERE PointID = '{PointID}'");

                return Points;
            }
        }

        /// <summary>
        /// Returns the component of the first sub-report found for the report, or Guid.Empty when
        /// the report has none.
        /// </summary>
        public Guid GetComponentIDFromReportID(Guid ReportID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                Guid CompID = connection.QueryFirstOrDefault<Guid>(@"SELECT CompID FROM ReportComponents WHERE ReportID = @ReportID", new { ReportID = ReportID });
                return CompID;
            }
        }
        public List<Guid> GetReportIDsFromReportIDAndCompId(Guid ReportID, Guid CompID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Looks up the given report's Date in Reports. It then returns every sub-report
                // ReportID for this component on that same Date, which can include reports other
                // than ReportID. An unknown ReportID leaves the IN list empty, and the result is
                // an empty list. Example: component C has sub-reports in R1 and R2, both dated day
                // D, and R1 is dated D; asking with R1 gives R1 and R2.
                List<Guid> ReportIDs = connection.Query<Guid >($@"SELECT ReportID     
                                                    FROM [ReportComponents]
                                                    where Date in (select Date from Reports where ReportId = @ReportID)
                                                    and CompID = @CompID", new { ReportID = ReportID, CompID = CompID }).ToList();
                return ReportIDs;
            }
        }
        public List<Point> GetPointFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Ordered by PointNumber. GetPointFromMachineOrder sorts by PointsOrder instead,
                // the value that updatePointOrder writes.
                List<Point> Points = connection.Query<Point>($"SELECT * FROM PointTable WHERE MachineID = '{MachineID}' ORDER BY PointNumber ASC").ToList();

                return Points;
            }
        }

        public List<Point> GetPointFromMachineOrder(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // PointsOrder ascending; points whose PointsOrder is NULL come first, because SQL
                // Server sorts NULL lowest.
                List<Point> Points = connection.Query<Point>($"SELECT * FROM PointTable WHERE MachineID = '{MachineID}' ORDER BY PointsOrder ASC").ToList();

                return Points;
            }
        }

        public List<Point> GetPointFromComponent(Guid CompID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // A component's points in PointsOrder; GetPointBycomponent returns the same rows
                // without an order.
                List<Point> Points = connection.Query<Point>($"SELECT * FROM PointTable WHERE ComponentID = '{CompID}' ORDER BY PointsOrder ASC").ToList();

                return Points;
            }
        }

        public List<Measurement> GetMeasurment()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Loads the whole MeasureTable into memory, so the list grows with every stored
                // measurement.
                List<Measurement> Measures = connection.Query<Measurement>("SELECT * FROM MeasureTable").ToList();

                return Measures;
            }
        }

        public List<Measurement> GetMeasurmentsOfTheDay(Guid MachineID, DateTime Date)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Both sides are cast to date, so the time of day is ignored. Example: a Date of
                // 14:30 matches a MeasDate of 08:00 on the same day, but not 23:59 on the day
                // before.
                List<Measurement> Measures = connection.Query<Measurement>($"SELECT * FROM MeasureTable WHERE MachineID = '{MachineID}' AND CAST(MeasDate as date) = CAST(@Date as date)", new { Date = Date }).ToList();

                return Measures;
            }
        }

        public List<Measurement> GetMeasurmentByID(Guid MeasID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Returns a list for a single ID; an unknown ID gives an empty list rather than an
                // exception.
                List<Measurement> Measures = connection.Query<Measurement>($"SELECT * FROM MeasureTable WHERE MeasureID = '{MeasID}'").ToList();

                return Measures;
            }
        }

        public List<String> GetRoutes()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // RouteTable holds one row per machine in a route (see InsertRoute). DISTINCT
                // turns that into one entry per route name, sorted alphabetically.
                List<String> Routes = connection.Query<String>("SELECT DISTINCT RouteName FROM RouteTable ORDER BY RouteName ASC").ToList();

                return Routes;
            }
        }

        public List<string> GetRoutesWithNumberMachine()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // The statement returns two columns, but Dapper fills a single-value type such as
                // string from the first column only. The list therefore holds one route name per
                // route, and the counts are not returned.
                List<string> Routes = connection.Query<string>("SELECT RouteName, Count(RouteName) FROM RouteTable GROUP BY RouteName ORDER BY RouteName ASC ").ToList();

                return Routes;
            }
        }

        public DataSet GetRoutesWithNumberMachineDS()
        {
            DataSet dataSet = new DataSet();
            // Builds a display text for each route from its row count, which is the number of
            // machines inserted for it. Example: route North with 3 rows gives RouteName North and
            // RouteN 'North - 3'. The count is converted to nvarchar first; otherwise + between
            // text and an int would be tried as arithmetic.
            string sql = "SELECT RouteName, RouteName +' - '+  convert(nvarchar(255), Count(RouteName)) as RouteN FROM RouteTable GROUP BY RouteName ORDER BY RouteName ASC";
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(DBName.connectionString))
                {
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                    SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection);
                    sqlDataAdapter.SelectCommand = sqlCommand;

                    sqlConnection.Open();
                    // Fill puts the result into the DataSet's first table. On any error a message
                    // box is shown, and the DataSet may come back with no table at all.
                    sqlDataAdapter.Fill(dataSet);
                    sqlConnection.Close();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }

            return dataSet;
        }


        public List<Machine> GetMachinesInRoute(string route)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Route members are found through RouteTable by route name. The result is in no
                // set order, not in the Position order.
                List<Machine> Machines = connection.Query<Machine>("  SELECT * FROM MachineTable WHERE MachineID IN (SELECT MachineID FROM RouteTable WHERE RouteName = @RouteName)", new { RouteName = route }).ToList();

                return Machines;
            }
        }

        public List<Machine> GetMachinesNotInRoute(string route, string SiteName, string PlantName, string DepName)
        {
            // The scope comes from the most specific non-empty level: DepName overrides PlantName,
            // which overrides SiteName, and a plant or department is ignored whenever SiteName is
            // empty. Only the exact empty string means "no filter" at a level. A null is passed on
            // as a parameter, and since = NULL never matches, a null DepName under a non-empty
            // site and plant returns nothing.
            if (SiteName == "")
            {
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    // No location filter: every machine not already in the route.
                    List<Machine> Machines = connection.Query<Machine>("  SELECT * FROM MachineTable WHERE MachineID NOT IN (SELECT MachineID FROM RouteTable WHERE RouteName = @RouteName)", new { RouteName = route }).ToList();

                    return Machines;
                }
            }
            else
            {
                if (PlantName == "")
                {
                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                    {
                        // Site level: machines of any department of any plant of that site.
                        List<Machine> Machines = connection.Query<Machine>("SELECT * FROM MachineTable WHERE MachineID NOT IN (SELECT MachineID FROM RouteTable WHERE RouteName = @RouteName) AND DepName IN (SELECT DepName FROM DepTable WHERE PlantName IN (SELECT PlantName FROM PlantTable WHERE SiteName = @SiteName))", new { RouteName = route, SiteName = SiteName }).ToList();

                        return Machines;
                    }
                }
                else
                {
                    if (DepName == "")
                    {
                        using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                        {
                            // Plant level: machines of any department of that plant, not yet in
                            // the route.
                            List<Machine> Machines = connection.Query<Machine>("SELECT * FROM MachineTable WHERE MachineID NOT IN (SELECT MachineID FROM RouteTable WHERE RouteName = @RouteName) AND DepName IN (SELECT DepName FROM DepTable WHERE PlantName = @PlantName)", new { RouteName = route, PlantName = PlantName }).ToList();

                            return Machines;
                        }
                    }
                    else
                    {
                        using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                        {
                            // Department level: compares MachineTable.DepName directly, so the
                            // site and plant values are not checked.
                            List<Machine> Machines = connection.Query<Machine>("  SELECT * FROM MachineTable WHERE MachineID NOT IN (SELECT MachineID FROM RouteTable WHERE RouteName = @RouteName) AND DepName = @DepName", new { RouteName = route, DepName = DepName }).ToList();

                            return Machines;
                        }
                    }
                }
            }
        }



        public Bearing GetBearingFromPoint(Guid PointID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // QueryFirst throws when the point has no bearing row; if there are several, the
                // first the server yields is used.
                Bearing Bear = connection.QueryFirst<Bearing>($"SELECT *  FROM BearingTable WHERE PointID = '{PointID}'");
                return Bear;
            }
        }

        public List<Bearing> GetBearingFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Bearings for every point of the machine, fetched in one query. InsertKinematic
                // matches them back to points by PointID.
                List<Bearing> Bears = connection.Query<Bearing>($"SELECT *  FROM BearingTable WHERE PointID IN (SELECT PointID FROM PointTable WHERE MachineID = '{MachineID}')").ToList();
                return Bears;
            }
        }

        public List<Kinematic> GetKinematic(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Raw kinematic rows of one machine, unordered.
                List<Kinematic> Kins = connection.Query<Kinematic>($"SELECT *  FROM KinematicTable WHERE MachineID = '{MachineID}'").ToList();
                return Kins;
            }
        }

        public List<Kinematic> GetKinematicToDisplay(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Joins each kinematic row to its point to add PointName and PointNumber, then
                // sorts by PointNumber. The comma join with a WHERE condition acts as an inner
                // join, so kinematic rows whose PointID has no point are left out.
                List<Kinematic> Kins = connection.Query<Kinematic>($"select PointName, F0,BPFO1,BPFI1,BSF1,FTF1,BPFO2,BPFI2,BSF2,FTF2,GMF1,GMF2,Fpc1,Fpc2,Bear1,Bear2,KinematicTable.PointID,Units, PointNumber from KinematicTable, PointTable where KinematicTable.MachineID ='{MachineID}' AND KinematicTable.PointID = PointTable.PointID ORDER BY PointNumber ASC").ToList();
                return Kins;
            }
        }

        public List<Kinematic> GetKinematicFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Runs the same statement as GetKinematic.
                List<Kinematic> Kins = connection.Query<Kinematic>($"SELECT *  FROM KinematicTable WHERE MachineID = '{MachineID}'").ToList();
                return Kins;
            }
        }

        public int GetMachineNbPoints(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // COUNT(*) always returns exactly one row, so ExecuteScalar never yields null
                // here; a machine with no points gives 0.
                return Convert.ToInt32(connection.ExecuteScalar($"SELECT COUNT(*)  FROM PointTable WHERE MachineID = '{MachineID}'"));
            }
        }

        public List<Report> GetReportsFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Ranks each of the machine's reports by Status as StatusColor (Gray 0 up to Red
                // 4; any other value gives NULL). For each Date it then keeps only the row with
                // the latest UpdatedOn. Example: two reports on the same Date updated at 09:00 and
                // 11:00 leave only the 11:00 one. Results run from the newest Date to the oldest.
                // If two rows on one date share the same UpdatedOn, which one survives is not
                // fixed.
                List<Report> Reports = connection.Query<Report>($@"WITH CTE AS (SELECT *, ROW_NUMBER() OVER(PARTITION BY MachineID, [Date] ORDER BY UpdatedOn DESC) AS rn
                                                     FROM(SELECT CASE WHEN[Status] = 'Gray' THEN 0
					                                                  WHEN[Status] = 'Green' THEN 1
					                                                  WHEN[Status] = 'Yellow' THEN 2
					                                                  WHEN[Status] = 'Orange' THEN 3
					                                                  WHEN[Status] = 'Red' THEN 4
					                                             END AS[StatusColor]
		                                                    ,*
		                                                    FROM Reports
		                                                    WHERE MachineID = '{MachineID}') as t)
                                                SELECT *
                                                FROM CTE 
                                                WHERE rn = 1
                                                ORDER BY[Date] DESC
                                                ").ToList();
                return Reports;
            }
        }

        public Report GetReport(Guid ID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // QuerySingle throws when no report has this ID. An Abstract, Observation,
                // Diagnostic or Action that holds an empty string is replaced by the same field of
                // the machine's latest report dated strictly before this one, or by '' when there
                // is none. Only '' triggers this: a NULL field stays NULL, and Recommendation is
                // never filled in. Example: an empty Diagnostic on a report from day 10, with
                // earlier reports on days 3 and 7, shows day 7's Diagnostic, even if that one is
                // empty too.
                Report Reports = connection.QuerySingle<Report>($@"SELECT R.ReportId
                                                      ,R.MachineName
                                                      ,R.Site
                                                      ,R.Plant
                                                      ,R.Department
                                                      ,R.Status
                                                      ,R.Rating
                                                      ,CASE 
			                                            WHEN Abstract = '' THEN
				                                            ISNULL((SELECT top 1 Abstract FROM Reports WHERE MachineID = R.MachineID and Date < (SELECT Date FROM Reports WHERE ReportId = @ReportId)  ORDER BY Date DESC),'')
			                                            ELSE 
				                                            R.Abstract
		                                              END AS Abstract      
	                                                 ,CASE 
			                                            WHEN Observation = '' THEN
				                                            ISNULL((SELECT top 1 Observation FROM Reports WHERE MachineID = R.MachineID and Date < (SELECT Date FROM Reports WHERE ReportId = @ReportId)  ORDER BY Date DESC),'')
			                                            ELSE 
				                                            R.Observation
		                                              END AS Observation   
	                                                 ,CASE 
			                                            WHEN Diagnostic = '' THEN
				                                            ISNULL((SELECT top 1 Diagnostic FROM Reports WHERE MachineID = R.MachineID and Date < (SELECT Date FROM Reports WHERE ReportId = @ReportId)  ORDER BY Date DESC),'')
			                                            ELSE 
				                                            R.Diagnostic
		                                              END AS Diagnostic
                                                     ,R.Recommendation
                                                     ,CASE 
			                                            WHEN Action = '' THEN
				                                            ISNULL((SELECT top 1 Action FROM Reports WHERE MachineID = R.MachineID and Date < (SELECT Date FROM Reports WHERE ReportId = @ReportId)  ORDER BY Date DESC),'')
			                                            ELSE 
				                                            R.Action
		                                              END AS Action 
                                                      ,R.Date
                                                      ,R.Picture
                                                      ,R.Path
                                                      ,R.MachineID
                                                      ,R.SiteID
                                                      ,R.PlantID
                                                      ,R.DepID
                                                      ,R.UpdatedBy
                                                      ,R.UpdatedOn
                                                  FROM [Reports] R
                                                  WHERE ReportId = @ReportId ORDER BY Date DESC", new { ReportId = ID });
                return Reports;
            }
        }

        public List<ReportComponents> GetSubReportsFromReport(Guid ReportID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {

                // Every text field is turned from NULL into '', so callers get empty strings
                // rather than nulls. Unlike GetReport, empty fields are not filled in from earlier
                // sub-reports. Status, Rating and CompName are passed through as stored.
                List<ReportComponents> SubReports = connection.Query<ReportComponents>($@"SELECT RC.ReportComponentId
                                                                  ,RC.ReportID
                                                                  ,RC.CompID
                                                                  ,RC.CompName
                                                                  ,RC.Status
                                                                  ,RC.Rating
                                                                  ,ISNULL(RC.Observation,'') as Observation
                                                                  ,ISNULL(RC.Diagnostic,'') as Diagnostic
                                                                  ,ISNULL(RC.Action,'') as Action
                                                                  --,CASE 
			                                                      --      WHEN Observation = '' THEN
				                                                  --          ISNULL((SELECT top 1 Observation FROM ReportComponents WHERE CompID = RC.CompID and Date < (SELECT Date FROM Reports WHERE ReportId = @ReportId)  ORDER BY Date DESC),'')
			                                                      --      ELSE 
				                                                  --          RC.Observation
		                                                          --   END AS Observation   
	                                                              --  ,CASE 
			                                                      --      WHEN Diagnostic = '' THEN
				                                                  --          ISNULL((SELECT top 1 Diagnostic FROM ReportComponents WHERE CompID = RC.CompID and Date < (SELECT Date FROM Reports WHERE ReportId = @ReportId)  ORDER BY Date DESC),'')
			                                                      --      ELSE 
				                                                  --          RC.Diagnostic
		                                                          --   END AS Diagnostic
                                                                  ,ISNULL(RC.Recommendation,'') as Recommendation
                                                                  --  ,CASE 
			                                                      --      WHEN Action = '' THEN
				                                                  --          ISNULL((SELECT top 1 Action FROM ReportComponents WHERE CompID = RC.CompID and Date < (SELECT Date FROM Reports WHERE ReportId = @ReportId)  ORDER BY Date DESC),'')
			                                                      --      ELSE 
				                                                  --          RC.Action
		                                                          --s   END AS Action 
                                                                  ,RC.Date
                                                                  ,RC.Picture
                                                                  ,RC.UpdatedBy
                                                                  ,RC.UpdatedOn
                                                                  ,RC.ShowDate
                                                              FROM ReportComponents RC
                                                              WHERE RC.ReportID = @ReportId", new { ReportId = ReportID }).ToList();
                return SubReports;
            }
        }

        public List<Component> GetComponentsFromMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Ordered by ComponentTable.Date, newest first; rows whose Date is NULL come last.
                List<Component> Components = connection.Query<Component>($"SELECT * FROM ComponentTable WHERE MachineID = '{MachineID}' ORDER BY Date DESC").ToList();
                return Components;
            }
        }

        public List<ReportComponents> GetSubReportsFromComponentId(Guid ComponentId)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // All sub-reports of one component across every report, newest Date first, with no
                // per-date deduplication. GetSubReportsFromComp keeps one per date.
                List<ReportComponents> SubReports = connection.Query<ReportComponents>($"SELECT * FROM ReportComponents WHERE CompID = '{ComponentId}' ORDER BY Date DESC").ToList();
                return SubReports;
            }
        }
        /// <summary>
        /// Take is written into the statement as TOP(Take). A Take of 0 yields an empty list, and a
        /// negative value makes the server reject the statement. The Date column of the table
        /// variable has type date, so any time part is dropped before rows are grouped by day.
        /// </summary>
        public List<ReportComponents> GetSubReportsFromComp(Guid CompID, int Take)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Copies the component's sub-reports into a table variable, adding StatusNumber
                // (Red 4 down to Gray 0) and turning a NULL ShowDate into 1. A NULL Status is
                // stored as '0' because the column is text. The join to Reports drops sub-reports
                // whose report row no longer exists. ROW_NUMBER per Date keeps the row with the
                // latest UpdatedOn, and TOP(Take) keeps the newest dates. Example: Take 3 with
                // sub-reports dated 5, 5, 4, 2 and 1 returns one each for 5, 4 and 2.
                List<ReportComponents> SubReports = connection.Query<ReportComponents>($@"declare @ReportComponentsTemp table (
	                                                            ReportComponentId uniqueidentifier,
	                                                            ReportID uniqueidentifier, 
	                                                            CompID uniqueidentifier, 
	                                                            CompName nvarchar(100),
	                                                            Status nvarchar(100),
	                                                            Rating nvarchar(100),
	                                                            Observation nvarchar(MAX),
			                                                    Diagnostic nvarchar(MAX),
			                                                    Recommendation nvarchar(MAX),
			                                                    Action nvarchar(MAX),
			                                                    Date date,
			                                                    Picture image,
			                                                    ShowDate bit,
	                                                            StatusNumber int,
                                                                UpdatedOn Datetime
                                                            );

                                                            insert into @ReportComponentsTemp
			                                                            (	
				                                                            ReportComponentId,
				                                                            ReportID,
				                                                            CompID,
				                                                            CompName,
				                                                            [Status],
				                                                            Rating,
				                                                            Observation,
				                                                            Diagnostic,
				                                                            Recommendation,
				                                                            Action,
				                                                            Date,
				                                                            Picture,
				                                                            ShowDate,
				                                                            StatusNumber,
                                                                            UpdatedOn

			                                                            )
                                                            select ReportComponentId,
                                                                    ReportID,
                                                                    CompID,
                                                                    CompName,
                                                                    ISNULL([Status], 0),
                                                                    Rating,
                                                                    Observation,
                                                                    Diagnostic,
                                                                    Recommendation,
                                                                    Action,
                                                                    Date,
                                                                    Picture,
                                                                    ISNULL(ReportComponents.ShowDate, 1) as ShowDate,
		                                                            CASE [Status]
			                                                            WHEN 'Red' THEN 4 
			                                                            WHEN 'Orange'THEN 3
			                                                            WHEN 'Yellow'THEN 2
			                                                            WHEN 'Green'THEN 1
			                                                            WHEN 'Gray'THEN 0
		                                                            END [StatusNumber],
                                                                   	UpdatedOn
                                                            from ReportComponents where CompID = '{CompID.ToString()}';
                                                            WITH ReportComponentsW as (SELECT ReportComponentsTemp.*,
						                                                               row_number() over(partition by  ReportComponentsTemp.[Date] order by ReportComponentsTemp.[Date] desc , ReportComponentsTemp.[UpdatedOn] desc) as RowNum
				                                                                       FROM @ReportComponentsTemp ReportComponentsTemp
						                                                               INNER JOIN Reports on Reports.ReportId = ReportComponentsTemp.ReportID)                                
                                                                                            SELECT TOP({Take.ToString()}) * FROM ReportComponentsW WHERE RowNum = 1 ORDER BY [Date] DESC;").ToList();
                return SubReports;
            }
        }
        public int GetCountReportComponentAttachments(Guid CompID, int Take)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Takes the Take most recent sub-reports of the component by Date and counts their
                // attachments. With no GROUP BY, COUNT yields one row, and SUM(...) OVER() over
                // that single row equals the same count. QueryFirst therefore always gets a row,
                // and no attachments gives 0. Example: Take 2, where the newest two sub-reports
                // hold 3 and 1 attachments, gives 4. Ties on Date at the cut-off can change which
                // sub-reports are chosen.
                int count = connection.QueryFirst<int>(@"SELECT SUM(COUNT([ReportComponentAttachments].ReportComponentId)) OVER() AS ReportComponentAttachments 
                                                    FROM ReportComponentAttachments
                                                    WHERE ReportComponentId in (SELECT TOP (" + Take.ToString() + ") ReportComponentId FROM ReportComponents WHERE CompID = '" + CompID.ToString() + "' ORDER BY Date DESC)");
                return count;
            }
        }
        public int GetCountReportComponentAttachmentsByDate(Guid CompID, DateTime Date)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Counts the attachments of every sub-report of the component whose [Date] equals
                // Date exactly; several sub-reports on that date all count. COUNT always returns
                // one row, so QueryFirst does not throw.
                int count = connection.QueryFirst<int>(@"SELECT COUNT([ReportComponentAttachments].ReportComponentAttachmentId)
                                                  FROM [ReportComponentAttachments]
                                                  INNER JOIN [ReportComponents] ON [ReportComponentAttachments].ReportComponentId = [ReportComponents].ReportComponentId
                                                  where [ReportComponents].[CompID] = @CompID and [ReportComponents].[Date] = @Date", new { CompID = CompID, Date = Date });
                return count;
            }
        }

        public List<ReportComponentAttachements> GetSubReportsAttachements(Guid SubReportID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Attachments of one sub-report, unordered; OrderImage is not used for sorting
                // here.
                List<ReportComponentAttachements> Attachments = connection.Query<ReportComponentAttachements>($"SELECT * FROM ReportComponentAttachments WHERE ReportComponentId = '{SubReportID}'").ToList();
                return Attachments;
            }
        }


        public List<ReportComponentAttachements> GetSubReportsAttachementsByDate(Guid CompID, DateTime Date)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Attachments of all sub-reports of the component with exactly this Date. It uses
                // the same join and filter as GetCountReportComponentAttachmentsByDate, so its
                // length equals that count.
                List<ReportComponentAttachements> Attachments = connection.Query<ReportComponentAttachements>(@"SELECT [ReportComponentAttachments].*
                                                                      FROM [ReportComponentAttachments]
                                                                      INNER JOIN [ReportComponents] ON [ReportComponentAttachments].ReportComponentId = [ReportComponents].ReportComponentId
                                                                      where [ReportComponents].[CompID] = @CompID and [ReportComponents].[Date] = @Date", new { CompID = CompID, Date = Date }).ToList();
                return Attachments;
            }
        }


        public List<ReportComponentAttachements> GetSubReportAttachementByReportComponentAttachmentId(Guid ReportComponentAttachmentId)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Returns a list for a single ID; it is empty when the attachment does not exist.
                List<ReportComponentAttachements> Attachments = connection.Query<ReportComponentAttachements>("SELECT * FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = @ReportComponentAttachmentId", new { ReportComponentAttachmentId = ReportComponentAttachmentId }).ToList();
                return Attachments;
            }
        }

        public List<Intervention> GetInterventions(Guid ComponentID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Interventions of one component, in no set order.
                List<Intervention> Attachments = connection.Query<Intervention>($"SELECT * FROM InterventionTable WHERE ComponentID = '{ComponentID.ToString()}'").ToList();
                return Attachments;
            }
        }

        public Intervention getIntervention(Guid ID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // QueryFirst throws when no intervention has this ID.
                Intervention Attachments = connection.QueryFirst<Intervention>($"SELECT * FROM InterventionTable WHERE ID = '{ID.ToString()}'");
                return Attachments;
            }
        }

        /// <summary>
        /// Grades one measurement point on one day. For each of eleven values (PEAK, RMS, OVELO,
        /// KU, CF and B1 to B6), a query compares the day's measurement with its three thresholds
        /// in OAAlarmsTable, matched on machine, point number and Dir. The method returns the
        /// highest grade, from 1 to 4.
        /// </summary>
        public int calcStatus(Guid MachineID, int Dir, int PointNumber, DateTime MeasDate)
        {
            // Starts below every grade, so a result of -1 means every one of the eleven queries
            // failed or found no row.
            int maxStatus = -1;
            // This one connection serves all eleven queries. It is left closed, so Dapper opens
            // and closes it around each call.
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Each grade starts at -1 and keeps that value when its query throws or returns
                // nothing.
                int PEAK = -1;
                int RMS = -1;
                int OVELO = -1;
                int KU = -1;
                int CF = -1;
                int B1 = -1;
                int B2 = -1;
                int B3 = -1;
                int B4 = -1;
                int B5 = -1;
                int B6 = -1;
                // The CASE gives 1 below PrAl, 2 below Al, 3 below Dg and 4 otherwise. Example:
                // thresholds 2, 4 and 6 with PEAK 5 give 3; PEAK 7 gives 4. Because the alarm
                // table is LEFT JOINed, a missing alarm row leaves the thresholds NULL; every
                // comparison is then unknown and the ELSE gives 4. A NULL measurement value also
                // gives 4.
                string sqlPEAK = "SELECT	CASE   \n				WHEN PEAK < PrAlPEAK THEN 1  \n				WHEN PEAK < AlPEAK THEN 2  \n				WHEN PEAK < DgPEAK THEN 3\n				ELSE 4\n				END AS PEAK_STATUS FROM 		\n				(SELECT PEAK, PrAlPEAK, AlPEAK, DgPEAK, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS PEAK_TABLE";
                try
                {
                    // ExecuteScalar reads the first column of the first row. With no measurement
                    // on that day it returns null; unboxing null to int throws, and the empty
                    // catch leaves PEAK at -1. If several measurements fall on that day, only the
                    // first row returned counts.
                    PEAK = (int)connection.ExecuteScalar(sqlPEAK, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }
                // Same grading as PEAK, applied to RMS against PrAlRMS, AlRMS and DgRMS.
                string sqlRMS = "SELECT	CASE   \n				WHEN RMS < PrAlRMS THEN 1  \n				WHEN RMS < AlRMS THEN 2  \n				WHEN RMS < DgRMS THEN 3\n				ELSE 4\n				END AS RMS_STATUS FROM 		\n				(SELECT RMS, PrAlRMS, AlRMS, DgRMS, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS RMS_TABLE";
                try
                {
                    RMS = (int)connection.ExecuteScalar(sqlRMS, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for KU against its own three thresholds; the order of the eleven
                // queries does not affect the result.
                string sqlKU = "SELECT	CASE   \n				WHEN KU < PrAlKU THEN 1  \n				WHEN KU < AlKU THEN 2  \n				WHEN KU < DgKU THEN 3\n				ELSE 4\n				END AS KU_STATUS FROM 		\n				(SELECT KU, PrAlKU, AlKU, DgKU, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS KU_TABLE";
                try
                {
                    KU = (int)connection.ExecuteScalar(sqlKU, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for OVELO.
                string sqlOVELO = "SELECT	CASE   \n				WHEN OVELO < PrAlOVELO THEN 1  \n				WHEN OVELO < AlOVELO THEN 2  \n				WHEN OVELO < DgOVELO THEN 3\n				ELSE 4\n				END AS OVELO_STATUS FROM 		\n				(SELECT OVELO, PrAlOVELO, AlOVELO, DgOVELO, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS OVELO_TABLE";
                try
                {
                    OVELO = (int)connection.ExecuteScalar(sqlOVELO, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for CF.
                string sqlCF = "SELECT	CASE   \n				WHEN CF < PrAlCF THEN 1  \n				WHEN CF < AlCF THEN 2  \n				WHEN CF < DgCF THEN 3\n				ELSE 4\n				END AS CF_STATUS FROM 		\n				(SELECT CF, PrAlCF, AlCF, DgCF, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS CF_TABLE";
                try
                {
                    CF = (int)connection.ExecuteScalar(sqlCF, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }


                // B1 to B6 repeat the same pattern, each with its own PrAl, Al and Dg threshold
                // columns and its own empty catch.
                string sqlB1 = "SELECT	CASE   \n				WHEN B1 < PrAlB1 THEN 1  \n				WHEN B1 < AlB1 THEN 2  \n				WHEN B1 < DgB1 THEN 3\n				ELSE 4\n				END AS B1_STATUS FROM 		\n				(SELECT B1, PrAlB1, AlB1, DgB1, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS B1_TABLE";
                try
                {
                    B1 = (int)connection.ExecuteScalar(sqlB1, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for B2.
                string sqlB2 = "SELECT	CASE   \n				WHEN B2 < PrAlB2 THEN 1  \n				WHEN B2 < AlB2 THEN 2  \n				WHEN B2 < DgB2 THEN 3\n				ELSE 4\n				END AS B2_STATUS FROM 		\n				(SELECT B2, PrAlB2, AlB2, DgB2, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS B2_TABLE";
                try
                {
                    B2 = (int)connection.ExecuteScalar(sqlB2, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for B3.
                string sqlB3 = "SELECT	CASE   \n				WHEN B3 < PrAlB3 THEN 1  \n				WHEN B3 < AlB3 THEN 2  \n				WHEN B3 < DgB3 THEN 3\n				ELSE 4\n				END AS B3_STATUS FROM 		\n				(SELECT B3, PrAlB3, AlB3, DgB3, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS B3_TABLE";
                try
                {
                    B3 = (int)connection.ExecuteScalar(sqlB3, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for B4.
                string sqlB4 = "SELECT	CASE   \n				WHEN B4 < PrAlB4 THEN 1  \n				WHEN B4 < AlB4 THEN 2  \n				WHEN B4 < DgB4 THEN 3\n				ELSE 4\n				END AS B4_STATUS FROM 		\n				(SELECT B4, PrAlB4, AlB4, DgB4, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS B4_TABLE";
                try
                {
                    B4 = (int)connection.ExecuteScalar(sqlB4, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for B5.
                string sqlB5 = "SELECT	CASE   \n				WHEN B5 < PrAlB5 THEN 1  \n				WHEN B5 < AlB5 THEN 2  \n				WHEN B5 < DgB5 THEN 3\n				ELSE 4\n				END AS B5_STATUS FROM 		\n				(SELECT B5, PrAlB5, AlB5, DgB5, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS B5_TABLE";
                try
                {
                    B5 = (int)connection.ExecuteScalar(sqlB5, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Same grading for B6, the last of the eleven.
                string sqlB6 = "SELECT	CASE   \n				WHEN B6 < PrAlB6 THEN 1  \n				WHEN B6 < AlB6 THEN 2  \n				WHEN B6 < DgB6 THEN 3\n				ELSE 4\n				END AS B6_STATUS FROM 		\n				(SELECT B6, PrAlB6, AlB6, DgB6, MeasDate FROM MeasureTable LEFT JOIN OAAlarmsTable \n				ON MeasureTable.MachineID = OAAlarmsTable.MachineID AND MeasureTable.PointNumber = OAAlarmsTable.PointNumber AND MeasureTable.Dir = OAAlarmsTable.Dir\n				WHERE MeasureTable.MachineID = @MachineID AND MeasureTable.Dir = @Dir AND MeasureTable.PointNumber = @PointNumber AND CAST(MeasDate AS DATE) = CAST(@MeasureDate AS DATE)) \n				AS B6_TABLE";
                try
                {
                    B6 = (int)connection.ExecuteScalar(sqlB6, new { MachineID = MachineID, Dir = Dir, PointNumber = PointNumber, MeasureDate = MeasDate });
                }
                catch (Exception ex)
                {

                }

                // Keeps the highest of the eleven grades; a grade left at -1 never raises it.
                // Example: PEAK 3, RMS 1 and every other query failing give 3.
                if (PEAK > maxStatus)
                    maxStatus = PEAK;
                if (RMS > maxStatus)
                    maxStatus = RMS;
                if (OVELO > maxStatus)
                    maxStatus = OVELO;
                if (KU > maxStatus)
                    maxStatus = KU;
                if (CF > maxStatus)
                    maxStatus = CF;
                if (B1 > maxStatus)
                    maxStatus = B1;
                if (B2 > maxStatus)
                    maxStatus = B2;
                if (B3 > maxStatus)
                    maxStatus = B3;
                if (B4 > maxStatus)
                    maxStatus = B4;
                if (B5 > maxStatus)
                    maxStatus = B5;
                if (B6 > maxStatus)
                    maxStatus = B6;
            }

            return maxStatus;
        }

        public System.Data.DataSet GetDataModalAttachment()
        {
            DataSet sqlDS = new DataSet();
            // Three SELECTs in one batch fill three tables, which SqlDataAdapter names Table,
            // Table1 and Table2. They hold the distinct Type, TypeDetails and Dir values over all
            // attachments; a NULL counts as one distinct value when present.
            string sql = @"SELECT DISTINCT Type FROM ReportComponentAttachments

                          SELECT DISTINCT TypeDetails FROM ReportComponentAttachments

                          SELECT DISTINCT Dir FROM ReportComponentAttachments";

            using (SqlConnection sqlConnection = new SqlConnection(DBName.connectionString))
            {
                using (SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection))
                {
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                    sqlDataAdapter.SelectCommand = sqlCommand;

                    sqlConnection.Open();
                    // Unlike most methods here, errors are not caught and reach the caller.
                    sqlDataAdapter.Fill(sqlDS);
                    sqlConnection.Close();
                }
            }
            return sqlDS;
        }

        public List<Point> GetPointBycomponent(Guid ComponentID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Same rows as GetPointFromComponent, without an order.
                List<Point> Points = connection.Query<Point>("SELECT * FROM PointTable WHERE ComponentID = @ComponentID", new { ComponentID = ComponentID }).ToList();

                return Points;
            }
        }

        /// <summary>
        /// The earliest report date of the machine; with no report, the result is DateTime.MinValue.
        /// </summary>
        public DateTime GetFirstReportDateByMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                DateTime date = connection.QueryFirstOrDefault<DateTime>(@"SELECT TOP 1 [Date] FROM[Reports] WHERE MachineID = @MachineID ORDER BY[Date] ASC", new { MachineID = MachineID });
                return date;
            }
        }
        #endregion Get data from SQL

        #region insert into SQL
        public void InsertSite(Guid siteID, String siteName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // SiteID comes from the caller, and nothing checks whether SiteName is already
                // used. A duplicate name would make the scalar subqueries in GetSiteFromMachine
                // raise an error.
                connection.Execute("INSERT INTO SiteTable (SiteID, SiteName) VALUES (@SiteID, @SiteName)", new { SiteID = siteID, SiteName = siteName });
            }
        }

        /// <summary>
        /// Adds one RouteTable row per machine. The route exists only through these rows, so
        /// deleteRoute removes it entirely.
        /// </summary>
        public void InsertRoute(List<Machine> Machines, string RouteName)
        {
            int count = 0;
            foreach (Machine machine in Machines)
            {
                // Both lookups use QueryFirst and throw for a machine whose department, plant or
                // site cannot be found. Each row is inserted on its own connection with no
                // transaction, so machines handled before the failure stay in the route.
                string PlantName = GetPlantFromMachine(machine.MachineID).PlantName;
                string SiteName = GetSiteFromMachine(machine.MachineID).SiteName;
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    // The machines keep their list order as the route's Position. RouteTable holds
                    // no department name: the machine list reads DepName unqualified beside it.
                    connection.Execute("INSERT INTO RouteTable (RouteID, RouteName, MachineID, PlantName, SiteName, Position) VALUES (@RouteID, @RouteName, @MachineID, @PlantName, @SiteName, @Position)",
                        new { RouteID = Guid.NewGuid(), RouteName = RouteName, MachineID = machine.MachineID, PlantName = PlantName, SiteName = SiteName, Position = count });
                }
                count++;
            }
        }

        public void InsertKinematic(Guid MachineID, decimal F0, string unit)
        {
            // Points come in PointNumber order, and bearings are fetched once for the whole
            // machine. Each point then gets exactly one new KinematicTable row. Existing rows are
            // not removed here.
            List<Point> Points = GetPointFromMachine(MachineID);
            List<Bearing> Bears = GetBearingFromMachine(MachineID);
            for (int i = 0; i < Points.Count; i++)
            {
                // Find returns the first bearing on this point, or null. That null check chooses
                // between the short insert and the one that carries the bearing values.
                Bearing bear = Bears.Find((Bearing e) => e.PointID == Points[i].PointID);
                // Every stored frequency is scaled by this point's speed: FrecMesh = F0 times
                // SpeedRatio, and FrecMesh, not the raw F0, is written to the F0 column. Example:
                // F0 25 and SpeedRatio 2 give 50; with Z1 of 20, GMF1 becomes 1000.
                decimal FrecMesh = F0 * Points[i].SpeedRatio;
                decimal FrecM1, FrecM2, FrecPuly1, FrecPuly2, FrecPuly3, FrecPuly4;
                FrecM1 = FrecMesh * Points[i].Z1;
                FrecM2 = FrecMesh * Points[i].Z2;
                // Both pulley values are computed for every point before the branch. A point whose
                // L is 0 has no pulley length, and its pulley values are 0.
                FrecPuly1 = Points[i].L == 0 ? 0 : FrecMesh * (decimal)Math.PI * Points[i].Z1 / Points[i].L;
                // Example: FrecMesh 50, Z2 100 and L 1000 give FrecPuly2 = 50 times pi times 100 /
                // 1000, about 15.71. Math.PI is converted to decimal so the whole product stays in
                // decimal.
                FrecPuly2 = Points[i].L == 0 ? 0 : FrecMesh * (decimal)Math.PI * Points[i].Z2 / Points[i].L;


                // Only one of the four flags is used per point, checked in the order Gears1,
                // Gears2, Pulley1, Pulley2. A point with both Gears1 and Pulley1 set to 1 gets
                // only GMF1. A point with none set gets F0 and any bearing values only. Columns
                // not listed in an insert are left to their table defaults.
                if (Points[i].Gears1 == 1)
                {
                    if (bear == null)
                    {
                        using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                        {
                            // Gears1 with no bearing: stores F0 and GMF1 (from Z1) with the point
                            // and units.
                            connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, GMF1, PointID, Units) VALUES (@KinID, @MachineID, @F0, @GMF1, @PointID, @Units)",
                                new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, GMF1 = FrecM1, PointID = Points[i].PointID, Units = unit });
                        }
                    }
                    else
                    {
                        using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                        {
                            // With a bearing, the eight BPFO, BPFI, BSF and FTF values of the
                            // bearing row are each multiplied by FrecMesh, while Bear1 and Bear2
                            // are copied as stored.
                            connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, BPFO1, BPFI1, BSF1, FTF1, BPFO2, BPFI2, BSF2, FTF2, GMF1, Bear1, Bear2, PointID, Units) VALUES (@KinID, @MachineID, @F0, @BPFO1, @BPFI1, @BSF1, @FTF1, @BPFO2, @BPFI2, @BSF2, @FTF2, @GMF1, @Bear1, @Bear2, @PointID, @Units)",
                                new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, BPFO1 = FrecMesh * bear.BPFO1, BPFI1 = FrecMesh * bear.BPFI1, BSF1 = FrecMesh * bear.BSF1, FTF1 = FrecMesh * bear.FTF1, BPFO2 = FrecMesh * bear.BPFO2, BPFI2 = FrecMesh * bear.BPFI2, BSF2 = FrecMesh * bear.BSF2, FTF2 = FrecMesh * bear.FTF2, GMF1 = FrecM1, Bear1 = bear.Bear1, Bear2 = bear.Bear2, PointID = Points[i].PointID, Units = unit });
                        }
                    }
                }
                else
                {
                    if (Points[i].Gears2 == 1)
                    {
                        if (bear == null)
                        {
                            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                            {
                                // Gears2 path: GMF2 comes from Z2.
                                connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, GMF2, PointID, Units) VALUES (@KinID, @MachineID, @F0, @GMF2, @PointID, @Units)",
                                    new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, GMF2 = FrecM2, PointID = Points[i].PointID, Units = unit });
                            }
                        }
                        else
                        {
                            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                            {
                                // Same bearing values as the Gears1 case, with GMF2 in place of
                                // GMF1.
                                connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, BPFO1, BPFI1, BSF1, FTF1, BPFO2, BPFI2, BSF2, FTF2, GMF2, Bear1, Bear2, PointID, Units) VALUES (@KinID, @MachineID, @F0, @BPFO1, @BPFI1, @BSF1, @FTF1, @BPFO2, @BPFI2, @BSF2, @FTF2, @GMF2, @Bear1, @Bear2, @PointID, @Units)",
                                    new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, BPFO1 = FrecMesh * bear.BPFO1, BPFI1 = FrecMesh * bear.BPFI1, BSF1 = FrecMesh * bear.BSF1, FTF1 = FrecMesh * bear.FTF1, BPFO2 = FrecMesh * bear.BPFO2, BPFI2 = FrecMesh * bear.BPFI2, BSF2 = FrecMesh * bear.BSF2, FTF2 = FrecMesh * bear.FTF2, GMF2 = FrecM2, Bear1 = bear.Bear1, Bear2 = bear.Bear2, PointID = Points[i].PointID, Units = unit });
                            }
                        }
                    }
                    else
                    {
                        if (Points[i].Pulley1 == 1)
                        {
                            if (bear == null)
                            {
                                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                                {
                                    // Pulley1 path: stores FrecPuly1 as Fpc1, which is 0 when the
                                    // point's L is 0.
                                    connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, Fpc1, PointID, Units) VALUES (@KinID, @MachineID, @F0, @Fpc1, @PointID, @Units)",
                                        new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, Fpc1 = FrecPuly1, PointID = Points[i].PointID, Units = unit });
                                }
                            }
                            else
                            {
                                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                                {
                                    // Same bearing values, with Fpc1 as the extra frequency.
                                    connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, BPFO1, BPFI1, BSF1, FTF1, BPFO2, BPFI2, BSF2, FTF2, Fpc1, Bear1, Bear2, PointID, Units) VALUES (@KinID, @MachineID, @F0, @BPFO1, @BPFI1, @BSF1, @FTF1, @BPFO2, @BPFI2, @BSF2, @FTF2, @Fpc1, @Bear1, @Bear2, @PointID, @Units)",
                                        new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, BPFO1 = FrecMesh * bear.BPFO1, BPFI1 = FrecMesh * bear.BPFI1, BSF1 = FrecMesh * bear.BSF1, FTF1 = FrecMesh * bear.FTF1, BPFO2 = FrecMesh * bear.BPFO2, BPFI2 = FrecMesh * bear.BPFI2, BSF2 = FrecMesh * bear.BSF2, FTF2 = FrecMesh * bear.FTF2, Fpc1 = FrecPuly1, Bear1 = bear.Bear1, Bear2 = bear.Bear2, PointID = Points[i].PointID, Units = unit });
                                }
                            }
                        }
                        else
                        {
                            if (Points[i].Pulley2 == 1)
                            {
                                if (bear == null)
                                {
                                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                                    {
                                        // Pulley2 path: stores FrecPuly2 as Fpc2.
                                        connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, Fpc2, PointID, Units) VALUES (@KinID, @MachineID, @F0, @Fpc2, @PointID, @Units)",
                                            new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, Fpc2 = FrecPuly2, PointID = Points[i].PointID, Units = unit });
                                    }
                                }
                                else
                                {
                                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                                    {
                                        // Same bearing values, with Fpc2 as the extra frequency.
                                        connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, BPFO1, BPFI1, BSF1, FTF1, BPFO2, BPFI2, BSF2, FTF2, Fpc2, Bear1, Bear2, PointID, Units) VALUES (@KinID, @MachineID, @F0, @BPFO1, @BPFI1, @BSF1, @FTF1, @BPFO2, @BPFI2, @BSF2, @FTF2, @Fpc2, @Bear1, @Bear2, @PointID, @Units)",
                                            new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, BPFO1 = FrecMesh * bear.BPFO1, BPFI1 = FrecMesh * bear.BPFI1, BSF1 = FrecMesh * bear.BSF1, FTF1 = FrecMesh * bear.FTF1, BPFO2 = FrecMesh * bear.BPFO2, BPFI2 = FrecMesh * bear.BPFI2, BSF2 = FrecMesh * bear.BSF2, FTF2 = FrecMesh * bear.FTF2, Fpc2 = FrecPuly2, Bear1 = bear.Bear1, Bear2 = bear.Bear2, PointID = Points[i].PointID, Units = unit });
                                    }
                                }
                            }
                            else
                            {
                                if (bear == null)
                                {
                                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                                    {
                                        // No gear or pulley flag and no bearing: only F0, the
                                        // point and the units are stored.
                                        connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, PointID, Units) VALUES (@KinID, @MachineID, @F0, @PointID, @Units)",
                                            new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, PointID = Points[i].PointID, Units = unit });
                                    }
                                }
                                else
                                {
                                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                                    {
                                        // No gear or pulley flag, but a bearing: F0 plus the
                                        // scaled bearing values.
                                        connection.Execute("INSERT INTO KinematicTable (KinID, MachineID, F0, BPFO1, BPFI1, BSF1, FTF1, BPFO2, BPFI2, BSF2, FTF2, Bear1, Bear2, PointID, Units) VALUES (@KinID, @MachineID, @F0, @BPFO1, @BPFI1, @BSF1, @FTF1, @BPFO2, @BPFI2, @BSF2, @FTF2, @Bear1, @Bear2, @PointID, @Units)",
                                            new { KinID = Guid.NewGuid(), MachineID = MachineID, F0 = FrecMesh, BPFO1 = FrecMesh * bear.BPFO1, BPFI1 = FrecMesh * bear.BPFI1, BSF1 = FrecMesh * bear.BSF1, FTF1 = FrecMesh * bear.FTF1, BPFO2 = FrecMesh * bear.BPFO2, BPFI2 = FrecMesh * bear.BPFI2, BSF2 = FrecMesh * bear.BSF2, FTF2 = FrecMesh * bear.FTF2, Bear1 = bear.Bear1, Bear2 = bear.Bear2, PointID = Points[i].PointID, Units = unit });
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public void InsertIntervention(Intervention intervention)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {

                // All eight columns come from the caller, including ID; nothing is generated here.
                string sql = @"INSERT INTO InterventionTable(ID, ComponentID, DateOpened, DateClosed, InterventionType, Responsible, Details, Summary) 
									VALUES(@ID, @ComponentID, @DateOpened, @DateClosed, @InterventionType, @Responsible, @Details, @Summary)";

                connection.Execute(sql, new { ID = intervention.ID, ComponentID = intervention.ComponentID, DateOpened = intervention.DateOpened, DateClosed = intervention.DateClosed, InterventionType = intervention.InterventionType, Responsible = intervention.Responsible, Details = intervention.Details, Summary = intervention.Summary });
            }
        }


        public void InsertSubReport(ReportComponents subReport)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {

                // ShowDate is not in the column list, so the column default applies, which
                // AddColumnInComponentTable sets to 1. UpdatedBy and UpdatedOn are not written
                // here either.
                string sql = "INSERT INTO ReportComponents (ReportComponentId, ReportID, CompID, CompName, Status, Rating, Observation, Diagnostic, Recommendation, Action, Date, Picture) VALUES (@ReportComponentId, @ReportID, @CompID, @CompName, @Status, @Rating, @Observation, @Diagnostic, @Recommendation, @Action, @Date, @Picture)";

                connection.Execute(sql, new { ReportComponentId = subReport.ReportComponentId, ReportID = subReport.ReportID, CompID = subReport.CompID, CompName = subReport.CompName, Status = subReport.Status, 
                    Rating = subReport.Rating, Observation = subReport.Observation, Diagnostic = subReport.Diagnostic, Recommendation = subReport.Recommendation, Action = subReport.Action, 
                    Date = subReport.Date, Picture = subReport.Picture });
            }
        }

        /// <summary>
        /// Writes a fixed text row into TypeBrisTable under a new TypeID and shows an information
        /// box. Once the box is closed it deletes that same row, so the row exists only while the
        /// box is open.
        /// </summary>
        public void InsertTypeBrisTable()
        {

            Guid TypeID = Guid.NewGuid();

            try
            {
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    string sql1 = @"INSERT INTO [dbo].[TypeBrisTable]
                                               (TypeID
                                               ,TypeBris)
                                         VALUES
                                               (@TypeID
                                               ,@TypeBris)";

                    connection.Execute(sql1, new
                    {
                        TypeID = TypeID,
                        TypeBris = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Suspendisse ut auctor tellus, bibendum lacinia sem. Nulla mollis euismod risus, \n                                     eget bibendum orci porta eu. Nam ullamcorper mi quis blandit interdum."
                    });
                    

                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // A failed insert is reported, but the method carries on to the message box and
                // the delete.
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            // Shown whether or not the insert succeeded. The delete below waits until OK is
            // pressed; after a failed insert it matches no row.
            MessageBox.Show("Success, line is delete in table TypeBrisTable after press button OK ", "Report", MessageBoxButtons.OK, MessageBoxIcon.Information);

            try
            {
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    string sql1 = @"DELETE FROM [dbo].[TypeBrisTable]
                                              WHERE TypeID = @TypeID ";

                    // The delete targets only the TypeID created above, so other rows are
                    // untouched.
                    connection.Execute(sql1, new
                    {
                        TypeID = TypeID
                    });


                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        /// <summary>
        /// Creates a report with a fresh ReportId and returns it. After showing an error it returns
        /// Guid.Empty instead, which is how a caller can tell the insert failed.
        /// </summary>
        public Guid InsertReport(Report report)
        {
            Guid ReportId = Guid.NewGuid();
            // Status and Rating start as the literal '-1', not the report's values; updateReport
            // is the method here that sets them. UpdatedBy, UpdatedOn and Picture are not written.
            string sql = @"INSERT INTO [dbo].[Reports]
                                   ([ReportId]
                                   ,[MachineName]                                
                                   ,[Site]
                                   ,[Plant]
                                   ,[Department]
                                   ,[Status]
                                   ,[Rating]
                                   ,[Abstract]
                                   ,[Observation]
                                   ,[Diagnostic]
                                   ,[Recommendation]
                                   ,[Action]
                                   ,[Date]                                   
                                   ,[MachineID]
                                   ,[SiteID]
                                   ,[PlantID]
                                   ,[DepID]
                                   ,[Path])
                             VALUES
                                   (@ReportId
                                   ,@MachineName                                 
                                   ,@Site
                                   ,@Plant
                                   ,@Department
                                   ,'-1'
                                   ,'-1'
                                   ,@Abstract
                                   ,@Observation
                                   ,@Diagnostic
                                   ,@Recommendation
                                   ,@Action
                                   ,@Date                                                                
                                   ,@MachineID
                                   ,@SiteID
                                   ,@PlantID
                                   ,@DepID
                                   ,@Path)";
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(DBName.connectionString))
                {
                    using (SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection))
                    {
                        // Each value gets an explicit SqlDbType. The NVarChar parameters have no
                        // set size, so SqlClient sizes them from the value.
                        sqlCommand.Parameters.Add(new SqlParameter("@Abstract", SqlDbType.NVarChar)).Value = report.Abstract;
                        sqlCommand.Parameters.Add(new SqlParameter("@Observation", SqlDbType.NVarChar)).Value = report.Observation;
                        sqlCommand.Parameters.Add(new SqlParameter("@Diagnostic", SqlDbType.NVarChar)).Value = report.Diagnostic;
                        sqlCommand.Parameters.Add(new SqlParameter("@Recommendation", SqlDbType.NVarChar)).Value = report.Recommendation;
                        sqlCommand.Parameters.Add(new SqlParameter("@Action", SqlDbType.NVarChar)).Value = report.Action;
                        sqlCommand.Parameters.Add(new SqlParameter("@ReportID", SqlDbType.UniqueIdentifier)).Value = ReportId;
                        // The stored Date is the current local time, not report.Date.
                        sqlCommand.Parameters.Add(new SqlParameter("@Date", SqlDbType.DateTime)).Value = DateTime.Now;
                        sqlCommand.Parameters.Add(new SqlParameter("@Site", SqlDbType.NVarChar)).Value = report.Site;
                        sqlCommand.Parameters.Add(new SqlParameter("@Plant", SqlDbType.NVarChar)).Value = report.Plant;
                        sqlCommand.Parameters.Add(new SqlParameter("@Department", SqlDbType.NVarChar)).Value = report.Department;
                        sqlCommand.Parameters.Add(new SqlParameter("@SiteID", SqlDbType.UniqueIdentifier)).Value = report.SiteID;
                        sqlCommand.Parameters.Add(new SqlParameter("@PlantID", SqlDbType.UniqueIdentifier)).Value = report.PlantID;
                        sqlCommand.Parameters.Add(new SqlParameter("@DepID", SqlDbType.UniqueIdentifier)).Value = report.DepID;
                        sqlCommand.Parameters.Add(new SqlParameter("@Path", SqlDbType.NVarChar)).Value = report.Path;
                        sqlCommand.Parameters.Add(new SqlParameter("@MachineName", SqlDbType.NVarChar)).Value = report.MachineName;
                        sqlCommand.Parameters.Add(new SqlParameter("@MachineID", SqlDbType.UniqueIdentifier)).Value = report.MachineID;
                        // The connection is opened only after every parameter is set; the using
                        // blocks close and dispose it even when ExecuteNonQuery throws.
                        sqlConnection.Open();
                        sqlCommand.ExecuteNonQuery();
                        sqlCommand.Parameters.Clear();
                        sqlConnection.Close();
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
                // On failure the generated ID is discarded, and Guid.Empty is returned.
                ReportId = Guid.Empty;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
                ReportId = Guid.Empty;
            }
            return ReportId;
        }
        #endregion insert into SQL

        #region update SQL

        public void updateMeasurement(Guid MeasureID, Int32 Dir, Int32 PointNumber, Guid MachineID, Guid PointID, Guid ComponentID, double Speed, string PointName, string CompName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Re-links a measurement to another point, component and machine by rewriting
                // these eight columns; the measured values are left alone.
                connection.Execute("UPDATE MeasureTable SET Dir = @Dir, PointNumber = @PointNumber, MachineID = @MachineID, PointID = @PointID, ComponentID = @ComponentID, "
                    + " Speed = @Speed, PointName = @PointName, CompName = @CompName WHERE MeasureID = @MeasureID;",
                    new { Dir = Dir, PointNumber = PointNumber, MachineID = MachineID, PointID = PointID, ComponentID = ComponentID, Speed = Speed, PointName = PointName, CompName = CompName, MeasureID = MeasureID });
            }
        }

        public void updatePointOrder(Guid PointID, int Order, int Visibility)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Order and Visibility are integers written directly into the statement.
                // PointsOrder drives the sorting in GetPointFromMachineOrder and
                // GetPointFromComponent.
                connection.Execute($"UPDATE PointTable SET PointsOrder = {Order}, Visibility = {Visibility} WHERE PointID = '{PointID}'");
            }
        }

        public void updateMeasurementSpeed(Guid MachineID, decimal Speed, DateTime date)
        {
            try
            {
                // Rewrites Speed for every measurement of the machine on date's calendar day, each
                // scaled by its own point's SpeedRatio. Example: Speed 1500 on a point with
                // SpeedRatio 0.5 stores 750.
                List<Measurement> measurements = GetMeasurmentsOfTheDay(MachineID, date);
                foreach (Measurement measure in measurements)
                {
                    // Each measurement gets one point lookup and one update, each on its own
                    // connection. A missing point throws; the catch writes the message to the
                    // console, the measurements not yet reached keep their old Speed, and earlier
                    // ones stay updated.
                    Point point = GetPointByID(measure.PointID);
                    using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                    {
                        // Speed times SpeedRatio is computed in decimal before being sent as the
                        // parameter.
                        connection.Execute($"UPDATE MeasureTable SET Speed = @Speed WHERE MeasureID = '{measure.MeasureID}';", new { Speed = Speed * point.SpeedRatio });
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void updatePointGrease(Guid PointID, int Grease)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Sets the Grease value of one point; an unknown PointID updates no row and raises
                // no error.
                connection.Execute($"UPDATE PointTable SET Grease = {Grease} WHERE PointID = '{PointID}'");
            }
        }
        public void updateMachineInfo(Machine machine)
        {
            try
            {

                // Overwrites the nine listed columns from the machine object, nulls included.
                // MachineName, DepName and alarmState are not touched.
                string sql = @"UPDATE MachineTable SET 
                               Picture = @Picture, 
                               Power = @Power, 
                               PowerUnit = @PowerUnit, 
                               InstallationDate = @InstallationDate, 
                               InputSpeed = @InputSpeed, 
                               Info = @Info, 
                               MachineNumber = @MachineNumber, 
                               IsoCat = @IsoCat, 
                               SpeedUnit = @SpeedUnit
                               WHERE MachineID = @MachineID";
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    connection.Execute(sql, new
                    {
                        Picture = machine.Picture,
                        Power = machine.Power,
                        PowerUnit = machine.PowerUnit,
                        InstallationDate = machine.InstallationDate,
                        InputSpeed = machine.InputSpeed,
                        Info = machine.Info,
                        MachineNumber = machine.MachineNumber,
                        IsoCat = machine.IsoCat,
                        SpeedUnit = machine.SpeedUnit,
                        MachineID = machine.MachineID
                    });
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        public void updateMachinePicture(Guid MachineId, string Picture)
        {
            try
            {

                string sql = @"UPDATE MachineTable SET 
                               Picture = @Picture                              
                               WHERE MachineID = @MachineID";
                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    // Only Picture changes; an unknown MachineId updates no row and shows no
                    // message.
                    connection.Execute(sql, new
                    {
                        Picture = Picture,
                        MachineID = MachineId
                    });
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }
        public void updateReportComponent(ReportComponents subReport)
        {
            try
            {

                // Only the five SET columns change. The other members of the parameter object,
                // such as Status, Date and CompName, are not used by this statement.
                string sql = @"UPDATE ReportComponents 
                                SET Observation = @Observation,
                                 Diagnostic = @Diagnostic,
                                 Recommendation = @Recommendation,
                                 Action = @Action,
                                 Picture = @Picture  
                                WHERE ReportComponentId = @ReportComponentId";

                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    connection.Execute(sql, new { ReportComponentId = subReport.ReportComponentId, ReportID = subReport.ReportID, CompID = subReport.CompID, CompName = subReport.CompName, Status = subReport.Status, Observation = subReport.Observation, Diagnostic = subReport.Diagnostic, Recommendation = subReport.Recommendation, Action = subReport.Action, Date = subReport.Date, Picture = subReport.Picture });
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        public void updateReportComponentShowDate(Guid ReportComponentId, bool ShowDate)
        {
            try
            {

                // Reads the Date and CompID of the given sub-report, then sets ShowDate on every
                // sub-report of that component with the same Date, so all rows for one component
                // and day agree. An unknown ReportComponentId leaves both variables NULL, and the
                // UPDATE matches nothing.
                string sql = @"DECLARE @Date NVARCHAR(100)
                               DECLARE @CompID UNIQUEIDENTIFIER
                                SELECT @Date = Date, @CompID = CompID  FROM [ReportComponents] WHERE ReportComponentId = @ReportComponentId
                                UPDATE ReportComponents 
                                SET ShowDate  = @ShowDate                                 
                                WHERE [Date] = @Date and CompID = @CompID";

                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    connection.Execute(sql, new { ReportComponentId = ReportComponentId, ShowDate = ShowDate });
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        public bool updateVisibilityComponentOfReport(Guid guid, bool value)
        {
            // Becomes true once Execute returns, even if no component has this ID; false means an
            // error was shown.
            bool result = false;
            try
            {

                string sql = @"UPDATE ComponentTable 
                                SET VisibleInReport = @value
                                WHERE ComponentID = @guid";

                using (IDbConnection connection = new SqlConnection(DBName.connectionString))
                {
                    // The Guid is sent as a string and converted by the server when it is compared
                    // with ComponentID.
                    connection.Execute(sql, new { guid = guid.ToString(), value });
                }

                result = true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            return result;
        }

        public void updateReportComponentRating(ReportComponents subRep)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Applies the rating to every sub-report of the component on that Date, not only
                // to subRep's own row.
                connection.Execute($"UPDATE ReportComponents SET Rating = @Rating WHERE CompID = @CompID AND Date = @Date", new { Rating = subRep.Rating, CompID = subRep.CompID, Date = subRep.Date });

                // Then recomputes the machine's report rating for that Date. Among the sub-reports
                // of ReportID whose components belong to the same machine, it takes the newest
                // Date and, within it, the worst rating (Red, then Orange, Yellow, Green, Gray).
                // Unknown ratings rank below Gray, because the CASE gives NULL and NULL sorts last
                // in a descending order. Example: Green, Red and Yellow on the newest date give
                // Red. With no matching sub-report, Rating becomes NULL.
                string sql = @"DECLARE @MachineID UNIQUEIDENTIFIER

                                SELECT @MachineID = MachineID 
                                FROM ComponentTable 
                                WHERE ComponentID = @ComponentID

                                UPDATE Reports
                                SET Rating = (SELECT top 1 Rating
                                FROM ReportComponents 
                                WHERE ReportID = @ReportID
                                AND CompID in (SELECT ComponentID 
			                                   FROM ComponentTable 
			                                   WHERE MachineID in (SELECT MachineID 
									                                 FROM ComponentTable 
									                                 WHERE ComponentID = @ComponentID))
                                order by Date DESC, CASE Rating 
					                                WHEN 'Red' THEN 4 
					                                WHEN 'Orange'THEN 3
					                                WHEN 'Yellow'THEN 2
					                                WHEN 'Green'THEN 1
					                                WHEN 'Gray'THEN 0
					                                END DESC)
                                WHERE MachineID = @MachineID
                                      AND [Date] = @Date";

                // The two statements share a connection but no transaction; if this one fails, the
                // sub-report ratings have already been changed.
                connection.Execute(sql, new { ReportID = subRep.ReportID, ComponentID = subRep.CompID, Date = subRep.Date });
            }
        }
        public void updateReportAttahement(ReportComponentAttachements attachement)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // An existence check by ID decides between updating the existing row and inserting
                // a complete new one.
                List<ReportComponentAttachements> Attachments = connection.Query<ReportComponentAttachements>($"SELECT * FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = '{attachement.ReportComponentAttachmentId}'").ToList();
                if (Attachments.Count > 0)
                {
                    // An existing attachment keeps its Name, Point, Dir, Type, TypeDetails and
                    // parent sub-report; only these four fields change.
                    string sql = @"UPDATE ReportComponentAttachments
                                              SET Annotation = @Annotation,
                                                  Picture = @Picture,
                                                  ShowImageReport = @ShowImageReport,
                                                  OrderImage = @OrderImage
                                   WHERE ReportComponentAttachmentId = @ReportComponentAttachmentId";

                    connection.Execute(sql, new
                    {
                        ReportComponentAttachmentId = attachement.ReportComponentAttachmentId,
                        Annotation = attachement.Annotation,
                        Picture = attachement.Picture,
                        ShowImageReport = attachement.ShowImageReport,
                        OrderImage = attachement.OrderImage
                    });
                }
                else
                {
                    string sql = @"INSERT INTO [dbo].[ReportComponentAttachments]
                                               ([ReportComponentAttachmentId]
                                               ,[ReportComponentId]
                                               ,[Name]
                                               ,[Point]
                                               ,[Dir]
                                               ,[Type]
                                               ,[TypeDetails]
                                               ,[Picture]
                                               ,[Annotation]
                                               ,[ShowImageReport]
                                               ,[OrderImage])
                                         VALUES
                                              (@ReportComponentAttachmentId
                                               ,@ReportComponentId
                                               ,@Name
                                               ,@Point
                                               ,@Dir
                                               ,@Type
                                               ,@TypeDetails
                                               ,@Picture
                                               ,@Annotation
                                               ,@ShowImageReport
                                               ,@OrderImage)";

                    // A new attachment is stored with every field the object carries, including
                    // its ReportComponentId link.
                    connection.Execute(sql, new { ReportComponentAttachmentId = attachement.ReportComponentAttachmentId, ReportComponentId = attachement.ReportComponentId, Name = attachement.Name, Point = attachement.Point, Dir = attachement.Dir, Type = attachement.Type, TypeDetails = attachement.TypeDetails, Annotation = attachement.Annotation, Picture = attachement.Picture, ShowImageReport = attachement.ShowImageReport, OrderImage = attachement.OrderImage });
                }
            }
        }

        public void updateReport(Report report)
        {
            // Writes the text fields plus Status and Rating; the Date, machine and hierarchy
            // fields stay as InsertReport stored them.
            string sql = @"UPDATE Reports 
                            SET Abstract = @Abstract, 
	                            Observation = @Observation, 
	                            Diagnostic = @Diagnostic, 
	                            Recommendation = @Recommendation, 
	                            Action = @Action, 
	                            Status = @Status, 
	                            Rating = @Rating 
                            WHERE ReportId= @ReportID";
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(DBName.connectionString))
                {
                    using (SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection))
                    {
                        sqlCommand.Parameters.Add(new SqlParameter("@Abstract", SqlDbType.NVarChar)).Value = report.Abstract;
                        sqlCommand.Parameters.Add(new SqlParameter("@Observation", SqlDbType.NVarChar)).Value = report.Observation;
                        sqlCommand.Parameters.Add(new SqlParameter("@Diagnostic", SqlDbType.NVarChar)).Value = report.Diagnostic;
                        sqlCommand.Parameters.Add(new SqlParameter("@Recommendation", SqlDbType.NVarChar)).Value = report.Recommendation;
                        sqlCommand.Parameters.Add(new SqlParameter("@Action", SqlDbType.NVarChar)).Value = report.Action;
                        sqlCommand.Parameters.Add(new SqlParameter("@Status", SqlDbType.NVarChar)).Value = report.Status;
                        sqlCommand.Parameters.Add(new SqlParameter("@Rating", SqlDbType.NVarChar)).Value = report.Rating;
                        // The WHERE uses report.ReportID; an unknown ID changes nothing and shows
                        // no message.
                        sqlCommand.Parameters.Add(new SqlParameter("@ReportID", SqlDbType.UniqueIdentifier)).Value = report.ReportID;
                        sqlConnection.Open();
                        sqlCommand.ExecuteNonQuery();
                        sqlCommand.Parameters.Clear();
                        sqlConnection.Close();
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        public void updateIntervention(Intervention intervention)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // ComponentID and InterventionType cannot be changed through this method.
                connection.Execute("UPDATE InterventionTable SET DateOpened = @DateOpened, DateClosed = @DateClosed, Responsible = @Responsible, Details = @Details, Summary = @Summary WHERE ID= @ID",
                    new { DateOpened = intervention.DateOpened, DateClosed = intervention.DateClosed, Responsible = intervention.Responsible, Details = intervention.Details, Summary = intervention.Summary, ID = intervention.ID });
            }
        }

        public void UpdatePositionComponent(Guid ComponentID, int Position)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // The position is stored in the Courant column, which GetComponentByOrder sorts
                // on.
                string sql = @"UPDATE ComponentTable 
                               SET Courant = @Position
                               WHERE ComponentID = @ComponentID";

                connection.Execute(sql, new { Position = Position, ComponentID = ComponentID});
            }
        }
        #endregion update SQL

        #region delete SQL
        public void deleteSite(string siteName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Deletes by name only; plants, departments and machines that refer to the site
                // are not changed by this statement.
                connection.Execute("DELETE FROM SiteTable WHERE SiteName = @SiteName;", new { SiteName = siteName });
            }
        }

        public void deleteDepartement(string depName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Deletes by name only; machines whose DepName refers to it are not changed by
                // this statement.
                connection.Execute("DELETE FROM DepTable WHERE DepName = @DepName;", new { DepName = depName });
            }
        }

        public void deletePlant(string plantName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Deletes by name only; departments whose PlantName refers to it are not changed.
                connection.Execute("DELETE FROM PlantTable WHERE PlantName = @PlantName;", new { PlantName = plantName });
            }
        }

        public void deleteMachine(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Removes only the MachineTable row. Points, measurements, kinematics, route rows
                // and reports that carry the MachineID are not deleted by this statement.
                connection.Execute("DELETE FROM MachineTable WHERE MachineID = @MachineID;", new { MachineID = MachineID });
            }
        }

        public void deleteMeasurement(Guid measurementID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // The measurement row is deleted first, then its spectrum rows, as two statements
                // with no transaction.
                connection.Execute("DELETE FROM MeasureTable WHERE MeasureID = @MeasureID;", new { MeasureID = measurementID });
                connection.Execute("DELETE FROM SpectrumTable WHERE MeasureID = @MeasureID;", new { MeasureID = measurementID });
            }
        }

        public void deleteRoute(String routeName)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Removes every machine's row for the route, which removes the route itself.
                connection.Execute("DELETE FROM RouteTable WHERE RouteName = @RouteName;", new { RouteName = routeName });
            }
        }

        public void deleteKinematic(Guid MachineID)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Clears all kinematic rows of the machine. InsertKinematic only adds rows, so to
                // rebuild a machine's kinematics this must run before it, or the rows are doubled.
                connection.Execute($"DELETE FROM KinematicTable WHERE MachineID = '{MachineID}';");
            }
        }

        public void deleteIntervention(Intervention intervention)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Deletes by the intervention's ID only; its other fields are not checked.
                connection.Execute($"DELETE FROM InterventionTable WHERE ID = '{intervention.ID}';");
            }
        }

        public void deleteReportComponentAttachment(ReportComponentAttachements item)
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Deletes by the attachment's ID only; its sub-report is not changed.
                connection.Execute($"DELETE FROM ReportComponentAttachments WHERE ReportComponentAttachmentId = '{item.ReportComponentAttachmentId}';");
            }
        }
        #endregion

        #region Query SQL
        /// <summary>
        /// Returns one row per machine name that has at least one report, with the status and date
        /// of its latest report, filtered by any non-blank arguments. Null or whitespace-only
        /// arguments add no filter.
        /// </summary>
        public System.Data.DataTable GetMachinesWithStatus(String SiteName = null, String PlantName = null, String DepartmentName = null, String Route = null)
        {
            DataTable sqlDT = new DataTable();
            // The column name from GlobalVariables.SortMachineTree is wrapped in brackets, with
            // each ']' doubled, so it stays one quoted identifier. Example: Name]x becomes ORDER
            // BY [Name]]x] ASC.
            string ordermachines = "ORDER BY [" + (GlobalVariables.SortMachineTree ?? "").Replace("]", "]]") + "] ASC";
            using (SqlConnection sqlConnection = new SqlConnection(DBName.connectionString))
            {

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();

                // One command collects the parameters as filters are added; its text is set only
                // after the whole SQL is built.
                SqlCommand cmd = new SqlCommand("", sqlConnection);

                string whereClause = "";
                string joinClause = "";
                if (!String.IsNullOrWhiteSpace(SiteName))
                {
                    // Each non-blank filter appends an AND condition and its parameter. Example:
                    // SiteName S1 and DepartmentName D1 give ' PlantTable.SiteName = @SiteName AND
                    // DepTable.DepName = @DepName', which later gets the WHERE prefix.
                    whereClause += (String.IsNullOrWhiteSpace(whereClause) ? "" : " AND ") + " PlantTable.SiteName = @SiteName";
                    SqlParameter sqlParameter = new SqlParameter();
                    sqlParameter.ParameterName = "@SiteName";
                    sqlParameter.Value = SiteName;
                    cmd.Parameters.Add(sqlParameter);
                }
                if (!String.IsNullOrWhiteSpace(PlantName))
                {
                    whereClause += (String.IsNullOrWhiteSpace(whereClause) ? "" : " AND ") + " PlantTable.PlantName = @PlantName";
                    SqlParameter sqlParameter = new SqlParameter();
                    sqlParameter.ParameterName = "@PlantName";
                    sqlParameter.Value = PlantName;
                    cmd.Parameters.Add(sqlParameter);
                }
                if (!String.IsNullOrWhiteSpace(DepartmentName))
                {
                    whereClause += (String.IsNullOrWhiteSpace(whereClause) ? "" : " AND ") + " DepTable.DepName = @DepName";
                    SqlParameter sqlParameter = new SqlParameter();
                    sqlParameter.ParameterName = "@DepName";
                    sqlParameter.Value = DepartmentName;
                    cmd.Parameters.Add(sqlParameter);
                }
                if (!String.IsNullOrWhiteSpace(Route))
                {
                    // A route is applied as an INNER JOIN, so only machines that have a row in
                    // that route remain.
                    joinClause += " INNER JOIN RouteTable ON MachineTable.MachineID = RouteTable.MachineID AND RouteTable.RouteName = @Route ";
                    SqlParameter sqlParameter = new SqlParameter();
                    sqlParameter.ParameterName = "@Route";
                    sqlParameter.Value = Route;
                    cmd.Parameters.Add(sqlParameter);
                }
                // WHERE is added only when at least one condition exists, so a call with every
                // argument blank selects every machine that has a report.
                if(!String.IsNullOrWhiteSpace(whereClause))
                {
                    whereClause = " WHERE " + whereClause;
                }

                string sql = "";
                String MachineRouteJoinTable = "";
                String MachineRouteGroupByColumn = "";
                // Copies machines into @MachineTable joined with their route rows, so a machine in
                // two routes appears twice. Position is a ROW_NUMBER over RouteName descending
                // only, so within one route the numbering does not follow RouteTable.Position; the
                // trailing ORDER BY does not change it. Machines with no route have a NULL
                // RouteName and get the highest numbers.
                sql = @"declare @MachineTable table 
                            (
	                            position int, 
	                            MachineName nvarchar(100),
                                MachineID uniqueidentifier,
	                            InstallationDate datetime,
	                            DepName nvarchar(100),
                                alarmState decimal(18, 10),
	                            DepID uniqueidentifier
                            )

                            insert into @MachineTable
                            select ROW_NUMBER() OVER(ORDER BY RouteTable.RouteName desc) AS Position, MachineTable.MachineName, MachineTable.MachineID, MachineTable.InstallationDate, DepName, MachineTable.alarmState, MachineTable.DepID
                            from MachineTable
                            left join RouteTable on MachineTable.MachineID = RouteTable.MachineID
                            order by RouteTable.RouteName DESC, RouteTable.Position ASC; ";
                // Aliases the table variable as MachineTable, so every MachineTable reference in
                // the final query, including the route join and the filters, reads @MachineTable
                // and its Position column.
                MachineRouteJoinTable = "@MachineTable as ";
                MachineRouteGroupByColumn = "[Position], ";
                // @ReportsTemp ranks the Status of every report (Red 4 down to Gray 0).
                // @ReportsTemp_2 keeps one report per machine: the newest Date and, on the same
                // day, the worst status. Example: a machine with Green on day 9 and Red and Yellow
                // on day 10 keeps Red from day 10.
                sql += @"declare @ReportsTemp table 
                                (
	                                ReportId uniqueidentifier, 
	                                MachineName nvarchar(100),
	                                Status nvarchar(100),
	                                Date date,
	                                [MachineID] uniqueidentifier,
	                                [StatusNumber] int	
                                );

                                declare @ReportsTemp_2 table 
                                (
	                                ReportId uniqueidentifier, 
	                                MachineName nvarchar(100),
	                                Status nvarchar(100),
	                                Date date,
	                                [MachineID] uniqueidentifier,
	                                [StatusNumber] int,
	                                RowNum int
                                );

                                insert into @ReportsTemp
                                SELECT [ReportId]
		                                ,[MachineName]      
		                                ,[Status]
		                                ,[Date]     
		                                ,[MachineID]
		                                ,CASE [Status]
			                                WHEN 'Red' THEN 4 
			                                WHEN 'Orange'THEN 3
			                                WHEN 'Yellow'THEN 2
			                                WHEN 'Green'THEN 1
			                                WHEN 'Gray'THEN 0
		                                END [StatusNumber]		
                                FROM Reports
                                order by Date desc, StatusNumber desc;

                                WITH ReportsW as (SELECT [ReportId]
						                                ,[MachineName]      
						                                ,[Status]
						                                ,[Date]     
						                                ,[MachineID],
						                                [StatusNumber],
						                                row_number() over(partition by  [MachineID] order by [Date] desc , [StatusNumber] desc) as RowNum
				                                  FROM @ReportsTemp)
                                insert into @ReportsTemp_2
                                SELECT * FROM ReportsW WHERE RowNum = 1;

                                 WITH tempTLB as (
                                  SELECT MachineTable.[MachineName], Reports.[Status], Reports.[Date], MachineTable.[MachineID], MachineTable.[Position], MachineTable.[InstallationDate], row_number() over(partition by  MachineTable.MachineName order by Reports.StatusNumber desc) as RowNum
                                        FROM " + MachineRouteJoinTable + @"MachineTable INNER JOIN DepTable ON MachineTable.DepName = DepTable.DepName INNER JOIN PlantTable ON PlantTable.PlantName = DepTable.PlantName
                                        INNER JOIN @ReportsTemp_2 as Reports ON Reports.MachineID = MachineTable.MachineID 
                                           LEFT JOIN ReportComponents ON Reports.ReportId = ReportComponents.ReportID" + joinClause + whereClause + @")
                              SELECT [MachineID], [MachineName], [Status], [Date], [InstallationDate], " + MachineRouteGroupByColumn + @"CASE [Status]
                				                           WHEN 'Red' THEN 4 
                				                           WHEN 'Orange'THEN 3
                				                           WHEN 'Yellow'THEN 2
                				                           WHEN 'Green'THEN 1
                				                           WHEN 'Gray'THEN 0
                				                           END [StatusNumber], 'false' as AddToReport FROM tempTLB
                                  WHERE RowNum = 1" + ordermachines;

                // The filters and the route join land inside tempTLB. Machines with no report are
                // dropped by the INNER JOIN with @ReportsTemp_2. RowNum, partitioned by
                // MachineName, keeps one row per name, so two machines sharing a name collapse
                // into one. The output adds StatusNumber and a text column AddToReport set to
                // 'false'.
                cmd.CommandText = sql;
                try
                {
                    sqlDataAdapter.SelectCommand = cmd;
                    sqlConnection.Open();
                    // On error the message is shown, and the DataTable is returned with whatever
                    // was filled so far, usually nothing.
                    sqlDataAdapter.Fill(sqlDT);
                    sqlConnection.Close();


                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName);
                }
            }
            return sqlDT;
        }

        
           

        public List<SitePlantDep> GetSitesPlantsDeps()
        {
            using (IDbConnection connection = new SqlConnection(DBName.connectionString))
            {
                // Only site, plant and department combinations that contain at least one machine
                // appear, sorted by the three names; plants or departments with no machine are
                // left out.
                List<SitePlantDep> Sites = connection.Query<SitePlantDep>($@"SELECT DISTINCT SiteName, PlantTable.PlantName, DepTable.DepName
                                                        FROM MachineTable INNER JOIN DepTable ON MachineTable.DepName = DepTable.DepName
                                                        INNER JOIN PlantTable ON PlantTable.PlantName = DepTable.PlantName
                                                        ORDER BY SiteName, PlantTable.PlantName, DepTable.DepName").ToList();
                return Sites;
            }
        }

        /// <summary>
        /// Adds VisibleInReport to ComponentTable and ShowDate to ReportComponents when they are
        /// missing, both as bit NOT NULL with default 1, so existing rows read 1. Each ALTER is
        /// guarded by a sys.columns check, so running it again changes nothing. It must run before
        /// any query that names these columns, such as GetComponentByOrder or
        /// GetSubReportsFromReport.
        /// </summary>
        public void AddColumnInComponentTable()
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(DBName.connectionString))
                {
                    string sql = @"IF NOT EXISTS(SELECT 1 FROM sys.columns 
                                          WHERE Name = N'VisibleInReport'
                                          AND Object_ID = Object_ID(N'[dbo].[ComponentTable]'))
                                BEGIN
                                    ALTER TABLE [dbo].[ComponentTable]
	                                ADD [VisibleInReport] [bit] NOT NULL
	                                CONSTRAINT [DF_ComponentTable_VisibleInReport]  DEFAULT ((1)) 
                                END
                                IF NOT EXISTS(SELECT 1 FROM sys.columns 
                                          WHERE Name = N'ShowDate'
                                          AND Object_ID = Object_ID(N'[dbo].[ReportComponents]'))
                                BEGIN
                                    ALTER TABLE[dbo].[ReportComponents]

                                    ADD[ShowDate][bit] NOT NULL

                                    CONSTRAINT[DF_ReportComponents_ShowDate]  DEFAULT((1))
                                END";

                    SqlCommand cmd = new SqlCommand(sql, sqlConnection);
                    cmd.Connection.Open();
                    // Any error is swallowed by the empty catch, so a failed schema change only
                    // shows up later, when a query reads the columns.
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
