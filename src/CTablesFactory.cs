/*
 * Builds the table layout of a shared Cdatamaster when constructed. Three empty tables named
 * sites, preprocess and sta are added to its Tables collection, and then sites and preprocess get
 * their columns. The column builders look tables up by name, so they only work after
 * add_basic_tables has run; the constructor makes sure of this by calling it first. The sta table
 * is added here with no columns.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Climate_toolkit
{
    public class CTablesFactory
    {
        /// <summary>
        /// Held by reference and changed in place, so the caller's datamaster ends up owning the
        /// added tables.
        /// </summary>
        Cdatamaster datamaster;

        public CTablesFactory(Cdatamaster datamasterToUse)
        {
            this.datamaster = datamasterToUse;
            // Order matters: the two build methods index Tables by name, so without this call they
            // would get null and throw.
            this.add_basic_tables();
            this.build_datatable_sites();
            this.build_datatable_preprocess();
        } //- Construtor class for the tables

        /// <summary>
        /// Each DataTable goes into the collection under its TableName, so calling this a second
        /// time on the same datamaster throws because the names are already taken.
        /// </summary>
        public void add_basic_tables()
        {
            DataTable sites = new DataTable();
            DataTable preprocess = new DataTable();
            DataTable sta = new DataTable();
            sites.TableName = "sites";
            preprocess.TableName = "preprocess";
            sta.TableName = "sta";
            datamaster.Tables.Add(sites);
            datamaster.Tables.Add(preprocess);
            datamaster.Tables.Add(sta);
        } //- Method add_basic_tables

        public void build_datatable_sites()
        {
            // PrimaryKey here has no auto-increment, and nothing in this method marks it as the
            // table's key, so callers fill it themselves.
            DataColumn primary_keym = new DataColumn("PrimaryKey", typeof(int));
            DataColumn IDm = new DataColumn("ID", typeof(string));
            DataColumn data_table_nam = new DataColumn("DataTablename", typeof(string));
            DataColumn site_ID = new DataColumn("SiteID", typeof(string));
            DataColumn stn = new DataColumn("StationName", typeof(string));
            DataColumn comm = new DataColumn("Comments", typeof(string));

            // DMS and decimal coordinates are both stored as float, so either form keeps only
            // single precision.
            DataColumn lad = new DataColumn("LatitudeDMS", typeof(float));
            DataColumn lod = new DataColumn("LongitudeDMS", typeof(float));
            DataColumn lldatum_dms = new DataColumn("LatlongDMSDatum", typeof(string));

            DataColumn ladec = new DataColumn("LatitudeDEC", typeof(float));
            DataColumn lodec = new DataColumn("LongitudeDEC", typeof(float));
            DataColumn lldatum_dec = new DataColumn("LatlongDECDatum", typeof(string));

            DataColumn UTMN = new DataColumn("UTMN", typeof(float));
            DataColumn UTME = new DataColumn("UTME", typeof(float));
            DataColumn zn = new DataColumn("Zone", typeof(string));
            DataColumn UTMdat = new DataColumn("UTMDatum", typeof(string));

            DataColumn dat_type = new DataColumn("DataType", typeof(string));
            DataColumn time_unit = new DataColumn("TimeUnits", typeof(string));
            DataColumn VarUnit = new DataColumn("VarUnits", typeof(string));
            DataColumn datfor = new DataColumn("DataForm", typeof(string));
            DataColumn dim1 = new DataColumn("Dim1", typeof(int));
            DataColumn dim2 = new DataColumn("Dim2", typeof(int));
            DataColumn dim3 = new DataColumn("Dim3", typeof(int)); //- To Support 3D storage in the future
            datamaster.Tables["sites"].Columns.AddRange(new DataColumn[] { primary_keym, IDm, data_table_nam, site_ID, 
                                                                            stn, comm, lad, lod, lldatum_dms, ladec, lodec,
                                                                            lldatum_dec, UTMN, UTME, zn, UTMdat, dat_type,
                                                                            time_unit, VarUnit, datfor, dim1, dim2, dim3 });


        } //- Method build_datatable_sites

        public void build_datatable_preprocess()
        {
            DataColumn primary_keym = new DataColumn("PrimaryKey", typeof(int));
            
            // Seed 0 and step 1 number new rows 0, 1, 2 and so on, so callers need not set
            // PrimaryKey.
            primary_keym.AutoIncrement = true;
            primary_keym.AutoIncrementSeed = 0;
            primary_keym.AutoIncrementStep = 1;           

            DataColumn IDm = new DataColumn("ID", typeof(string));
            DataColumn table_name = new DataColumn("DataTablename", typeof(string));
            DataColumn Operation = new DataColumn("Operation", typeof(string));
            DataColumn parstblname = new DataColumn("ParsTablename", typeof(string));
           
            // Columns keep the array's order, and running this method twice throws on the repeated
            // column names.
            datamaster.Tables["Preprocess"].Columns.AddRange(new DataColumn[] { primary_keym, IDm, table_name,
                                                                             Operation, parstblname});


        } //- Method build_datatable_preprocess

    } //- Class CTablesFactory
}
