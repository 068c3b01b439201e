using System;
using CydaRo.BR.DataAccess;

namespace CydaRo.Win.Solvenix.DataService.Model {
    /// <summary>
    /// Carries the fields of one record on top of EntityBase: a caption, sort code and name, type
    /// and source names, and two dates, GetDate and NewsDate. All are plain get/set properties with
    /// no logic.
    /// </summary>
    public class NewsEntity : EntityBase {
        public string Caption {
            get;
            set;
        }

        public string SortCode {
            get;
            set;
        }

        public string SortName {
            get;
            set;
        }

        public string TypeName {
            get;
            set;
        }

        public string SourceName {
            get;
            set;
        }

        public DateTime GetDate {
            get;
            set;
        }

        public DateTime NewsDate {
            get;
            set;
        }
    }
}
