/*
 * Holds the state of one session: its code and name, search inputs, page and scroll positions,
 * on/off flags, a settings object, lists of targets, results, logs and ids, three integer Jml
 * fields and a last-update time. Each property is a plain get and set over a private field, so
 * callers read and write that state directly. The constructor sets every field to a starting
 * value. SetData later swaps in new result and log lists together and stamps the time.
 */
using Mapster;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
namespace Obsalin
{
    public class AppSession
    {
        /// <summary>
        /// DebuggerBrowsable with Never hides each backing field from the debugger's variable
        /// windows, so only the matching public property shows; the attribute is repeated because
        /// it applies only to the member it is placed on.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string code;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string lastProcess;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string searchKeyword;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string category;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int targetLimit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isDebug;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isLoadImage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int page;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int scrollKe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isProcessing;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isStopScroll;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AppSettings cfg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<LeadTarget> targets;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Lead> results;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Log> logs;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> listIds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> listIdsStr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int jmlInsert;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int jmlUpdate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int jmlIgnored;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime lastUpdate;
        /// <summary>
        /// Every property is a pass-through to its field with no checks, so null, negative or
        /// duplicate values are stored as given and setting a value never throws.
        /// </summary>
        public string Code {
            get {
                return code;
}
            set {
                code = value;
            }
        }
        public string Name {
            get {
                return name;
}
            set {
                name = value;
            }
        }
        public string LastProcess {
            get {
                return lastProcess;
}
            set {
                lastProcess = value;
            }
        }
        public string SearchKeyword {
            get {
                return searchKeyword;
}
            set {
                searchKeyword = value;
            }
        }
        public string Category {
            get {
                return category;
}
            set {
                category = value;
            }
        }
        /// <summary>
        /// TargetLimit has no bounds; the constructor sets it to 10, and zero or negative values
        /// are accepted.
        /// </summary>
        public int TargetLimit {
            get {
                return targetLimit;
}
            set {
                targetLimit = value;
            }
        }
        public bool IsDebug {
            get {
                return isDebug;
}
            set {
                isDebug = value;
            }
        }
        public bool IsLoadImage {
            get {
                return isLoadImage;
}
            set {
                isLoadImage = value;
            }
        }
        /// <summary>
        /// Page and ScrollKe both start at 1 in the constructor, not 0.
        /// </summary>
        public int Page {
            get {
                return page;
}
            set {
                page = value;
            }
        }
        public int ScrollKe {
            get {
                return scrollKe;
}
            set {
                scrollKe = value;
            }
        }
        public bool IsProcessing {
            get {
                return isProcessing;
}
            set {
                isProcessing = value;
            }
        }
        public bool IsStopScroll {
            get {
                return isStopScroll;
}
            set {
                isStopScroll = value;
            }
        }
        public AppSettings Cfg {
            get {
                return cfg;
}
            set {
                cfg = value;
            }
        }
        /// <summary>
        /// Setting a list property stores the reference passed in. If the caller keeps that list
        /// and changes it, the session sees the change. Null is accepted.
        /// </summary>
        public List<LeadTarget> Targets {
            get {
                return targets;
}
            set {
                targets = value;
            }
        }
        public List<Lead> Results {
            get {
                return results;
}
            set {
                results = value;
            }
        }
        public List<Log> Logs {
            get {
                return logs;
}
            set {
                logs = value;
            }
        }
        public List<string> ListIds {
            get {
                return listIds;
}
            set {
                listIds = value;
            }
        }
        public List<string> ListIdsStr {
            get {
                return listIdsStr;
}
            set {
                listIdsStr = value;
            }
        }
        public int JmlInsert {
            get {
                return jmlInsert;
}
            set {
                jmlInsert = value;
            }
        }
        public int JmlUpdate {
            get {
                return jmlUpdate;
}
            set {
                jmlUpdate = value;
            }
        }
        public int JmlIgnored {
            get {
                return jmlIgnored;
}
            set {
                jmlIgnored = value;
            }
        }
        /// <summary>
        /// Within this class, LastUpdate is written only by the constructor and SetData, each time
        /// from DateTime.UtcNow. It holds UTC and needs converting for local display.
        /// </summary>
        public DateTime LastUpdate {
            get {
                return lastUpdate;
}
            set {
                lastUpdate = value;
            }
        }
        /// <summary>
        /// Starts a session for one code and name and stores cfg as given. Every list starts new
        /// and empty, so callers can add to them without a null check. The three Jml fields start
        /// at 0, and LastUpdate is set to the creation time.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            // The other text fields start as empty strings, but Category takes its starting value
            // from Module1.SERT with these arguments.
            Category = Module1.SERT("", 812682708);
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            LastUpdate = DateTime.UtcNow;
        }
        /// <summary>
        /// Replaces Results and Logs in one call and refreshes LastUpdate. It keeps the caller's
        /// lists themselves, does not merge them with the previous ones, and stores null arguments
        /// as null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
