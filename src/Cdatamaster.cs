/*
 * Builds an empty, typed schema on top of DataSet. The constructor first registers 19 named
 * DataTables, then calls one builder per table, and each builder fetches its table by name and
 * adds typed DataColumns in a fixed order. The tables share a pattern: an integer PrimaryKey, a
 * string ID, string fields for input and output series names, and the parameters of one analysis,
 * most of them ending in an Operation string. Only the sites table deviates, with no
 * auto-numbering and many descriptive string fields. No rows, keys or relations are created. A
 * tiny class with one private flag follows.
 */
using System;
using System.Data;



namespace Climate_toolkit
{
    /// <summary>
    /// Derives from DataSet, so Tables, serialization and XML reading and writing come from the
    /// base class. The constructor is the only place the schema is set up, and nothing in this
    /// class adds rows or DataRelations between tables.
    /// </summary>
    [Serializable()]
    public class Cdatamaster : DataSet
    {

        /// <summary>
        /// Holds a DataSet instance separate from the inherited one; the builders below add their
        /// tables and columns to the inherited Tables collection, not to this field.
        /// </summary>
        public DataSet dataset = new System.Data.DataSet(); 

        /// <summary>
        /// Builds the schema in two phases. Every builder indexes Tables by name, and that indexer
        /// returns null for an unknown name, so running a builder before add_basic_tables would
        /// throw a NullReferenceException on .Columns.
        /// </summary>
        public Cdatamaster()
        {
            dataset = new System.Data.DataSet();

            add_basic_tables();
            // Each builder touches only its own table, so the order of these calls does not change
            // the result. Each registered table must get exactly one builder, because a second
            // AddRange with the same column names throws DuplicateNameException.
            build_datatable_sites();
            build_datatable_Fourier();
            build_datatable_SSA();
            build_datatable_SSA_vectors();
            build_datatable_EOF();
            build_datatable_EOF_SPC_vectors();
            build_datatable_EOF_scaledEOF_vectors();
            build_datatable_AR();
            build_datatable_Regression();
            build_datatable_Projection();
            build_datatable_ProjectionSum();
            build_datatable_interpolation();
            build_datatable_standardize();
            build_datatable_cumulative_departure();
            build_datatable_Differencing();
            build_datatable_CurveFitting();
            build_datatable_MEM();
            build_datatable_ACF();
            // After this call each of the 19 tables in Tables has its columns and no rows.
            build_datatable_CCF();


            foreach (DataTable table in dataset.Tables)
            {
                string name = table.TableName;
            }
        }
        /// <summary>
        /// Creates each table empty and sets its TableName before adding it, because that name is
        /// the lookup key the builders use. The collection rejects a second table with the same
        /// name by throwing DuplicateNameException.
        /// </summary>
        private void add_basic_tables()
        {
            // Each DataTable is a fresh object because a table can belong to only one DataSet;
            // adding a table already owned by another DataSet throws an ArgumentException.
            DataTable t_sites = new DataTable();
            DataTable t_preprocess = new DataTable();
            DataTable t_stationarity = new DataTable();
            DataTable t_Fourier = new DataTable();
            DataTable t_SSA = new DataTable();
            DataTable t_SSA_vectors = new DataTable();
            DataTable t_EOF = new DataTable();
            DataTable t_EOF_SPC_vectors = new DataTable();
            DataTable t_EOF_scaledEOF_vectors = new DataTable();
            DataTable t_AR = new DataTable();
            DataTable t_Regression = new DataTable();
            DataTable t_Projection = new DataTable();
            DataTable t_ProjectionSum = new DataTable();
            DataTable t_Interpolation = new DataTable();
            DataTable t_Standardize = new DataTable();
            DataTable t_CumulativeDeparture = new DataTable();
            DataTable t_CurveFitting = new DataTable();
            DataTable t_Differencing = new DataTable();
            DataTable t_MEM = new DataTable();
            DataTable t_CCF = new DataTable();
            DataTable t_ACF = new DataTable();

            //Title the tables
            t_sites.TableName = "sites";
            t_preprocess.TableName = "preprocess";
            t_stationarity.TableName = "stationarity";
            t_Fourier.TableName = "Fourier";
            t_SSA.TableName = "SSA";
            t_SSA_vectors.TableName = "SSA_vectors";
            t_EOF.TableName = "EOF";
            t_EOF_SPC_vectors.TableName = "EOF_SPC_vectors";
            // The stored name has a capital S in ScaledEOF; build_datatable_EOF_scaledEOF_vectors
            // looks the table up by this exact spelling, so the two strings have to change
            // together.
            t_EOF_scaledEOF_vectors.TableName = "EOF_ScaledEOF_vectors";
            t_AR.TableName = "AR";
            t_Regression.TableName = "Regression";
            t_Projection.TableName = "Projection";
            t_ProjectionSum.TableName = "ProjectionSum";
            t_Interpolation.TableName = "Interpolation";
            t_Standardize.TableName = "Standardize";
            t_CumulativeDeparture.TableName = "CumulativeDeparture";
            t_CurveFitting.TableName = "CurveFitting";
            t_Differencing.TableName = "Differencing";
            t_MEM.TableName = "MEM";
            t_CCF.TableName = "CCF";
            t_ACF.TableName = "ACF";



            //Add the datatables to the dataset object
            Tables.Add(t_sites);
            // The adding order sets each table's position in Tables, so Tables[0] is sites and
            // Tables[1] is Fourier. Any code that reads tables by index relies on this sequence,
            // not on the order of the builder calls.
            Tables.Add(t_Fourier);
            Tables.Add(t_SSA);
            Tables.Add(t_SSA_vectors);
            Tables.Add(t_EOF);
            Tables.Add(t_EOF_SPC_vectors);
            Tables.Add(t_EOF_scaledEOF_vectors);
            Tables.Add(t_AR);
            Tables.Add(t_Regression);
            Tables.Add(t_Projection);
            Tables.Add(t_ProjectionSum);
            Tables.Add(t_Interpolation);
            Tables.Add(t_Standardize);
            Tables.Add(t_CumulativeDeparture);
            Tables.Add(t_CurveFitting);
            Tables.Add(t_Differencing);
            Tables.Add(t_MEM);
            Tables.Add(t_CCF);
            Tables.Add(t_ACF);
        }
        /// <summary>
        /// Lays out 24 columns: identifiers and a data-table name, station name and comments,
        /// coordinates in DMS, decimal and UTM form each with its own datum field, data type, units
        /// and form, three integer dimensions, and a descriptive-statistics name. AddRange fixes
        /// ordinal positions in array order, so PrimaryKey is column 0 and
        /// DescriptiveStatisticsTablename is column 23.
        /// </summary>
        private void build_datatable_sites()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            // Unlike in every other table here, this PrimaryKey is not auto-incremented, so a new
            // row holds DBNull in it until the caller assigns a value. No table in this class
            // registers the column as DataTable.PrimaryKey, so duplicate values are not rejected.
            DataColumn t_sites_col_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_sites_col_ID = new DataColumn("ID", typeof(string));
            DataColumn t_sites_col_DataTablename = new DataColumn("DataTablename", typeof(string));
            DataColumn t_sites_col_SiteID = new DataColumn("SiteID", typeof(string));
            DataColumn t_sites_col_StationName = new DataColumn("StationName", typeof(string));
            DataColumn t_sites_col_Comments = new DataColumn("Comments", typeof(string));
            // The DMS and decimal coordinates, and the UTM northing and easting below, are all
            // stored as strings, so any arithmetic on them must parse the text first.
            DataColumn t_sites_col_LatitudeDMS = new DataColumn("LatitudeDMS", typeof(string));
            DataColumn t_sites_col_LongitudeDMS = new DataColumn("LongitudeDMS", typeof(string));
            DataColumn t_sites_col_LatlongDMSDatum = new DataColumn("LatlongDMSDatum", typeof(string));
            DataColumn t_sites_col_LatitudeDEC = new DataColumn("LatitudeDEC", typeof(string));
            DataColumn t_sites_col_LongitudeDEC = new DataColumn("LongitudeDEC", typeof(string));
            DataColumn t_sites_col_LatlongDECDatum = new DataColumn("LatlongDECDatum", typeof(string));
            DataColumn t_sites_col_UTMN = new DataColumn("UTMN", typeof(string));
            DataColumn t_sites_col_UTME = new DataColumn("UTME", typeof(string));
            DataColumn t_sites_col_Zone = new DataColumn("Zone", typeof(string));
            DataColumn t_sites_col_UTMDatum = new DataColumn("UTMDatum", typeof(string));
            DataColumn t_sites_col_DataType = new DataColumn("DataType", typeof(string));
            DataColumn t_sites_col_TimeUnits = new DataColumn("TimeUnits", typeof(string));
            DataColumn t_sites_col_VarUnits = new DataColumn("VarUnits", typeof(string));
            DataColumn t_sites_col_DataForm = new DataColumn("DataForm", typeof(string));
            // Dim1 to Dim3 are the only integer columns here besides PrimaryKey. Writing a value
            // that cannot be converted to int, such as "abc", makes the row assignment throw an
            // ArgumentException.
            DataColumn t_sites_col_Dim1 = new DataColumn("Dim1", typeof(int));
            DataColumn t_sites_col_Dim2 = new DataColumn("Dim2", typeof(int));
            DataColumn t_sites_col_Dim3 = new DataColumn("Dim3", typeof(int));
            DataColumn t_sites_col_DescriptiveStatisticsTablename = new DataColumn("DescriptiveStatisticsTablename", typeof(string));

            //Add the columns to the table

            Tables["sites"].Columns.AddRange(new DataColumn[] { t_sites_col_PrimaryKey, 
                                t_sites_col_ID, 
                                t_sites_col_DataTablename, 
                                t_sites_col_SiteID,
                                t_sites_col_StationName,
                                t_sites_col_Comments,
                                t_sites_col_LatitudeDMS,
                                t_sites_col_LongitudeDMS,
                                t_sites_col_LatlongDMSDatum,
                                t_sites_col_LatitudeDEC,
                                t_sites_col_LongitudeDEC,
                                t_sites_col_LatlongDECDatum,
                                t_sites_col_UTMN,
                                t_sites_col_UTME,
                                t_sites_col_Zone,
                                t_sites_col_UTMDatum,
                                t_sites_col_DataType,
                                t_sites_col_TimeUnits,
                                t_sites_col_VarUnits,
                                t_sites_col_DataForm,
                                t_sites_col_Dim1,
                                t_sites_col_Dim2,
                                t_sites_col_Dim3,
                                t_sites_col_DescriptiveStatisticsTablename});
        }
        /// <summary>
        /// Defines 9 columns: key, ID, input and output series names, method text, integer start,
        /// end and point count, and Operation. AddRange puts them at ordinals 0 to 8 in the order
        /// listed.
        /// </summary>
        private void build_datatable_interpolation()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_Interp_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            // ID is a plain string with no generated value, so it stays DBNull until it is set,
            // unlike the auto-numbered PrimaryKey.
            DataColumn t_Interp_ID = new DataColumn("ID", typeof(string));
            DataColumn t_Interp_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_Interp_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            DataColumn t_Interp_InterpMethod = new DataColumn("InterpMethod", typeof(string));
            // InterpStart, InterpEnd and InterpNumpoints are typed int, so only whole numbers can
            // be stored in them.
            DataColumn t_Interp_InterpStart = new DataColumn("InterpStart", typeof(int));
            DataColumn t_Interp_InterpEnd = new DataColumn("InterpEnd", typeof(int));
            DataColumn t_Interp_InterpNumpoints = new DataColumn("InterpNumpoints", typeof(int));
            DataColumn t_Interp_Operation = new DataColumn("Operation", typeof(string));



            // With seed 0 and step 1, the first row created from this table gets 0, the next gets
            // 1, and so on. Callers can still write their own value, and the column does not check
            // it for duplicates. The same three settings recur in every builder except the one for
            // sites.
            t_Interp_PrimaryKey.AutoIncrement = true;
            t_Interp_PrimaryKey.AutoIncrementSeed = 0;
            t_Interp_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["Interpolation"].Columns.AddRange(new DataColumn[] { t_Interp_PrimaryKey,
                                t_Interp_ID,
                                t_Interp_Seriesnamein,
                                t_Interp_Seriesnameout,
                                t_Interp_InterpMethod,
                                t_Interp_InterpStart,
                                t_Interp_InterpEnd,
                                t_Interp_InterpNumpoints,
                                t_Interp_Operation});

        }
        /// <summary>
        /// Defines 10 columns. Mean, Variance, Alpha and Beta are doubles, so the numeric
        /// parameters of one standardization sit in the same row as the input and output series
        /// names and the method text.
        /// </summary>
        private void build_datatable_standardize()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_Standardize_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_Standardize_ID = new DataColumn("ID", typeof(string));
            DataColumn t_Standardize_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_Standardize_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            DataColumn t_Standardize_StandardizeMethod = new DataColumn("StandardizeMethod", typeof(string));
            // Assigning a non-numeric string to these double columns throws on the row. DBNull is
            // accepted because no column in this class sets AllowDBNull to false.
            DataColumn t_Standardize_Mean = new DataColumn("Mean", typeof(double));
            DataColumn t_Standardize_Variance = new DataColumn("Variance", typeof(double));
            DataColumn t_Standardize_Alpha = new DataColumn("Alpha", typeof(double));
            DataColumn t_Standardize_Beta = new DataColumn("Beta", typeof(double));
            DataColumn t_Standardize_Operation = new DataColumn("Operation", typeof(string));



            // Numbering here is independent of the other tables, so the first Standardize row also
            // gets 0, the same value as the first row of every other auto-numbered table.
            t_Standardize_PrimaryKey.AutoIncrement = true;
            t_Standardize_PrimaryKey.AutoIncrementSeed = 0;
            t_Standardize_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["Standardize"].Columns.AddRange(new DataColumn[] { t_Standardize_PrimaryKey,
                                t_Standardize_ID,
                                t_Standardize_Seriesnamein,
                                t_Standardize_Seriesnameout,
                                 t_Standardize_StandardizeMethod,
                                t_Standardize_Mean,
                                t_Standardize_Variance,
                                t_Standardize_Alpha,
                                t_Standardize_Beta,
                                t_Standardize_Operation});

        }
        
        
        /// <summary>
        /// Defines 6 columns. A single double Mean is the only numeric parameter, and it is stored
        /// next to the input and output series names and Operation.
        /// </summary>
        private void build_datatable_cumulative_departure()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_CumulativeDeparture_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_CumulativeDeparture_ID = new DataColumn("ID", typeof(string));
            DataColumn t_CumulativeDeparture_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_CumulativeDeparture_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            DataColumn t_CumulativeDeparture_Mean = new DataColumn("Mean", typeof(double));
            DataColumn t_CumulativeDeparture_Operation = new DataColumn("Operation", typeof(string));

            // Auto-numbers rows from 0 in steps of 1, as in the other analysis tables.
            t_CumulativeDeparture_PrimaryKey.AutoIncrement = true;
            t_CumulativeDeparture_PrimaryKey.AutoIncrementSeed = 0;
            t_CumulativeDeparture_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["CumulativeDeparture"].Columns.AddRange(new DataColumn[] { t_CumulativeDeparture_PrimaryKey,
                                t_CumulativeDeparture_ID,
                                t_CumulativeDeparture_Seriesnamein,
                                t_CumulativeDeparture_Seriesnameout,
                                t_CumulativeDeparture_Mean,
                                t_CumulativeDeparture_Operation});

        }

        /// <summary>
        /// Defines 6 columns. Order is an int here, but the AR table stores its Order column as a
        /// string, so code moving an order value between the two tables has to convert it.
        /// </summary>
        private void build_datatable_Differencing()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_Differencing_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_Differencing_ID = new DataColumn("ID", typeof(string));
            DataColumn t_Differencing_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_Differencing_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            DataColumn t_Differencing_Order = new DataColumn("Order", typeof(int));
            DataColumn t_Differencing_Operation = new DataColumn("Operation", typeof(string));

            t_Differencing_PrimaryKey.AutoIncrement = true;
            t_Differencing_PrimaryKey.AutoIncrementSeed = 0;
            t_Differencing_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["Differencing"].Columns.AddRange(new DataColumn[] { t_Differencing_PrimaryKey,
                                t_Differencing_ID,
                                t_Differencing_Seriesnamein,
                                t_Differencing_Seriesnameout,
                                t_Differencing_Order,
                                t_Differencing_Operation});

        }
        /// <summary>
        /// Defines 7 columns with two output names, Curvenameout and Residualsnameout, so one row
        /// names both results of a fit. Method is free text and is not checked against any list.
        /// </summary>
        private void build_datatable_CurveFitting()
        {
            //http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_CurveFitting_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_CurveFitting_ID = new DataColumn("ID", typeof(string));
            DataColumn t_CurveFitting_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_CurveFitting_Curvenameout = new DataColumn("Curvenameout", typeof(string));
            DataColumn t_CurveFitting_Residualsnameout = new DataColumn("Residualsnameout", typeof(string));
            DataColumn t_CurveFitting_Method = new DataColumn("Method", typeof(string));
            DataColumn t_CurveFitting_Operation = new DataColumn("Operation", typeof(string));

            // Auto-numbers rows from 0 in steps of 1; the column accepts caller-written values
            // without checking them.
            t_CurveFitting_PrimaryKey.AutoIncrement = true;
            t_CurveFitting_PrimaryKey.AutoIncrementSeed = 0;
            t_CurveFitting_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["CurveFitting"].Columns.AddRange(new DataColumn[] { t_CurveFitting_PrimaryKey,
                                t_CurveFitting_ID,
                                t_CurveFitting_Seriesnamein,
                                t_CurveFitting_Curvenameout,
                                t_CurveFitting_Residualsnameout,
                                t_CurveFitting_Method,
                                t_CurveFitting_Operation});
        }



        /// <summary>
        /// Defines 10 columns. SampleInterval is a double and SmoothingWidth and NumberRealizations
        /// are ints, while SigTest and Window are plain strings.
        /// </summary>
        private void build_datatable_Fourier()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_Fourier_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_Fourier_ID = new DataColumn("ID", typeof(string));
            DataColumn t_Fourier_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_Fourier_Spectrumnameout = new DataColumn("Spectrumnameout", typeof(string));
            DataColumn t_Fourier_SampleInterval = new DataColumn("SampleInterval", typeof(double));
            DataColumn t_Fourier_SigTest = new DataColumn("SigTest", typeof(string));
            // Window is a string in this table, but the SSA table declares a column of the same
            // name as int, so the two cannot share values without conversion.
            DataColumn t_Fourier_Window = new DataColumn("Window", typeof(string));
            DataColumn t_Fourier_SmoothingWidth = new DataColumn("SmoothingWidth", typeof(int));
            DataColumn t_Fourier_NumberRealizations = new DataColumn("NumberRealizations", typeof(int));
            DataColumn t_Fourier_Operation = new DataColumn("Operation", typeof(string));

            t_Fourier_PrimaryKey.AutoIncrement = true;
            t_Fourier_PrimaryKey.AutoIncrementSeed = 0;
            t_Fourier_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["Fourier"].Columns.AddRange(new DataColumn[] { t_Fourier_PrimaryKey,
                                t_Fourier_ID,
                                t_Fourier_Seriesnamein,
                                t_Fourier_Spectrumnameout,
                                t_Fourier_SampleInterval,
                                t_Fourier_SigTest,
                                t_Fourier_Window,
                                t_Fourier_SmoothingWidth,
                                t_Fourier_NumberRealizations,
                                t_Fourier_Operation});

        }
        /// <summary>
        /// Defines 7 columns laid out like the Fourier table, with an integer MEMOrder in place of
        /// the significance test, window, smoothing and realization fields.
        /// </summary>
        private void build_datatable_MEM()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_MEM_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_MEM_ID = new DataColumn("ID", typeof(string));
            DataColumn t_MEM_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_MEM_Spectrumnameout = new DataColumn("Spectrumnameout", typeof(string));
            DataColumn t_MEM_SampleInterval = new DataColumn("SampleInterval", typeof(double));
            // MEMOrder is an int, so a fractional or non-numeric order cannot be stored in it.
            DataColumn t_MEM_MEMOrder = new DataColumn("MEMOrder", typeof(int));

            DataColumn t_MEM_Operation = new DataColumn("Operation", typeof(string));

            t_MEM_PrimaryKey.AutoIncrement = true;
            t_MEM_PrimaryKey.AutoIncrementSeed = 0;
            t_MEM_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["MEM"].Columns.AddRange(new DataColumn[] { t_MEM_PrimaryKey,
                                t_MEM_ID,
                                t_MEM_Seriesnamein,
                                t_MEM_Spectrumnameout,
                                t_MEM_SampleInterval,
                                t_MEM_MEMOrder,
                                t_MEM_Operation});

        }
        
        /// <summary>
        /// Defines 10 columns: the input name, a spectrum output name, three matrix output names, a
        /// double Interval, an integer Window and Operation.
        /// </summary>
        private void build_datatable_SSA()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_SSA_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_SSA_ID = new DataColumn("ID", typeof(string));
            DataColumn t_SSA_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_SSA_Spectrumnameout = new DataColumn("Spectrumnameout", typeof(string));
            // The three matrix output columns are strings, and nothing in the schema links them to
            // any other table.
            DataColumn t_SSA_TEOFnameoutMatrix = new DataColumn("TEOFnameoutMatrix", typeof(string));
            DataColumn t_SSA_TPCnameoutMatrix = new DataColumn("TPCnameoutMatrix", typeof(string));
            DataColumn t_SSA_RCnameoutMatrix = new DataColumn("RCnameoutMatrix", typeof(string));
            DataColumn t_SSA_Interval = new DataColumn("Interval", typeof(double));
            DataColumn t_SSA_Window = new DataColumn("Window", typeof(int));
            DataColumn t_SSA_Operation = new DataColumn("Operation", typeof(string));

            t_SSA_PrimaryKey.AutoIncrement = true;
            t_SSA_PrimaryKey.AutoIncrementSeed = 0;
            t_SSA_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["SSA"].Columns.AddRange(new DataColumn[] { t_SSA_PrimaryKey,
                                t_SSA_ID,
                                t_SSA_Seriesnamein,
                                t_SSA_Spectrumnameout,
                                t_SSA_TEOFnameoutMatrix,
                                t_SSA_TPCnameoutMatrix,
                                t_SSA_RCnameoutMatrix,
                                t_SSA_Interval,
                                t_SSA_Window,
                                t_SSA_Operation});

        }
        /// <summary>
        /// Defines 7 columns with integer Inlength and Outlength and no Operation column. A
        /// DataTable.Select filter that names Operation would therefore fail on this table, even
        /// though it works on the main SSA table.
        /// </summary>
        private void build_datatable_SSA_vectors()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_SSA_Vectors_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_SSA_Vectors_ID = new DataColumn("ID", typeof(string));
            DataColumn t_SSA_Vectors_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_SSA_Vectors_RCnameoutVector = new DataColumn("RCnameoutVector", typeof(string));
            DataColumn t_SSA_Vectors_ResidualnameoutVector = new DataColumn("ResidualnameoutVector", typeof(string));
            // Inlength and Outlength are separate ints, so the input and output lengths of a row
            // can differ.
            DataColumn t_SSA_Vectors_Inlength = new DataColumn("Inlength", typeof(int));
            DataColumn t_SSA_Vectors_Outlength = new DataColumn("Outlength", typeof(int));


            t_SSA_Vectors_PrimaryKey.AutoIncrement = true;
            t_SSA_Vectors_PrimaryKey.AutoIncrementSeed = 0;
            t_SSA_Vectors_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["SSA_vectors"].Columns.AddRange(new DataColumn[] { t_SSA_Vectors_PrimaryKey,
                                t_SSA_Vectors_ID,
                                t_SSA_Vectors_Seriesnamein,
                                t_SSA_Vectors_RCnameoutVector,
                                t_SSA_Vectors_ResidualnameoutVector,
                                t_SSA_Vectors_Inlength,
                                t_SSA_Vectors_Outlength});

        }


        /// <summary>
        /// Defines 10 columns: the input name, an eigen output name, three matrix output names, a
        /// double latitude range and Operation, at ordinals 0 to 9 in the order listed.
        /// </summary>
        private void build_datatable_EOF()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_EOF_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_EOF_ID = new DataColumn("ID", typeof(string));
            DataColumn t_EOF_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));

            DataColumn t_EOF_Eigennameout = new DataColumn("Eigennameout", typeof(string));


            DataColumn t_EOF_SEOFnameoutMatrix = new DataColumn("SEOFnameoutMatrix", typeof(string));
            DataColumn t_EOF_SPCnameoutMatrix = new DataColumn("SPCnameoutMatrix", typeof(string));
            DataColumn t_EOF_SEOFScalednameoutMatrix = new DataColumn("SEOFScalednameoutMatrix", typeof(string));
            // LatitudeMin and LatitudeMax are doubles, unlike the string latitude columns in
            // sites, so a latitude copied from a site row has to be parsed first.
            DataColumn t_EOF_LatitudeMin = new DataColumn("LatitudeMin", typeof(double));
            DataColumn t_EOF_LatitudeMax = new DataColumn("LatitudeMax", typeof(double));

            DataColumn t_EOF_Operation = new DataColumn("Operation", typeof(string));

            



            t_EOF_PrimaryKey.AutoIncrement = true;
            t_EOF_PrimaryKey.AutoIncrementSeed = 0;
            t_EOF_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["EOF"].Columns.AddRange(new DataColumn[] { t_EOF_PrimaryKey,
                                t_EOF_ID,
                                t_EOF_Seriesnamein,

                                t_EOF_Eigennameout,

                                t_EOF_SEOFnameoutMatrix,
                                t_EOF_SPCnameoutMatrix,
                                t_EOF_SEOFScalednameoutMatrix, 
                                t_EOF_LatitudeMin, 
                                t_EOF_LatitudeMax, 
                                t_EOF_Operation});

        }
        /// <summary>
        /// Defines only 4 columns: key, ID, input name and the scaled-EOF vector output name. There
        /// is no Operation column.
        /// </summary>
        private void build_datatable_EOF_scaledEOF_vectors()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_EOF_SEOF_Vectors_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_EOF_SEOF_Vectors_ID = new DataColumn("ID", typeof(string));
            DataColumn t_EOF_SEOF_Vectors_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_EOF_SEOF_Vectors_SEOFScalednameoutVector = new DataColumn("SEOFScalednameoutVector", typeof(string));





            // Auto-numbers rows from 0 independently of the EOF table, so the keys in this table
            // do not match EOF row keys unless a caller sets them.
            t_EOF_SEOF_Vectors_PrimaryKey.AutoIncrement = true;
            t_EOF_SEOF_Vectors_PrimaryKey.AutoIncrementSeed = 0;
            t_EOF_SEOF_Vectors_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["EOF_ScaledEOF_vectors"].Columns.AddRange(new DataColumn[] { 
                                t_EOF_SEOF_Vectors_PrimaryKey,
                                t_EOF_SEOF_Vectors_ID,
                                t_EOF_SEOF_Vectors_Seriesnamein,
                                t_EOF_SEOF_Vectors_SEOFScalednameoutVector});

        }

        /// <summary>
        /// Has the same 4-column shape as the scaled-EOF vectors table, with SPCnameoutVector as
        /// the output name. The local variables are prefixed t_EOF_vectors_, but they are added to
        /// EOF_SPC_vectors.
        /// </summary>
        private void build_datatable_EOF_SPC_vectors()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_EOF_vectors_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_EOF_vectors_ID = new DataColumn("ID", typeof(string));
            DataColumn t_EOF_vectors_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_EOF_SPC_vectors_SPCnameoutVector = new DataColumn("SPCnameoutVector", typeof(string));





            t_EOF_vectors_PrimaryKey.AutoIncrement = true;
            t_EOF_vectors_PrimaryKey.AutoIncrementSeed = 0;
            t_EOF_vectors_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["EOF_SPC_vectors"].Columns.AddRange(new DataColumn[] { 
                                t_EOF_vectors_PrimaryKey,
                                t_EOF_vectors_ID,
                                t_EOF_vectors_Seriesnamein,

                                t_EOF_SPC_vectors_SPCnameoutVector});

        }

        /// <summary>
        /// Defines 10 columns: an input name, five output name fields for simulated series,
        /// residuals, residual ACF, fit statistics and coefficients, then Order and Operation.
        /// </summary>
        private void build_datatable_AR()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_AR_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_AR_ID = new DataColumn("ID", typeof(string));
            DataColumn t_AR_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_AR_SeriesnameSimout = new DataColumn("SeriesnameSimout", typeof(string));
            DataColumn t_AR_SeriesnameResidualsout = new DataColumn("SeriesnameResidualsout", typeof(string));
            DataColumn t_AR_SeriesnameResidualsACFout = new DataColumn("SeriesnameResidualsACFout", typeof(string));

            DataColumn t_AR_SeriesnameARFitStatisticsout = new DataColumn("SeriesnameARFitStatisticsout", typeof(string));
            DataColumn t_AR_SeriesnameARCoeffout = new DataColumn("SeriesnameARCoeffout", typeof(string));
            // Order is a string column, so a numeric order must be turned into text before it is
            // stored and parsed when it is read back.
            DataColumn t_AR_Order = new DataColumn("Order", typeof(string));
            DataColumn t_AR_Operation = new DataColumn("Operation", typeof(string));



            t_AR_PrimaryKey.AutoIncrement = true;
            t_AR_PrimaryKey.AutoIncrementSeed = 0;
            t_AR_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["AR"].Columns.AddRange(new DataColumn[] { 
                                t_AR_PrimaryKey,
                                t_AR_ID,
                                t_AR_Seriesnamein,
                                t_AR_SeriesnameSimout,
                                t_AR_SeriesnameResidualsout,
                                t_AR_SeriesnameResidualsACFout,
                                t_AR_SeriesnameARFitStatisticsout,
                                t_AR_SeriesnameARCoeffout,
                                t_AR_Order,
                                t_AR_Operation});
        }

        /// <summary>
        /// Defines 7 columns with separate predictor and predictand input names, one output series
        /// name, RegressionStatistics as text, and Operation.
        /// </summary>
        private void build_datatable_Regression()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_Regression_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_Regression_ID = new DataColumn("ID", typeof(string));
            DataColumn t_Regression_PredictorSeriesnamein = new DataColumn("PredictorSeriesnamein", typeof(string));
            DataColumn t_Regression_PredictandSeriesnamein = new DataColumn("PredictandSeriesnamein", typeof(string));
            DataColumn t_Regression_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            DataColumn t_Regression_RegressionStatistics = new DataColumn("RegressionStatistics", typeof(string));
            DataColumn t_Regression_Operation = new DataColumn("Operation", typeof(string));



            // Auto-numbers rows from 0 in steps of 1, as in the other analysis tables.
            t_Regression_PrimaryKey.AutoIncrement = true;
            t_Regression_PrimaryKey.AutoIncrementSeed = 0;
            t_Regression_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["Regression"].Columns.AddRange(new DataColumn[] { t_Regression_PrimaryKey,
                                t_Regression_ID,
                                t_Regression_PredictorSeriesnamein,
                                t_Regression_PredictandSeriesnamein,
                                t_Regression_Seriesnameout,
                                t_Regression_RegressionStatistics,
                                t_Regression_Operation});
        }

        /// <summary>
        /// Defines 5 columns: key, ID, input name, output name and Operation. This is the smallest
        /// layout that still carries Operation.
        /// </summary>
        private void build_datatable_ACF()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_ACF_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_ACF_ID = new DataColumn("ID", typeof(string));
            DataColumn t_ACF_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_ACF_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            DataColumn t_ACF_Operation = new DataColumn("Operation", typeof(string));



            t_ACF_PrimaryKey.AutoIncrement = true;
            t_ACF_PrimaryKey.AutoIncrementSeed = 0;
            t_ACF_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["ACF"].Columns.AddRange(new DataColumn[] { t_ACF_PrimaryKey,
                                t_ACF_ID,
                                t_ACF_Seriesnamein,
                                t_ACF_Seriesnameout,
                                t_ACF_Operation});
        }
        /// <summary>
        /// Uses the same five column names and types as ACF; only the table name differs.
        /// </summary>
        private void build_datatable_CCF()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_CCF_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_CCF_ID = new DataColumn("ID", typeof(string));
            DataColumn t_CCF_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_CCF_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            DataColumn t_CCF_Operation = new DataColumn("Operation", typeof(string));



            t_CCF_PrimaryKey.AutoIncrement = true;
            t_CCF_PrimaryKey.AutoIncrementSeed = 0;
            t_CCF_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["CCF"].Columns.AddRange(new DataColumn[] { t_CCF_PrimaryKey,
                                t_CCF_ID,
                                t_CCF_Seriesnamein,
                                t_CCF_Seriesnameout,
                                t_CCF_Operation});
        }



        /// <summary>
        /// Defines 8 columns: input and output names, an integer input length, integer Length and
        /// NumRealizations, and Operation.
        /// </summary>
        private void build_datatable_Projection()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_Projection_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_Projection_ID = new DataColumn("ID", typeof(string));
            DataColumn t_Projection_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_Projection_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            // SeriesnameinLength and Length are separate ints, so the input length and the
            // projected length are recorded independently.
            DataColumn t_Projection_SeriesnameinLength = new DataColumn("SeriesnameinLength", typeof(int));
            DataColumn t_Projection_Length = new DataColumn("Length", typeof(int));
            DataColumn t_Projection_NumRealizations = new DataColumn("NumRealizations", typeof(int));
            DataColumn t_Projection_Operation = new DataColumn("Operation", typeof(string));

            t_Projection_PrimaryKey.AutoIncrement = true;
            t_Projection_PrimaryKey.AutoIncrementSeed = 0;
            t_Projection_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["Projection"].Columns.AddRange(new DataColumn[] { t_Projection_PrimaryKey,
                                t_Projection_ID,
                                t_Projection_Seriesnamein,
                                t_Projection_Seriesnameout,
                                t_Projection_SeriesnameinLength,
                                t_Projection_Length,
                                t_Projection_NumRealizations,
                                t_Projection_Operation});

        }

        /// <summary>
        /// Defines 16 columns: the Projection fields plus seven more output names for mean, lower
        /// and upper bounds, minimum, maximum and three rand outputs. Operation is last, at ordinal
        /// 15.
        /// </summary>
        private void build_datatable_ProjectionSum()
        {//http://msdn.microsoft.com/en-us/library/z0zk2713(VS.80).aspx
            DataColumn t_ProjectionSum_PrimaryKey = new DataColumn("PrimaryKey", typeof(int));
            DataColumn t_ProjectionSum_ID = new DataColumn("ID", typeof(string));
            DataColumn t_ProjectionSum_Seriesnamein = new DataColumn("Seriesnamein", typeof(string));
            DataColumn t_ProjectionSum_Seriesnameout = new DataColumn("Seriesnameout", typeof(string));
            // The mean, lower and upper output names are independent strings; the schema does not
            // require any of them to be filled when Seriesnameout is.
            DataColumn t_ProjectionSum_Seriesnameoutmean = new DataColumn("Seriesnameoutmean", typeof(string));
            DataColumn t_ProjectionSum_Seriesnameoutlower = new DataColumn("Seriesnameoutlower", typeof(string));
            DataColumn t_ProjectionSum_Seriesnameoutupper = new DataColumn("Seriesnameoutupper", typeof(string));

            DataColumn t_ProjectionSum_Seriesnameoutmin = new DataColumn("Seriesnameoutmin", typeof(string));
            DataColumn t_ProjectionSum_Seriesnameoutmax = new DataColumn("Seriesnameoutmax", typeof(string));

            // The rand1 to rand3 name columns are fixed at three, so a row can name at most three
            // such outputs.
            DataColumn t_ProjectionSum_Seriesnameoutrand1 = new DataColumn("Seriesnameoutrand1", typeof(string));
            DataColumn t_ProjectionSum_Seriesnameoutrand2 = new DataColumn("Seriesnameoutrand2", typeof(string));
            DataColumn t_ProjectionSum_Seriesnameoutrand3 = new DataColumn("Seriesnameoutrand3", typeof(string));


            DataColumn t_ProjectionSum_SeriesnameinLength = new DataColumn("SeriesnameinLength", typeof(int));
            DataColumn t_ProjectionSum_Length = new DataColumn("Length", typeof(int));
            DataColumn t_ProjectionSum_NumRealizations = new DataColumn("NumRealizations", typeof(int));
            DataColumn t_ProjectionSum_Operation = new DataColumn("Operation", typeof(string));

            // Auto-numbers rows from 0 in steps of 1, independently of the Projection table's
            // numbering.
            t_ProjectionSum_PrimaryKey.AutoIncrement = true;
            t_ProjectionSum_PrimaryKey.AutoIncrementSeed = 0;
            t_ProjectionSum_PrimaryKey.AutoIncrementStep = 1;

            //Add the columns to the table

            Tables["ProjectionSum"].Columns.AddRange(new DataColumn[] { t_ProjectionSum_PrimaryKey,
                                t_ProjectionSum_ID,
                                t_ProjectionSum_Seriesnamein,
                                t_ProjectionSum_Seriesnameout,
                                t_ProjectionSum_Seriesnameoutmean,
                                t_ProjectionSum_Seriesnameoutlower,
                                t_ProjectionSum_Seriesnameoutupper,
                                t_ProjectionSum_Seriesnameoutmin,
                                t_ProjectionSum_Seriesnameoutmax,
                                t_ProjectionSum_Seriesnameoutrand1,
                                t_ProjectionSum_Seriesnameoutrand2,
                                t_ProjectionSum_Seriesnameoutrand3,
                                t_ProjectionSum_SeriesnameinLength,
                                t_ProjectionSum_Length,
                                t_ProjectionSum_NumRealizations,
                                t_ProjectionSum_Operation});


        }

        

    }

    /// <summary>
    /// Holds one private flag and nothing else.
    /// </summary>
    internal class CBoolean
    {
        private bool didit = true;

        public CBoolean()
        {
            // The field initializer runs before the constructor body, so didit is first set to
            // true and then to false; every new instance starts with false.
            didit = false;
        }
    }
}
