/*
 * Carries the descriptive header of a parameter set: title, version, work date, the people
 * involved, target and detail lines, and publish and update dates, all as public properties for
 * XmlSerializer. HeaderList is marked XmlIgnore, so it lives only in memory.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace CoordAltCommon.Models
{
    public class ParamHeader
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamHeader()
        {
            // WorkDate defaults to the moment of construction while WorkDateString stays null
            // until set. The lists start empty so callers can add to them without null checks.
            WorkDate = DateTime.Now;
            HeaderList = new List<string>();
            Target = new List<string>();
            Detail = new List<string>();
        }

        public string WorkTitle { set; get; }
        public string Version { set; get; }
        public DateTime WorkDate { set; get; }
        public String WorkDateString { set; get; }
        public string Conductor { set; get; }
        public string Worker { set; get; }
        public List<String> Target { set; get; }
        public List<String> Detail { set; get; }
        public string PublishDate { set; get; }
        public string UpdateDate { set; get; }
        [XmlIgnore]
        public List<String> HeaderList { set; get; }
    }
}
