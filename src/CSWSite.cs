/*
 * Builds a streamflow site record from one tab-separated text line, picking each field by the
 * column positions in a CSWIndexes object. It then composes a daily-values WaterML query URL from
 * a configured base address, the site number and any start or end dates.
 */
using System;

namespace Climate_toolkit
{
    public class CSWSite
    {
        /// <summary>
        /// Every index in indexes must be below the line's field count, or the array lookup throws;
        /// field values are kept as raw strings without parsing.
        /// </summary>
        public CSWSite(CSWIndexes indexes, string siteLn)
        {
            // Split without trimming, so an empty first or last field keeps its column.
            string[] strarray = siteLn.Split('\t');



            this.agencyCd = strarray[indexes.Agency];
            this.siteNumber = strarray[indexes.SiteNumber];
            this.siteName = strarray[indexes.SiteName];
            this.lat_dec = strarray[indexes.Lat];
            this.long_dec = strarray[indexes.Long];
            this.latlong_dec_datum = strarray[indexes.LatLongDatum];
            this.startDt = strarray[indexes.StartDt];
            this.endDt = strarray[indexes.EndDt];
            this.swCnt = strarray[indexes.Count];
            this.dataType = "Streamflow";

            this.queryURL = System.Configuration.ConfigurationManager.AppSettings["NwisWaterServicesBase"] + "/nwis/dv/?format=waterml,1.1&sites=";
            this.queryURL += this.siteNumber;
            this.queryURL += "&";
            // Each optional date part ends in "&", so "siteType" always follows a separator; site
            // "123", start "S" and empty end give "sites=123&startDT=S&siteType=ST".
            if (!String.IsNullOrEmpty(this.startDt))
            {
                this.queryURL += "startDT=" + this.startDt + "&";
            }
            if (!String.IsNullOrEmpty(this.endDt))
            {
                this.queryURL += "endDT=" + this.endDt + "&";
            }
            this.queryURL += "siteType=ST";
        }

        /// <summary>
        /// Setters are private, so these values are fixed once the constructor has run.
        /// </summary>
        public string queryURL{ get; private set; }
        public string siteName { get; private set; }
        public string siteNumber { get; private set; }
        public string agencyCd { get; private set; }
        public string lat_dec { get; private set; }
        public string long_dec { get; private set; }
        public string latlong_dec_datum { get; private set; }
        public string startDt { get; private set; }
        public string endDt { get; private set; }
        public string swCnt { get; private set; }
        public string dataType { get; private set; }



    }
    
}
