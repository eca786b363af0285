/*
 * Holds one page of label template records: a count, next and previous markers typed as object,
 * and a list of ResultLB entries. Each entry has ZplCode, version, Dpi, template file, station
 * type, product and timestamps.
 */
using System;
using System.Collections.Generic;

namespace ControllLayer
{
    public class GetNewLabelTemplate
    {
        public int count { get; set; }
        public object next { get; set; }
        public object previous { get; set; }
        public List<ResultLB> results { get; set; }
    }

    public class ResultLB
    {
        public int id { get; set; }
        public string ZplCode { get; set; }
        public string version { get; set; }
        /// <summary>
        /// Dpi is text, not a number, so any arithmetic on it needs parsing first.
        /// </summary>
        public string Dpi { get; set; }
        public string TemplateFile { get; set; }
        public string StationType { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// Unset DateTime members stay at DateTime.MinValue, since the type is not nullable.
        /// </summary>
        public DateTime created_date { get; set; }
        public DateTime updated_date { get; set; }
        private List<ResultLB> result1 = new List<ResultLB>();
    }
}
