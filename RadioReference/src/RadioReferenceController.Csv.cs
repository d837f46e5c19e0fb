/*
 * Turns arrays from the Radio Reference service into CSV lines for offline cache files, and writes
 * frequency lists to disk. Each ConvertToStringArray overload emits a header line, then one or
 * more lines per element. An element's own fields appear only on its first line, with a "count:N"
 * column per sub-list; later lines leave those columns empty and carry the next sub-list item.
 * Every line is built by concatenating fixed-width column groups with concat, then quoting each
 * value through csvLine, so each group's width must match its part of the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Raldafen.PPSLog;
using RadioReference.ServiceReference;
using Global;

namespace RadioReference
{
    public delegate void networkConnectEvent(bool connect);

    /// <summary>
    /// The offline cache files of the lists that hold sub-lists. An element's own fields stand on
    /// its first line with "count:N" for each sub-list; its sub-list items follow one a line in
    /// the sub-list's columns, the other columns left empty, as the ConvertTo*Array readers
    /// expect.
    /// </summary>
    public partial class RadioReferenceController
    {
        /// <summary>
        /// Each field goes through ToString and CsvFileConverter.ConvertToCsvString before the
        /// comma join; null fields from the empty column groups reach the converter as null.
        /// </summary>
        private static string csvLine(params object[] fields)
        {
            return string.Join(",", fields.Select(f => CsvFileConverter.ConvertToCsvString(f == null ? null : f.ToString())));
        }

        /// <summary>
        /// Flattens the groups in argument order, so the arguments at each call must follow the
        /// header's column order.
        /// </summary>
        private static object[] concat(params object[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        public static string[] ConvertToStringArray(cat[] cats)
        {
            // An empty or null input gives null rather than a header-only file, and writeCsvFile
            // treats null as nothing to write.
            if (cats == null || cats.Length == 0)
                return null;
            List<string> lines = new List<string>();
            lines.Add("cid,cName,subcats,scid,scName,lat,lon,range,sids");
            foreach (cat c in cats)
            {
                int count = c.subcats != null ? c.subcats.Length : 0;
                // At least one line per category, so a category without subcategories still
                // records its id, name and "count:0"; with two subcategories it takes two lines,
                // the second starting with three empty columns.
                for (int j = 0; j < Math.Max(1, count); j++)
                {
                    object[] head = j == 0 ? new object[] { c.cid, c.cName, "count:" + count } : new object[3];
                    subcat s = j < count ? c.subcats[j] : null;
                    // Six columns matching scid through sids; sids joins the sid1 values with
                    // semicolons so the whole list fits in one field, e.g. "3;7;12".
                    object[] sub = s == null ? new object[6] : new object[] { s.scid, s.scName, s.lat, s.lon, s.range, s.sids == null ? "" : string.Join(";", s.sids.Select(t => t.sid1.ToString())) };
                    lines.Add(csvLine(concat(head, sub)));
                }
            }
            return lines.ToArray();
        }

        public static string[] ConvertToStringArray(TrsSite[] sites)
        {
            if (sites == null || sites.Length == 0)
                return null;
            List<string> lines = new List<string>();
            lines.Add("siteId,sid,siteNumber,siteDescr,zoneNumber,zoneDescr,rfss,nac,ran,siteNeighbors,siteLocation,siteCtid,siteCt,siteModulation,siteNotes,lat,lon,range,splinter,rebanded,siteLicenses,license,siteFreqs,lcn,freq,use,colorCode,ch_id,bandplan,@base,spacing,offset");
            foreach (TrsSite t in sites)
            {
                int licenses = t.siteLicenses != null ? t.siteLicenses.Length : 0;
                int freqs = t.siteFreqs != null ? t.siteFreqs.Length : 0;
                int plans = t.bandplan != null ? t.bandplan.Length : 0;
                int lineCount = Math.Max(Math.Max(1, licenses), Math.Max(freqs, plans));
                for (int k = 0; k < lineCount; k++)
                {
                    object[] site = k == 0 ? new object[] { t.siteId, t.sid, t.siteNumber, t.siteDescr, t.zoneNumber, t.zoneDescr, t.rfss, t.nac, t.ran, t.siteNeighbors,
                        t.siteLocation, t.siteCtid, t.siteCt, t.siteModulation, t.siteNotes, t.lat, t.lon, t.range, t.splinter, t.rebanded } : new object[20];
                    object[] license = { k == 0 ? "count:" + licenses : "", k < licenses ? t.siteLicenses[k].license : "" };
                    TrsSiteFreq f = k < freqs ? t.siteFreqs[k] : null;
                    // The first line reads "count:0" here only when the site has no frequencies,
                    // since k is 0 and below any nonzero count otherwise.
                    object[] channel = f == null ? new object[] { k == 0 ? "count:0" : "", "", "", "", "", "" }
                        : new object[] { k == 0 ? "count:" + freqs : "", f.lcn, f.freq, f.use, f.colorCode, f.ch_id };
                    trsBandplanDef b = k < plans ? t.bandplan[k] : null;
                    object[] plan = { k == 0 ? "count:" + plans : "", b != null ? b.@base : "", b != null ? b.spacing : "", b != null ? b.offset : "" };
                    lines.Add(csvLine(concat(site, license, channel, plan)));
                }
            }
            return lines.ToArray();
        }

        public static string[] ConvertToStringArray(Talkgroup[] tgs)
        {
            if (tgs == null || tgs.Length == 0)
                return null;
            List<string> lines = new List<string>();
            lines.Add("tgId,tgDec,tgSubfleet,tgLtr,tgSlot,tgDescr,tgAlpha,tgMode,enc,tgCid,tgSort,tgDate,tags,tagId,tagDescr");
            foreach (Talkgroup tg in tgs)
            {
                int tags = tg.tags != null ? tg.tags.Length : 0;
                for (int k = 0; k < Math.Max(1, tags); k++)
                {
                    // tgLtr is written as 1 or 0; the twelve own columns are empty on lines after
                    // the first.
                    object[] own = k == 0 ? new object[] { tg.tgId, tg.tgDec, tg.tgSubfleet, tg.tgLtr ? 1 : 0, tg.tgSlot, tg.tgDescr, tg.tgAlpha, tg.tgMode, tg.enc, tg.tgCid, tg.tgSort, tg.tgDate } : new object[12];
                    lines.Add(csvLine(concat(own, tagFields(tg.tags, k))));
                }
            }
            return lines.ToArray();
        }

        public static string[] ConvertToStringArray(freq[] freqs)
        {
            if (freqs == null || freqs.Length == 0)
                return null;
            List<string> lines = new List<string>();
            lines.Add("fid,@out,@in,callsign,descr,alpha,tone,colorCode,tg,slot,mode,@class,scid,enc,sort,lastUpdated,tags,tagId,tagDescr");
            foreach (freq f in freqs)
            {
                int tags = f.tags != null ? f.tags.Length : 0;
                for (int k = 0; k < Math.Max(1, tags); k++)
                {
                    object[] own = k == 0 ? new object[] { f.fid, f.@out, f.@in, f.callsign, f.descr, f.alpha, f.tone, f.colorCode, f.tg, f.slot, f.mode, f.@class, f.scid, f.enc, f.sort, f.lastUpdated } : new object[16];
                    lines.Add(csvLine(concat(own, tagFields(f.tags, k))));
                }
            }
            return lines.ToArray();
        }

        private static object[] tagFields(tag[] tags, int k)
        {
            int count = tags != null ? tags.Length : 0;
            return new object[] { k == 0 ? "count:" + count : "", k < count ? (object)tags[k].tagId : "", k < count ? tags[k].tagDescr : "" };
        }

        /// <summary>
        /// Replaces any existing file at csvFile; returns false when there are no frequencies or
        /// when writing throws, and logs the exception in the latter case.
        /// </summary>
        public static bool writeCsvFile(string csvFile, freq[] freqs)
        {
            try
            {
                string[] ss = ConvertToStringArray(freqs);
                if (ss == null)
                    return false;
                // Encoding.Default is the platform default, so whatever reads the file back must
                // use the same encoding.
                System.IO.File.WriteAllLines(csvFile, ss, Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
    }
}
