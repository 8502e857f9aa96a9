/*
 * Maps a tab-separated header line to the zero-based column position of each known site field, so
 * data rows split the same way can be read by index.
 */
using System;

namespace Climate_toolkit
{
   public class CSWIndexes
    {
       public CSWIndexes(string headerLn) 
       {
           string[] headerLnArr = headerLn.Split('\t');
           // Each lookup is an exact, case-sensitive match; a missing name gives -1, and a
           // repeated name gives its first position.
           Agency = Array.IndexOf(headerLnArr, "agency_cd");
           SiteNumber = Array.IndexOf(headerLnArr, "site_no");
           SiteName = Array.IndexOf(headerLnArr, "station_nm");
           Lat = Array.IndexOf(headerLnArr, "dec_lat_va");
           Long = Array.IndexOf(headerLnArr, "dec_long_va");
           LatLongDatum = Array.IndexOf(headerLnArr, "dec_coord_datum_cd");
           StartDt = Array.IndexOf(headerLnArr, "begin_date");
           EndDt = Array.IndexOf(headerLnArr, "end_date");
           Count = Array.IndexOf(headerLnArr, "count_nu");
       }

       public int Agency { get; private set; }

       public int SiteNumber { get; private set; }

       public int SiteName { get; private set; }

       public int Lat { get; private set; }

       public int Long { get; private set; }

       public int LatLongDatum { get; private set; }

       public int StartDt { get; private set; }

       public int EndDt { get; private set; }

       public int Count { get; private set; }
    }
}
